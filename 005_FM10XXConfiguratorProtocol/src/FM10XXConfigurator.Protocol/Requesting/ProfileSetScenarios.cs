/*
 * Serialises the Scenarios table under P:SScenarios: and accepts the SSCENARIOS processed
 * acknowledgement followed by the end token.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetScenarios : SetProfileRequestBase
    {
        public ProfileSetScenarios(Profile profile) : base(profile, "P:SScenarios:", "Scenarios")
        {
        }

        private static readonly Regex SetProfileResponseRegex = new Regex(@"\[PARAM\.PARSER\]\->SSCENARIOS processed" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex { get => SetProfileResponseRegex; }
    }
}
