/*
 * Serialises the Obd table followed by the ObdList table under P:OBD:, and accepts the OBD
 * processed acknowledgement as the response.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetObd : SetProfileRequestBase
    {
        public ProfileSetObd(Profile profile) : base(profile, "P:OBD:", "Obd", "ObdList")
        {
        }

        private static readonly Regex SetProfileResponseRegex = new Regex(@"\[PARAM\.PARSER\]\->OBD processed" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex { get => SetProfileResponseRegex; }
    }
}
