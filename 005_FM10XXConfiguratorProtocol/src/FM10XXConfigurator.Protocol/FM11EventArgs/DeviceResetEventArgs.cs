/*
 * Event data describing a device after a reset: its code version as text, its port, its security
 * state and its login details. All five values are passed to the constructor and only read
 * afterwards. Nothing here checks them against each other.
 */
#region Using

using System;
using FM10XXConfigurator.Common;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class DeviceResetEventArgs : EventArgs
    {
        private string _codeVersion;
        private string _portName;
        private SecurityState _security;
        private bool _loginRequired;
        /// <summary>
        /// Being a byte, the counter ranges from 0 to 255.
        /// </summary>
        private byte _loginCounter;

        public DeviceResetEventArgs(string codeVersion, string portName, SecurityState security, bool loginRequired, byte loginCounter)
        {
            this._codeVersion = codeVersion;
            this._portName = portName;
            this._security = security;
            this._loginRequired = loginRequired;
            this._loginCounter = loginCounter;
        }

        public string CodeVersion
        {
            get { return _codeVersion; }
        }
       
        public string PortName
        {
            get { return _portName; }
        }

        public bool LoginRequired
        {
            get { return _loginRequired; }
        }

        public byte LoginCounter
        {
            get { return _loginCounter; }
        }

        public SecurityState Security
        {
            get { return _security; }
        }

    }
}
