/*
 * Event data for a found device: its IMEI, firmware version, security state, whether a login is
 * required, and a login counter. All five fields are set only in the constructors, so an instance
 * does not change after it is created.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class FmFoundEventArgs : EventArgs
    {
        private string _imei;
        private FM10XXConfigurator.Common.FirmwareVersion _fwVersion;
        private SecurityState _securityStatus;
        bool _loginRequired;
        byte _loginCounter;

        /// <summary>
        /// Empty defaults: a blank IMEI, a newly constructed firmware version, SecurityState.None,
        /// no login required and a counter of zero.
        /// </summary>
        public FmFoundEventArgs()
        {
            _imei = string.Empty;
            _fwVersion = new FM10XXConfigurator.Common.FirmwareVersion();
            _securityStatus = SecurityState.None;
            _loginRequired = false;
            _loginCounter = 0;
        }

        /// <summary>
        /// Stores the arguments as given, with no null or range checks, so a null imei stays null.
        /// </summary>
        public FmFoundEventArgs(
            string imei,
            FM10XXConfigurator.Common.FirmwareVersion fwversion,
            SecurityState securityStatus,
            bool loginRequired,
            byte loginCounter
        )
        {
            _imei = imei;
            _fwVersion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
        }

        public string IMEI
        {
            get { return _imei; }
        }

        public FM10XXConfigurator.Common.FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }

        public SecurityState SecurityStatus
        {
            get { return _securityStatus; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCount
        {
            get { return _loginCounter; }
        }
    }
}
