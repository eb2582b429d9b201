/*
 * Event data carrying a single ProfileReceivedResult fixed at construction;
 * ProfileReceivedOverTcpEventArgs derives from it.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class ProfileReceivedEventArgs : EventArgs
    {
        private readonly ProfileReceivedResult _result;

        public ProfileReceivedEventArgs(ProfileReceivedResult result)
        {
            _result = result;
        }

        public ProfileReceivedResult Result => _result;
    }
}
