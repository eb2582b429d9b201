/*
 * Matches a hardware version reply line and exposes its text as a HardwareVersion object, which is
 * rebuilt each time a match succeeds.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class HardwareVersionResponse : ResponsePacketBase
    {
        public HardwareVersionResponse()
        {
            // Starts from an empty version, so the property is not null before any reply has
            // matched.
            HardwareVersion = new HardwareVersion(string.Empty);
        }

        public HardwareVersion HardwareVersion { get; private set; }

        public override bool TryMatch(string input)
        {
            if (!base.TryMatch(input))
                return false;

            // This runs only after the base match succeeds; Response here is just the version
            // group, not the whole line.
            HardwareVersion = new HardwareVersion(Response);

            return true;
        }

        private static readonly Regex VersionRegex = new Regex
        (
            @"hw:(?<version>.+)" + Constants.CRLF,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex { get { return VersionRegex; } }

        public override string Response
        {
            get { return ResponseMatch.Groups["version"].Value; }
        }
    }
}
