/*
 * Recognises the acknowledgement sent once the PID settings have been processed. Response returns
 * the whole matched acknowledgement text, which must end with the packet end token.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ProfileSetPidResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex = new Regex
        (
            @"\[PARAM\.PARSER\]\->PIDS processed" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}
