/*
 * Extracts the flash manufacturer name from a debug flash report.
 */
using System.Text.RegularExpressions;
using Jalterex.Logging;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class FlashManResponse : ResponsePacketBase
    {
        /// <summary>
        /// The leading .* lets other text come before the tag. The manufacturer group is greedy, so
        /// when there are extra bracket pairs it absorbs all of them except the last two, which are
        /// required but ignored.
        /// </summary>
        private static readonly Regex Regex =
            new Regex(
                ".*\\[DEBUG FLASH\\]-> Flash Manufacturer:\\[(?<flashType>.*)\\]\\[.*\\]\\[.*\\]" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public override Regex ResponseRegex
        {
            get { return Regex; }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Groups["flashType"].Value; }
        }
    }
}
