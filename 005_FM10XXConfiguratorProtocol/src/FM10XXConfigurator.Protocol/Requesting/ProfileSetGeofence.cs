/*
 * Serialises the Geofencing rows and then the Frame rows into one value list under P:SGeofence:,
 * and accepts the SGEOFENCE processed acknowledgement.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetGeofence : SetProfileRequestBase
    {
        public ProfileSetGeofence(Profile profile) : base(profile, "P:SGeofence:", "Geofencing", "Frame")
        {
        }

        private static readonly Regex ProfileSetResponseRegex = new Regex(@"\[PARAM\.PARSER\]\->SGEOFENCE processed" + Constants.ResponsePacketEndToken,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        public override Regex ResponseRegex { get => ProfileSetResponseRegex; }
    }
}
