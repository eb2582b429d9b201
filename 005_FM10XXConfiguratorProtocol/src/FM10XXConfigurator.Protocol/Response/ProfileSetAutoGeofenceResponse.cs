/*
 * Recognises the acknowledgement sent once the auto-geofence setting has been processed. Response
 * returns the whole matched text, which must end with the packet end token.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ProfileSetAutoGeofenceResponse : ResponsePacketBase
    {
        private static readonly Regex ProfileSetResponseRegex = new Regex
        (
            @"\[PARAM\.PARSER\]\->SAUTOGEOFENCE processed" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex { get { return ProfileSetResponseRegex; } }

        public override string Response { get { return ResponseMatch.Value;} }
    }
}
