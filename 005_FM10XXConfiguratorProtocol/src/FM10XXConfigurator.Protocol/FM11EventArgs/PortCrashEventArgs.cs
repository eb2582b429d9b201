/*
 * Event data naming the port that crashed, set once in the constructor and only read afterwards.
 */
#region Using

using System;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class PortCrashEventArgs : EventArgs
    {
        private string _portName;

        public PortCrashEventArgs(string portName)
        {            
            _portName = portName;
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
