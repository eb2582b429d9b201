/*
 * Event data describing a found device by IMEI, firmware version, security status and login
 * details. The parameterless constructor fills neutral defaults: an empty IMEI, a new
 * FirmwareVersion, Unknown security, no login required and a counter of zero. The other
 * constructor stores the given values unchecked. Every value is read-only after construction.
 */
#region Using

using System;
using FM10XXConfigurator.Common;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class FM11XXFoundEventArgs : EventArgs
    {        
        private string _imei;
        private FirmwareVersion _fwVersion;
        private SecurityState _securityStatus;
        private bool _loginRequired;
        private byte _loginCounter;

        public FM11XXFoundEventArgs()
        {
            _imei = string.Empty;            
            _fwVersion = new FirmwareVersion();
            _securityStatus = SecurityState.Unknown;
            _loginRequired = false;
            _loginCounter = 0;
        }

        /// <summary>
        /// References are kept as given; a null IMEI or firmware version is not replaced by the
        /// defaults above.
        /// </summary>
        public FM11XXFoundEventArgs(string imei, FirmwareVersion fwversion, SecurityState securityStatus, bool loginRequired, byte loginCounter)
        {            
            _imei = imei;
            _fwVersion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }
        
        public string IMEI
        {
            get
            {
                return _imei;
            }
        }

        public FirmwareVersion FirmwareVersion
        {
            get
            {
                return _fwVersion;
            }
        }

        public SecurityState SecurityStatus
        {
            get
            {
                return _securityStatus;
            }
        }

        public bool LoginRequired
        {
            get
            {
                return _loginRequired;
            }
        }

        /// <summary>
        /// Exposes the login counter under the name LoginCount, unlike LoginCounter in
        /// DeviceResetEventArgs.
        /// </summary>
        public byte LoginCount
        {
            get
            {
                return _loginCounter;
            }
        }
    }
}
