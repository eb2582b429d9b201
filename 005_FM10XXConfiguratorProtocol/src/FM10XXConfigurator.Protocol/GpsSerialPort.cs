using System;
using FM10XXConfigurator.Protocol.FM11EventArgs;

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// The device communicator over a serial port.
    /// </summary>
    public class GpsSerialPort
    {
        private static readonly GpsSerialPort _instance = new GpsSerialPort();

        public static GpsSerialPort Instance => _instance;

        public event EventHandler<ObdInfoEventArgs> ObdInfoReceived;

        public event EventHandler<PidMasksReceivedEventArgs> PidMasksReceived;

        public void SaveOdometer(int value)
        {
            throw new NotImplementedException();
        }
    }
}
