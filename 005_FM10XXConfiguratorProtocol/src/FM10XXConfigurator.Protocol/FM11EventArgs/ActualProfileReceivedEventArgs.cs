/*
 * Event data carrying one profile number, set in the constructor and exposed read-only as
 * ProfileNr.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class ActualProfileReceivedEventArgs : EventArgs
    {
        private int _profileNr;

        public ActualProfileReceivedEventArgs(int profileNr)
        {
            _profileNr = profileNr;
        }

        public int ProfileNr => _profileNr;
    }
}
