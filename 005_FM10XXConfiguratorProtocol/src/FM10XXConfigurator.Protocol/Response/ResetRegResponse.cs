/*
 * Matches a reset-cause report and exposes its single-digit cause as Response; white space may
 * come between the digit and the end token.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ResetRegResponse : ResponsePacketBase
    {
        public override Regex ResponseRegex
        {
            get { return ResetRegRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["resetcause"].Value; }
        }

        private static readonly Regex ResetRegRegex = new Regex(
           @"reset_caused_by:(?<resetcause>\d)\s*" + Constants.ResponsePacketEndToken,
           RegexOptions.Compiled | RegexOptions.CultureInvariant);
    }
}
