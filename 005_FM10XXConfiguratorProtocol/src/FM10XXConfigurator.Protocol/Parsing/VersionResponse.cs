/*
 * Parses a version:NN.NN.NN reply followed by the end token into a FirmwareVersion. IsValid is
 * true only when the regex matches and FirmwareVersion.TryParse succeeds. If the regex fails, the
 * default instance is kept; otherwise the field holds whatever TryParse produced. Response is
 * always empty, so callers read FirmwareVersion instead.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class VersionResponse : IResponsePacket
    {
        private bool versionFound;
        private FirmwareVersion _fwVersion = new FirmwareVersion();

        private static readonly Regex versionRegex = new Regex(@"version:(?<version>\d{2}\.\d{2}\.\d{2})" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public VersionResponse(string input)
        {
            var versionMatch = versionRegex.Match(input);

            if (versionMatch.Success)
                versionFound = FirmwareVersion.TryParse(versionMatch.Groups["version"].Value, out _fwVersion);
        }

        public bool IsValid => versionFound;

        public FirmwareVersion FirmwareVersion => _fwVersion;


        public string Response => string.Empty;
    }
}
