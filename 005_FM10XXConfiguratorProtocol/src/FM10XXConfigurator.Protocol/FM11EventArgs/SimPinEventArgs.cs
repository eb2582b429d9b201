/*
 * Event data carrying a SIM PIN state and the response text it came with, both fixed at
 * construction.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class SimPinEventArgs : EventArgs
    {
        private readonly PinState _pinState;
        private readonly string _state;

        public SimPinEventArgs(PinState pinState, string state)
        {
            _pinState = pinState;
            _state = state;
        }

        public PinState PinState => _pinState;

        public string State => _state;
    }
}
