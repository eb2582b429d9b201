/*
 * Matches a version reply such as "version:01.02.03" and turns its digits into a FirmwareVersion.
 * The response counts as valid only when that conversion succeeds.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class VersionResponse : ResponsePacketBase
    {
        private static readonly Regex VersionRegex=new Regex(
            @"version:(?<version>\d{2}\.\d{2}\.\d{2})" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private bool _isValid;

        public VersionResponse()
        {
            FirmwareVersion = new FirmwareVersion();
        }

        public FirmwareVersion FirmwareVersion { get; private set; }

        public override bool IsValid
        {
            get { return _isValid; }
        }

        public override Regex ResponseRegex
        {
            get { return VersionRegex; }
        }

        public override string Response
        {
            // Returns the whole matched text, including the "version:" prefix, not just the
            // number.
            get { return ResponseMatch.Value; }
        }

        /// <summary>
        /// A regex match alone is not enough: both IsValid and the return value follow the result
        /// of FirmwareVersion.TryParse. When the base match fails, neither _isValid nor
        /// FirmwareVersion is changed.
        /// </summary>
        public override bool TryMatch(string input)
        {
            if (base.TryMatch(input))
            {
                FirmwareVersion version;
                _isValid = FirmwareVersion.TryParse(ResponseMatch.Groups["version"].Value, out version);
                FirmwareVersion = version;
                return _isValid;
            }
            return false;
        }
    }
}
