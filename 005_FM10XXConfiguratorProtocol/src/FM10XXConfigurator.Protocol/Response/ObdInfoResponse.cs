/*
 * Parses the OBD info reply into a protocol byte and VIN text.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    using Jalterex.Logging;

    internal class ObdInfoResponse : ResponsePacketBase
    {
        /// <summary>
        /// The VIN stops at a comma or carriage return and may be empty; "obdi:6,ABC" gives
        /// protocol 6 and VIN "ABC".
        /// </summary>
        private static readonly Regex ObdInfoRegex =
            new Regex(@"obdi:(?<protocol>\d+),(?<vin>[^,\r]*)" + Constants.ResponsePacketEndToken);

        public override Regex ResponseRegex
        {
            get { return ObdInfoRegex; }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }

        public byte Protocol
        {
            // Parsed on each read; byte.Parse throws OverflowException for a protocol above 255.
            get { return byte.Parse(ResponseMatch.Groups["protocol"].Value); }
        }

        public string Vin
        {
            get { return ResponseMatch.Groups["vin"].Value; }
        }
    }
}
