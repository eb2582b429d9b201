/*
 * Serialises the Axl table under P:Axl:. A response is accepted when it contains the Accelerometer
 * Configured acknowledgement followed by the end token.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetAxl : SetProfileRequestBase
    {
        public ProfileSetAxl(Profile profile) : base(profile, "P:Axl:", "Axl")
        {
        }

        private static readonly Regex SetProfileResponseRegex = new Regex(@"\[PARAM\.PARSER\]\->Accelerometer Configured" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex { get => SetProfileResponseRegex; }
    }
}
