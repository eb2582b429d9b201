/*
 * Recognises the OS-loaded banner and extracts the dotted code version after 'Code Ver.', for
 * example 1.2.3 from 'Code Ver.1.2.3' plus the end token. Response is empty when the banner does
 * not match.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ResetDeviceResponse : IResponsePacket
    {
        private static readonly Regex ResetDeviceRegex = new Regex(@".*-\[INIT\.OS\]->OS Loaded! Code Ver\.(?<codeVersion>(\d+\.?)+)" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);
        private Match _match;

        public ResetDeviceResponse(string input)
        {
            _match = ResetDeviceRegex.Match(input);
        }

        public bool IsValid => _match.Success;

        public string Response => _match.Groups["codeVersion"].Value;
    }
}
