/*
 * Immutable event data carrying a profile number and a bool Sent flag, both fixed by the
 * constructor and exposed read-only.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class ProfileSentEventArgs : EventArgs
    {
        private readonly int _profileNum;
        private readonly bool _sent;

        public ProfileSentEventArgs(int profileNum, bool sent)
        {
            _profileNum = profileNum;
            _sent = sent;
        }

        public int ProfileNum => _profileNum;

        public bool Sent => _sent;
    }
}
