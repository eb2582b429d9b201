/*
 * Turns a P:SAutogeofence reply into a single AutoGeofencing row for the current profile. Fill
 * searches the input with an unanchored compiled pattern, so text before the match is ignored.
 * When nothing matches, Fill parses DefaultValue instead, so a malformed reply still yields a row.
 * ID exposes the parser's ParserID value as a short.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserAutogeofencing : IProfileParser
    {
        private static readonly Regex autoGeofenceRegex =
            new Regex(
                @"P:SAutogeofence:(?<deactivateBy>\d),(?<activate>\d),(?<activationTimeout>\d+),(?<priority>\d),(?<event>\d),(?<radius>\d+),(?<reserved1>\d),(?<reserved2>\d)" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = autoGeofenceRegex.Match(input);
            // suppliedInputParsed is true when the row comes from the caller's text and false when
            // it comes from DefaultValue; the return value only says whether a row was added.
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = autoGeofenceRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.AutoGeofencingRow row =profile.AutoGeofencing.NewAutoGeofencingRow();
                row.ProfileId = profile.CurrentProfileId;
                // Maps the digit to a flag: exactly "1" gives 1, and any other digit, such as "2",
                // gives 0. Active below works the same way.
                row.DeactivateBy = System.Convert.ToByte(object.Equals(match.Groups["deactivateBy"].Value, "1"));
                row.Active = System.Convert.ToByte(object.Equals(match.Groups["activate"].Value, "1"));
                // The pattern limits the digit characters but not the size, so a timeout above
                // 65535 makes ushort.Parse throw OverflowException, and a radius beyond uint range
                // does the same for uint.Parse.
                row.ActivationTimeout = ushort.Parse(match.Groups["activationTimeout"].Value);
                row.Priority = byte.Parse(match.Groups["priority"].Value);
                row.Event = byte.Parse(match.Groups["event"].Value);
                row.Radius = uint.Parse(match.Groups["radius"].Value);
                row.Reserved1 = byte.Parse(match.Groups["reserved1"].Value);
                row.Reserved2 = byte.Parse(match.Groups["reserved2"].Value);

                profile.AutoGeofencing.AddAutoGeofencingRow(row);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return string.Format("P:SAutogeofence:0,0,60,1,2,100,0,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Autogeofencing;
            }
        }
    }
}
