/*
 * Parses the reset-cause reply. Response is the single digit after reset_caused_by:, and
 * whitespace may come before the end token. Response is empty when IsValid is false.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ResetRegResponse : IResponsePacket
    {
        private Match _resetRegMatch;

        private static readonly Regex resetRegRegex = new Regex(@"reset_caused_by:(?<resetcause>\d)\s*" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public ResetRegResponse(string input)
        {
            _resetRegMatch = resetRegRegex.Match(input);
        }

        public bool IsValid => _resetRegMatch.Success;

        public string Response => _resetRegMatch.Groups["resetcause"].Value;
    }
}
