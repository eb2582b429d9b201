/*
 * Maps the records profile reply onto a Record row of the current profile: sort mode, refresh
 * timeout, server response timeout, maximum packet size and two reserved digits. Each value is
 * read with TryParse, so a number outside its column type leaves that column unassigned and the
 * row is still added.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseRecords : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// sortBy and the two reserved fields are single digits, the other three may have any
        /// length, and whitespace is allowed before the end token.
        /// </summary>
        private static readonly Regex RecordsRegex = new Regex
            (
                "P:SRecord:" +
                @"(?<sortBy>\d)," +
                @"(?<refreshTimeout>\d+)," +
                @"(?<serverResponseTmo>\d+)," +
                @"(?<maxPacketSize>\d+)," +
                @"(?<reserved3>\d)," +
                @"(?<reserved4>\d)" + @"\s*" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public override void FillProfile(Profile profile)
        {
            var newRow = profile.Record.NewRecordRow();
            newRow.ProfileId = profile.CurrentProfileId;
            byte sortModeParsed;
            if (byte.TryParse(ResponseMatch.Groups["sortBy"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out sortModeParsed)) newRow.SortMode = sortModeParsed;
            uint refreshTimeoutParsed;
            if (uint.TryParse(ResponseMatch.Groups["refreshTimeout"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out refreshTimeoutParsed)) newRow.RefreshTimeout = refreshTimeoutParsed;
		ushort serverResponseParsed;
		// ServerResponseTmo is a ushort, so a reply above 65535 leaves it unset.
		if (ushort.TryParse(ResponseMatch.Groups["serverResponseTmo"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out serverResponseParsed))
		{
                newRow.ServerResponseTmo = serverResponseParsed;
		}
            ushort maxPacketSizeParsed;
            if (ushort.TryParse(ResponseMatch.Groups["maxPacketSize"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out maxPacketSizeParsed)) newRow.MaxPacketSize = maxPacketSizeParsed;
            uint reserved3Parsed;
            if (uint.TryParse(ResponseMatch.Groups["reserved3"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out reserved3Parsed)) newRow.Reserved3 = reserved3Parsed;
            uint reserved4Parsed;
            if (uint.TryParse(ResponseMatch.Groups["reserved4"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out reserved4Parsed)) newRow.Reserved4 = reserved4Parsed;
			profile.Record.AddRecordRow(newRow);
        }

        public override string DefaultValue
        {
            // The default reply maps as follows: sort mode 0, refresh timeout 5, server response
            // timeout 300, packet size 1024, and reserved values 0 and 0.
            get { return "P:SRecord:0,5,300,1024,0,0" + Constants.ResponsePacketEndToken; }
        }

        public override Regex ResponseRegex { get { return RecordsRegex; } }
    }
}
