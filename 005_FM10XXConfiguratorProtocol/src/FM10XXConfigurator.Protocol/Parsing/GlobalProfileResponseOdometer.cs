/*
 * Parses the odometer reply "S:ODO:<digits>" and stores it as the only odometer row of the current
 * profile.
 */
#region Using Directives

using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseOdometer : FillProfileBase, IGlobalProfileResponse
    {
        private static readonly Regex OdometerRegex =
            new Regex(
                @"S:ODO:(?<value>\d+)" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public override Regex ResponseRegex
        {
            get { return OdometerRegex; }
        }

        /// <summary>
        /// The table is cleared first, so each fill leaves exactly one row, tagged with
        /// CurrentProfileId. int.Parse throws OverflowException when the digits exceed the int
        /// range, for example 3000000000.
        /// </summary>
        public override void FillProfile(Profile profile)
        {
            profile.Odometer.Clear();
            var row = profile.Odometer.NewOdometerRow();
            row.ProfileId = profile.CurrentProfileId;
            row.Value = int.Parse(this.ResponseMatch.Groups["value"].Value);
            profile.Odometer.AddOdometerRow(row);
        }

        public override string DefaultValue
        {
            get
            {
                // Gives "S:ODO:0" plus the end token, which OdometerRegex itself matches.
                return @"S:ODO:0" + Constants.ResponsePacketEndToken;
            }
        }
    }
}
