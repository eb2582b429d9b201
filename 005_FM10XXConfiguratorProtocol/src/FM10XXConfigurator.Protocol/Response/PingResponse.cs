/*
 * Matches the ping reply and returns its id text as Response.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class PingResponse : ResponsePacketBase
    {
        /// <summary>
        /// The id is one or more zeros followed by 'E'; for example, 'ID:000E' gives the Response
        /// "000E". Whitespace may come before the end token.
        /// </summary>
        private static readonly Regex PingResponseRegex = new Regex
        (
            @"ID:(?<id>0+E)\s*" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex
        {
            get { return PingResponseRegex; }
        }


        public override string Response
        {
            get { return ResponseMatch.Groups["id"].Value; }
        }
    }
}
