/*
 * Parses the OBD profile reply into one Obd settings row and a list of OBD entries for the current
 * profile. It also supplies a default reply, with OBD enabled and all other values zero, that the
 * same regex accepts. The header carries eight numeric fields, and the tail holds exactly twenty
 * entries of five values each.
 */
using System.Text;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    using Jalterex.Logging;

    internal class ProfileResponseObd : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// string.Format turns {{{1}}} into the quantifier {20} and {0} into the end token. The
        /// tail must therefore hold exactly 20 groups of ",pid,priority,high,low,operand", where
        /// priority and operand are single digits and high and low may be negative.
        /// </summary>
        private static readonly Regex ObdRegex =
            new Regex(
                string.Format(
@"P:OBD:(?<enable>\d),(?<fuelMethod>\d+),(?<fuelType>\d+),(?<fuelCoefficient>\d+),(?<engineVolume>\d+),(?<reserved1>\d+),(?<reserved2>\d+),(?<reserved3>\d+)(?<obdList>(,\d+,\d,-?\d+,-?\d+,\d){{{1}}}){0}",
                    Constants.ResponsePacketEndToken,
                    20
                ),
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public override void FillProfile(Profile profile)
        {
            var obdRow = profile.Obd.NewObdRow();
            obdRow.ProfileId = profile.CurrentProfileId;
            obdRow.Enable = byte.Parse(ResponseMatch.Groups["enable"].Value);
            obdRow.FuelMethod = byte.Parse(ResponseMatch.Groups["fuelMethod"].Value);
            obdRow.FuelType = byte.Parse(ResponseMatch.Groups["fuelType"].Value);
            obdRow.FuelCoefficient = int.Parse(ResponseMatch.Groups["fuelCoefficient"].Value);
            obdRow.EngineVolume = int.Parse(ResponseMatch.Groups["engineVolume"].Value);
            obdRow.Reserved1 = byte.Parse(ResponseMatch.Groups["reserved1"].Value);
            obdRow.Reserved2 = byte.Parse(ResponseMatch.Groups["reserved2"].Value);
            obdRow.Reserved3 = byte.Parse(ResponseMatch.Groups["reserved3"].Value);

            profile.Obd.AddObdRow(obdRow);

            // Clearing the list first makes a repeated fill replace the 20 entries instead of
            // appending to them.
            profile.ObdList.Clear();
            var obdListValues =
                ResponseMatch.Groups["obdList"].Value.Split(new char[] {','}, System.StringSplitOptions.RemoveEmptyEntries);
            
            // Removing empty entries leaves 100 values, read five at a time for the 20 entries.
            // ObdListId takes the flat index i, so the ids run 0, 5, 10 and so on up to 95, not 0
            // to 19.
            for (var i = 0; i < obdListValues.Length; i += 5)
            {
                var obdListRow = profile.ObdList.NewObdListRow();
                obdListRow.ProfileId = profile.CurrentProfileId;
                obdListRow.ObdListId = i;
                obdListRow.Pid = byte.Parse(obdListValues[i]);
                obdListRow.Priority = byte.Parse(obdListValues[i + 1]);
                obdListRow.HighLevel = int.Parse(obdListValues[i + 2]);
                obdListRow.LowLevel = int.Parse(obdListValues[i + 3]);
                obdListRow.Operand = byte.Parse(obdListValues[i + 4]);
                profile.ObdList.AddObdListRow(obdListRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                var defaultPids = new StringBuilder();
                for (var i = 0; i < 20; i++)
                {
                    defaultPids.Append("0,0,0,0,0,");
                }
                // Drops the trailing comma. The comma that ends the header literal then opens the
                // first group, which gives the 20 ",0,0,0,0,0" groups the regex requires.
                defaultPids.Remove(defaultPids.Length - 1, 1);

                return
                    $@"P:OBD:1,0,0,0,0,0,0,0,{defaultPids}{Constants.ResponsePacketEndToken}";
            }
        }

        public override Regex ResponseRegex
        {
            get { return ObdRegex; }
        }
    }
}
