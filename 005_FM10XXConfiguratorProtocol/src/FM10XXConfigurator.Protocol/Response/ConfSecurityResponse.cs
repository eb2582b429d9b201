/*
 * Reads a "[CONF.SECURITY]->" status reply and checks its text for three fixed phrases: keyword
 * saved, keyword changed, and security switched off.
 */
#region Using Directives

using System.Text.RegularExpressions;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ConfSecurityResponse : ResponsePacketBase
    {
        /// <summary>
        /// The unescaped dot accepts any one character there, and ".+" takes the rest of the status
        /// text. As a result, any reply that ConnectResponse accepts also matches this pattern.
        /// </summary>
        private static readonly Regex ConfSecurityRegex =
            new Regex(@"\[CONF.SECURITY\]->(?<status>.+)" + Constants.ResponsePacketEndToken,
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex AddKeywordRegex =
            new Regex(@"New keyword saved",
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex ChangeKeywordRegex =
            new Regex(@"Keyword changed",
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex SecurityOffRegex =
            new Regex(@"Configurator security off",
                      RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public ConfSecurityResponse()
        {
            this.Timeout = System.TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitAddKeywordResponseTimeout);
        }

        /// <summary>
        /// Each flag is a case-sensitive substring search in the status group. Several flags can be
        /// true at once, and all are false when no phrase appears.
        /// </summary>
        public bool NewKeywordSaved
        {
            get
            {
                return AddKeywordRegex.Match(ResponseMatch.Groups["status"].Value).Success;
            }
        }

        public bool KeywordChanged
        {
            get
            {
                return ChangeKeywordRegex.Match(ResponseMatch.Groups["status"].Value).Success;
            }
        }

        public bool SecurityOff
        {
            get
            {
                return SecurityOffRegex.Match(ResponseMatch.Groups["status"].Value).Success;
            }
        }

        public override Regex ResponseRegex
        {
            get { return ConfSecurityRegex; }
        }

        /// <summary>
        /// Returns only the status text after the arrow, not the full reply.
        /// </summary>
        public override string Response
        {
            get { return this.ResponseMatch.Groups["status"].Value; }
        }
    }
}
