/*
 * Carries a SecurityState value as event data. The value is fixed when the object is built and
 * handlers read it through the read-only SecurityStatus property.
 */
using System;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class SecurityStatusEventArgs : EventArgs
    {
        private SecurityState _securityStatus;

        public SecurityStatusEventArgs(SecurityState securityStatus)
        {
            _securityStatus = securityStatus;
        }

        public SecurityState SecurityStatus
        {
            get
            {
                return _securityStatus;
            }
        }

    }
}
