/*
 * Parses the connect reply, which carries the IMEI, firmware version, a hash, a login-required
 * digit and a login counter. Validity is decided from the parse results, not from the regex match
 * alone.
 */
#region Using Directives

using System.Text.RegularExpressions;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Response
{
    using Common;

    internal class ConnectResponse : ResponsePacketBase
    {
        /// <summary>
        /// The IMEI may have 1 to 15 digits. The login digit and counter follow the hash with no
        /// separator between them, so ",07" at the end gives digit 0 and counter 7.
        /// </summary>
        private static readonly Regex CfgConnectRegex =
            new Regex(
                @"\[CONF.SECURITY\]->(?<imei>\d{1,15}),(?<version>\d{2}\.\d{2}\.\d{2}),(?<hash>(\d|\w)+),(?<loginRequired>\d)(?<loginCounter>\d+)" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        private bool _isValid;

        public ConnectResponse()
        {
            this.LoginCounter = 0;
            this.Timeout = System.TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitConnectTimeout);
        }

        /// <summary>
        /// True only after a TryMatch in which the version and both byte parses succeeded; the base
        /// rule of "match succeeded" is not used here.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                return this._isValid;
            }
        }

        public bool ImeiFound { get; private set; }

        public string Imei { get; private set; }

        public FirmwareVersion FirmwareVersion { get; private set; }

        public string Hash { get; private set; }

        public byte LoginCounter { get; private set; }

        public bool LoginRequired { get; private set; }

        public override Regex ResponseRegex
        {
            get { return CfgConnectRegex; }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }

        public override bool TryMatch(string input)
        {
            if (!base.TryMatch(input))
            {
                return false;
            }

            FirmwareVersion fwVersion;
            var returnValue = true;

            this.Imei = this.ResponseMatch.Groups["imei"].Value;
            // The IMEI text is kept even when it has fewer than 15 digits; only ImeiFound tells
            // whether it is complete.
            this.ImeiFound = this.Imei.Length == 15;
            returnValue &= FirmwareVersion.TryParse(this.ResponseMatch.Groups["version"].Value, out fwVersion);
            this.FirmwareVersion = fwVersion;
            this.Hash = this.ResponseMatch.Groups["hash"].Value;

            byte loginRequired;
            returnValue &= byte.TryParse(this.ResponseMatch.Groups["loginRequired"].Value, out loginRequired);
            // Only the digit 5 means no login is needed; any other digit sets LoginRequired.
            this.LoginRequired = loginRequired != 5;
            byte loginCounter;
            // A counter above 255 fails byte.TryParse, which leaves LoginCounter at 0 and marks
            // the reply invalid.
            returnValue &= byte.TryParse(this.ResponseMatch.Groups["loginCounter"].Value, out loginCounter);
            this.LoginCounter = loginCounter;

            this._isValid = returnValue;
            return this._isValid;
        }
    }
}
