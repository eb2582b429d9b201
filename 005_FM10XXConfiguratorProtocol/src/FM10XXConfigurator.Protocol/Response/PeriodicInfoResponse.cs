/*
 * Recognises the periodic online info block and reads its three-part code version, which it turns
 * into a Version object.
 */
using System;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class PeriodicInfoResponse : ResponsePacketBase
    {
        /// <summary>
        /// Singleline lets the leading and trailing .* span line breaks, so the version can sit
        /// inside a multi-line block; the header must be followed by exactly three CR LF pairs, and
        /// then the label and two tabs.
        /// </summary>
        private static readonly string RegexString = ".*-\\[PERIODIC\\.ONLINE\\.INFO\\]:\\x0D\\x0A" +
                                                     "\\x0D\\x0A\\x0D\\x0A" +
                                                     " Code Version:\\x09\\x09(?<codeVersion>\\d+\\.\\d+\\.\\d+)" +
                                                     ".*" + Constants.ResponsePacketEndToken;

        private static readonly Regex ActualProfileRegex = new Regex
        (
            RegexString,
            RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex
        {
            get { return ActualProfileRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        public int ActualProfileNr
        {
            get
            {
                return -1;
            }
        }

        public Version CodeVersion
        {
            get
            {
                // Prefixes "0." so the three parts become a four-part Version; for example,
                // "1.2.3" gives 0.1.2.3.
                return new Version(ResponseMatch.Groups["codeVersion"].Value.Insert(0, "0."));
            }
        }
    }
}
