/*
 * Reads a P:SGprs reply into one GPRS row for the current profile, falling back to DefaultValue
 * when the input doesn't match. The text fields are length-limited lazy captures, so each ends at
 * the earliest comma that still lets the rest of the pattern match. The two reserved fields are
 * matched but not stored.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserGprs : IProfileParser
    {
        private static readonly Regex gprsRegex =
            new Regex(
                @"P:SGprs:(?<enable>\d),(?<apn>.{0,32}?),(?<username>.{0,30}?),(?<password>.{0,30}?),(?<ip>.{0,50}?),(?<port>\d{1,5}?),(?<protocol>\d),(?<reserved1>\d*),(?<reserved2>\d*)\s*" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = gprsRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = gprsRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.GPRSRow row = profile.GPRS.NewGPRSRow();
                row.ProfileId = profile.CurrentProfileId;
                // Only the text "1" enables; "0" or any other digit stores 0.
                row.Enable = System.Convert.ToByte(object.Equals(match.Groups["enable"].Value,"1"));
                row.Apn = match.Groups["apn"].Value;
                row.UserName = match.Groups["username"].Value;
                row.Password = match.Groups["password"].Value;
                row.TargetServerIp = match.Groups["ip"].Value;
                // The pattern allows up to five digits, so a port above 65535, such as 70000,
                // makes ushort.Parse throw OverflowException.
                row.TargetServerPort = ushort.Parse(match.Groups["port"].Value);
                row.Protocol = byte.Parse(match.Groups["protocol"].Value);

                profile.GPRS.AddGPRSRow(row);
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Parses to a disabled row with an empty APN, user name, password and server
                // address, port 0 and protocol 0.
                return string.Format("P:SGprs:0,,,,,0,0,,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Gprs;
            }
        }

    }
}
