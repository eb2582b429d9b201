/*
 * Event data holding one HardwareVersion value, set in the constructor and returned unchanged by
 * the HardwareVersion property.
 */
using FM10XXConfigurator.Common;
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class HwVersionRecievedEventArgs : EventArgs
    {
        private HardwareVersion _hwVersion;

        public HwVersionRecievedEventArgs(HardwareVersion hardwareVersion)
        {
            _hwVersion = hardwareVersion;
        }

        public HardwareVersion HardwareVersion => _hwVersion;
    }
}
