using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    /// <summary>
    /// Adds the found flag and port name to the device details kept by the base class; both are set
    /// once in the constructor.
    /// </summary>
    public class OnlyDeviceFoundEventArgs : FM11XXFoundEventArgs
    {
        private bool _found;
	    private string _portName;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnlyDeviceFoundEventArgs"/> class.
        /// </summary>
		public OnlyDeviceFoundEventArgs(bool found, string portName, string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter)
            : base(imei, fwversion, securityStatus, loginRequired, loginCounter)
        {
            _found = found;
	        _portName = portName;
		}

        /// <summary>
        /// Gets a value indicating whether the device was found.
        /// </summary>
        /// <value><c>true</c> if the device was found; otherwise, <c>false</c>.</value>
        public bool Found
        {
            get { return _found; }
        }

	    /// <summary>
	    /// No check is made on portName, so this returns exactly what was passed in, including
	    /// null.
	    /// </summary>
	    public string PortName
	    {
		    get
		    {
			    return _portName;
		    }
	    }
    }
}
