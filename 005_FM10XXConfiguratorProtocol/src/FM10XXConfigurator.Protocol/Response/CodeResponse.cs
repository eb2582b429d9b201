/*
 * Extracts a configuration code from a ":CFG_Gen:" reply, using its own wait time from
 * GpsSerialPortConstants.
 */
#region Using Directives

using System.Text.RegularExpressions;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Response
{
    internal class CodeResponse : ResponsePacketBase
    {
        /// <summary>
        /// The lazy capture of 1 to 24 characters stops as early as it can, so a hyphen just before
        /// the end token is left out: ":CFG_Gen:ABC-" gives "ABC".
        /// </summary>
        private static readonly Regex CodeRegex =
            new Regex(
@":CFG_Gen:(?<code>.{1,24}?)-?" +
Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public CodeResponse()
        {
            this.Timeout = System.TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitCodeTimeout);
        }

        public override Regex ResponseRegex
        {
            get { return CodeRegex; }
        }

        public override string Response  {
            get { return this.ResponseMatch.Groups["code"].Value; }
        }
    }
}
