/*
 * Detects the "[GLOBALS]->" confirmation line that ends in "Written".
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    using Jalterex.Logging;

    internal class ParametersWrittenResponse : ResponsePacketBase
    {
        private static readonly Regex Regex =
            new Regex(
                @"[\x0D\x0A]\[GLOBALS\]->\s*Written" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.CultureInvariant
            );
        public override Regex ResponseRegex
        {
            get { return Regex; }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }
    }
}
