/*
 * Recognises the boot message printed after a reset and exposes the code version it reports, such
 * as "1.2.3", as Response.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ResetDeviceResponse : ResponsePacketBase
    {
        public override Regex ResponseRegex
        {
            get
            {
                return ResetDeviceRegex;
            }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["codeVersion"].Value; }
        }

        /// <summary>
        /// The leading .* lets any text come before the boot marker. The version is a series of
        /// digit runs, each optionally followed by a dot.
        /// </summary>
        private static readonly Regex ResetDeviceRegex = new Regex(@".*-\[INIT\.OS\]->OS Loaded! Code Ver\.(?<codeVersion>(\d+\.?)+)" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
    }
}
