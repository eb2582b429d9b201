/*
 * Parses the battery reply "pbat:<digits>" followed by the end token.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    using Jalterex.Logging;

    internal class BatteryLevelResponse : ResponsePacketBase
    {
        private static readonly Regex Regex =
            new Regex(
@"pbat:(?<batteryLevel>\d+)" +
Constants.ResponsePacketEndToken,
                RegexOptions.Compiled
            );

        public int BatteryLevel
        {
            get
            {
                int batteryLevel;
                // An empty group, or a number beyond the int range, yields 0 instead of an
                // exception; for example, "pbat:87" gives 87.
                return int.TryParse(ResponseMatch.Groups["batteryLevel"].Value, out batteryLevel) ? batteryLevel : 0;
            }
        }

        public override Regex ResponseRegex
        {
            get { return Regex; }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }
    }
}
