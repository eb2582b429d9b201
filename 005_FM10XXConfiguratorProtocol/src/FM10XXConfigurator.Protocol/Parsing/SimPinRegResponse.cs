/*
 * Parses the SIM PIN registration reply by capturing the text after [SIMPIN]-> up to the end
 * token. The greedy .+ runs to the last end token reachable on that line, and Response is empty
 * when there is no match.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    public class SimPinRegResponse : IResponsePacket
    {
        private static readonly Regex regSimPinRegex = new Regex(@"\[SIMPIN\]->(?<regSimPinResponse>.+)" + Constants.ResponsePacketEndToken,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        private Match _match;

        public SimPinRegResponse(string input)
        {
            _match = regSimPinRegex.Match(input);
        }

        public bool IsValid => _match.Success;

        public string Response => _match.Groups["regSimPinResponse"].Value;
    }
}
