/*
 * Recognises the device info reply and, after a successful match, stores the version-with-revision
 * text it carries.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class InfoResponse : ResponsePacketBase
    {
        private static readonly Regex CodeRegex = new Regex
        (
            @"\[.*\]-\[.*\]:\s+" +
            @"[Code Vrsin]{8,14}:\s?" +
            @"(?<codever>\d+\.\d+\.[\d A-Za-z:]+)" +
            Constants.ResponsePacketEndToken,
            RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override bool TryMatch(string input)
        {
            if (!base.TryMatch(input))
                return false;

            // The text is stored as it appears; for example, a version field "1.2.3 rc1" is kept
            // as "1.2.3 rc1".
            VersionWithRevision = ResponseMatch.Groups["codever"].Value;

            return true;
        }

        public override Regex ResponseRegex { get { return CodeRegex; } }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
        
        public string VersionWithRevision { get; private set; }
    }
}
