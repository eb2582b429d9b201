/*
 * Event data reporting whether a device was found and on which port name; both values are fixed at
 * construction and only read afterwards.
 */
#region Using

using System;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class DeviceFoundEventArgs : EventArgs
    {
        private bool _found;
        private string _portName;

        /// <summary>
        /// PortName is kept even when found is false, so handlers still know which port the result
        /// refers to.
        /// </summary>
        public DeviceFoundEventArgs(bool found, string portName)
        {
            _found = found;            
            _portName = portName;
        }

        public bool Found
        {
            get
            {
                return _found;
            }
        }

        public string PortName
        {
            get
            {
                return _portName;
            }
        }
    }
}
