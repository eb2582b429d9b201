/*
 * Extends the profile-received event data with an IMEI, the received Profile and an error. All
 * three constructors chain to the four-argument one. The error-only form sets IMEI to String.Empty
 * and Profile to null, while the IMEI-and-profile form leaves Error null.
 */
using FM10XXConfigurator.Common;
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class ProfileReceivedOverTcpEventArgs : ProfileReceivedEventArgs
    {
        private readonly Profile _profile;
        private readonly string _imei;
        private readonly Exception _error;

        public ProfileReceivedOverTcpEventArgs(ProfileReceivedResult result, Exception error)
            : this(result, String.Empty, null, error)
        {
        }

        public ProfileReceivedOverTcpEventArgs(ProfileReceivedResult result, string imei, Profile profile)
            : this(result, imei, profile, null)
        {
        }

        public ProfileReceivedOverTcpEventArgs(ProfileReceivedResult result, string imei, Profile profile, Exception error)
            : base(result)
        {
            _imei = imei;
            _profile = profile;
            _error = error;
        }

        public string IMEI => _imei;

        public Profile Profile => _profile;

        public Exception Error => _error;
    }
}
