/*
 * Reads a P:SRecord reply into one Record row for the current profile, taking DefaultValue when
 * the input doesn't match. Each of the six values is converted with TryParse. A value that
 * overflows its column type leaves that column at the row's default instead of throwing. The
 * pattern allows trailing white space before the end token.
 */
using FM10XXConfigurator.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserRecords : IProfileParser
    {
        static readonly Regex recordsRegex =
                    new Regex(
                        @"P:SRecord:(?<sortBy>\d),(?<refreshTimeout>\d+),(?<serverResponseTmo>\d+),(?<maxPacketSize>\d+),(?<reserved3>\d),(?<reserved4>\d)\s*" +
                        Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = recordsRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = recordsRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.RecordRow row = profile.Record.NewRecordRow();
                row.ProfileId = profile.CurrentProfileId;

                byte sortMode;
                if (byte.TryParse(match.Groups["sortBy"].Value, NumberStyles.Integer, Globalization.FormatProvider, out sortMode))
                    row.SortMode = sortMode;

                uint refreshTimeout;
                if (uint.TryParse(match.Groups["refreshTimeout"].Value, NumberStyles.Integer, Globalization.FormatProvider, out refreshTimeout))
                    row.RefreshTimeout = refreshTimeout;

                ushort serverResponseTmo;
                // A value above 65535, such as 70000, fails ushort.TryParse and leaves
                // ServerResponseTmo unset; MaxPacketSize behaves the same way.
                if (ushort.TryParse(match.Groups["serverResponseTmo"].Value, NumberStyles.Integer, Globalization.FormatProvider, out serverResponseTmo))
                    row.ServerResponseTmo = serverResponseTmo;

                ushort maxPacketSize;
                if (ushort.TryParse(match.Groups["maxPacketSize"].Value, NumberStyles.Integer, Globalization.FormatProvider, out maxPacketSize))
                    row.MaxPacketSize = maxPacketSize;

                uint reserved3;
                if (uint.TryParse(match.Groups["reserved3"].Value, NumberStyles.Integer, Globalization.FormatProvider, out reserved3))
                    row.Reserved3 = reserved3;

                uint reserved4;
                if (uint.TryParse(match.Groups["reserved4"].Value, NumberStyles.Integer, Globalization.FormatProvider, out reserved4))
                    row.Reserved4 = reserved4;

                profile.Record.AddRecordRow(row);

                return true;
            }
            return false;
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Records;
            }
        }

        public string DefaultValue
        {
            get
            {
                // Gives sort mode 0, refresh timeout 5, server response timeout 300, maximum
                // packet size 1024 and 0 for both reserved values.
                return "P:SRecord:0,5,300,1024,0,0" + Constants.ResponsePacketEndToken;
            }
        }

    }
}
