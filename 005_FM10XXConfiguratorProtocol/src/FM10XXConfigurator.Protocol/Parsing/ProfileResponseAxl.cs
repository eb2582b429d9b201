/*
 * Turns the accelerometer profile reply into an Axl row of the current profile. Ten
 * comma-separated values are matched by position as p1 to p10 and mapped to the acceleration
 * range, the towing detection settings and the movement filter limits. Each value goes through
 * TryParse with the shared format provider. A value that doesn't fit its column type, such as 300
 * for a byte, leaves that column unassigned instead of throwing, and the row is still added.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseAxl : FillProfileBase, IProfileResponse
    {
        /// <summary>
        /// p1 to p7 and p10 are runs of digits; p8 and p9 are two runs of digits joined by one
        /// character and are read later as doubles.
        /// </summary>
        private static readonly Regex AxlRegex = new Regex
        (
            @"P:Axl:(?<p1>\d+),(?<p2>\d+),(?<p3>\d+),(?<p4>\d+),(?<p5>\d+),(?<p6>\d+),(?<p7>\d+),(?<p8>\d+.\d+),(?<p9>\d+.\d+),(?<p10>\d+)" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override void FillProfile(Profile profile)
        {
            var newRow = profile.Axl.NewAxlRow();
            newRow.ProfileId = profile.CurrentProfileId;
            byte accelerationMeasurementRangeParsed;
            // p1 may have any length, so for example "256" fails the byte parse and
            // AccelerationMeasurementRange is not set.
            if (byte.TryParse(ResponseMatch.Groups["p1"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out accelerationMeasurementRangeParsed)) newRow.AccelerationMeasurementRange = accelerationMeasurementRangeParsed;
            byte towingDetectionPrioParsed;
            if (byte.TryParse(ResponseMatch.Groups["p2"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out towingDetectionPrioParsed)) newRow.TowingDetectionPrio = towingDetectionPrioParsed;
            ushort towingActivateTmoParsed;
            if (ushort.TryParse(ResponseMatch.Groups["p3"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out towingActivateTmoParsed)) newRow.TowingActivateTmo = towingActivateTmoParsed;
            uint movementFilterStartParsed;
            if (uint.TryParse(ResponseMatch.Groups["p4"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out movementFilterStartParsed)) newRow.MovementFilterStart = movementFilterStartParsed;
            uint movementFilterStopParsed;
            if (uint.TryParse(ResponseMatch.Groups["p5"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out movementFilterStopParsed)) newRow.MovementFilterStop = movementFilterStopParsed;
            ushort towingEvtTmoParsed;
            if (ushort.TryParse(ResponseMatch.Groups["p6"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out towingEvtTmoParsed)) newRow.TowingEvtTmo = towingEvtTmoParsed;
            ushort towingDurationParsed;
            if (ushort.TryParse(ResponseMatch.Groups["p7"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out towingDurationParsed)) newRow.TowingDuration = towingDurationParsed;
            double towingThresholdParsed;
            // The Float style together with Globalization.FormatProvider decides which decimal
            // separator is accepted; the default "0.022" gives a TowingThreshold of 0.022.
            if (double.TryParse(ResponseMatch.Groups["p8"].Value, System.Globalization.NumberStyles.Float, Globalization.FormatProvider, out towingThresholdParsed)) newRow.TowingThreshold = towingThresholdParsed;
            double towingAngleParsed;
            if (double.TryParse(ResponseMatch.Groups["p9"].Value, System.Globalization.NumberStyles.Float, Globalization.FormatProvider, out towingAngleParsed)) newRow.TowingAngle = towingAngleParsed;
            byte towingCallNrParsed;
            if (byte.TryParse(ResponseMatch.Groups["p10"].Value, System.Globalization.NumberStyles.Integer, Globalization.FormatProvider, out towingCallNrParsed)) newRow.TowingCallNr = towingCallNrParsed;
            profile.Axl.AddAxlRow(newRow);
        }

        public override string DefaultValue
        {
            // The default reply maps as follows: range 1, priority 0, activate timeout 5, filter
            // start 1, filter stop 60, event timeout 0, duration 1000, threshold 0.022, angle 1.0
            // and call number 0.
            get { return "P:Axl:1,0,5,1,60,0,1000,0.022,1.0,0" + Constants.ResponsePacketEndToken; }
        }

        public override Regex ResponseRegex
        {
            get { return AxlRegex; }
        }
    }
}
