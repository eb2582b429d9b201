/*
 * Recognises the device's CPU-reset confirmation text followed by the response end token. Response
 * returns the captured text from the base class's ResponseMatch.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ResetInitiatedResponse : ResponsePacketBase
    {
        private static readonly Regex ResetInitiatedRegex = new Regex(
            @"(?<resetInitiatedResponse>CPU reset has been initiated)" +Constants.ResponsePacketEndToken, 
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return ResetInitiatedRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["resetInitiatedResponse"].Value; }
        }
    }
}
