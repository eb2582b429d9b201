/*
 * Serialises the AutoGeofencing table under P:SAutogeofence: and accepts the SAUTOGEOFENCE
 * processed acknowledgement. Equals ignores Reserved1 and Reserved2 by copying the other request's
 * values into this one before the base comparison.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetAutoGeofence : SetProfileRequestBase
    {
        private readonly Profile _profile;

        public ProfileSetAutoGeofence(Profile profile) : base(profile, "P:SAutogeofence:", "AutoGeofencing")
        {
            _profile = profile;
        }

        private static readonly Regex ProfileSetResponseRegex = new Regex(@"\[PARAM\.PARSER\]\->SAUTOGEOFENCE processed" + Constants.ResponsePacketEndToken,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        public override Regex ResponseRegex { get => ProfileSetResponseRegex; }

        public override bool Equals(ISetProfileRequest other)
        {
            // Subtracting one maps a column position to a value position, assuming a single
            // leading primary-key column that the base does not serialise. A missing column yields
            // -2 and is skipped.
            var reserved1Index = _profile.AutoGeofencing.Columns.IndexOf("Reserved1") - 1;
            var reserved2Index = _profile.AutoGeofencing.Columns.IndexOf("Reserved2") - 1;

            if (reserved1Index >= 0)
            {
                // This overwrites this request's own values, so its Request string and hash change
                // afterwards. The other request must hold at least this many values.
                this.RequestValues[reserved1Index] = other.RequestValues[reserved1Index];
            }

            if (reserved2Index >= 0)
            {
                this.RequestValues[reserved2Index] = other.RequestValues[reserved2Index];
            }

            return base.Equals(other);
        }
    }
}
