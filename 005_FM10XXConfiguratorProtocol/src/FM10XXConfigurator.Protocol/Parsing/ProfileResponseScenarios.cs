/*
 * Parses the driving-scenario reply into one Scenarios row for the current profile. The regex
 * fixes fourteen fields in order: an enable digit, three decimal thresholds that must contain a
 * dot, the allowed speed, several single-digit switches, two timing values and two crash
 * parameters. The decimals and the speed are parsed with the shared format provider; the other
 * fields use the overloads without one. Every field uses Parse, so a value that matches \d+ but
 * overflows its target type throws: above 255 for the byte timings, above 65535 for the ushort
 * fields.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseScenarios : FillProfileBase, IProfileResponse
    {
        private static readonly Regex ScenariosRegex = new Regex
        (
            @"P:SScenarios:(?<scenarioEnable>\d),(?<accelerationForce>\d+\.\d+),(?<brakingForce>\d+\.\d+),(?<corneringAngle>\d+\.\d+),(?<allowedSpeed>\d+),(?<jammingDetection>\d),(?<excessiveIdling>\d),(?<timeToStationary>\d+),(?<timeToMovement>\d+),(?<alarm>\d),(?<unplugDetection>\d),(?<crashDetection>\d),(?<crashDuration>\d+),(?<crashThreshold>\d+)" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            Profile.ScenariosRow scenariosRow = profile.Scenarios.NewScenariosRow();
            scenariosRow.ProfileId = profile.CurrentProfileId;

            scenariosRow.ScenarioEnable = byte.Parse(ResponseMatch.Groups["scenarioEnable"].Value);
            scenariosRow.MaxAccelerationForce = double.Parse(ResponseMatch.Groups["accelerationForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
            scenariosRow.MaxBrakingForce = double.Parse(ResponseMatch.Groups["brakingForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
            scenariosRow.MaxCorneringAngle = double.Parse(ResponseMatch.Groups["corneringAngle"].Value, NumberStyles.Float, Globalization.FormatProvider);
            scenariosRow.MaxAllowedSpeed = ushort.Parse(ResponseMatch.Groups["allowedSpeed"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            scenariosRow.JammingDetection = byte.Parse(ResponseMatch.Groups["jammingDetection"].Value);
            scenariosRow.ExcessiveIdling = byte.Parse(ResponseMatch.Groups["excessiveIdling"].Value);
            // TimeToStationary and TimeToMovement are bytes, although the pattern allows any
            // number of digits.
            scenariosRow.TimeToStationary = byte.Parse(ResponseMatch.Groups["timeToStationary"].Value);
            scenariosRow.TimeToMovement = byte.Parse(ResponseMatch.Groups["timeToMovement"].Value);
            scenariosRow.Alarm = byte.Parse(ResponseMatch.Groups["alarm"].Value);
            scenariosRow.UnplugDetection = byte.Parse(ResponseMatch.Groups["unplugDetection"].Value);
            scenariosRow.CrashDetection = byte.Parse(ResponseMatch.Groups["crashDetection"].Value);
            scenariosRow.CrashDuration = ushort.Parse(ResponseMatch.Groups["crashDuration"].Value);
            scenariosRow.CrashThreshold = ushort.Parse(ResponseMatch.Groups["crashThreshold"].Value);

            profile.Scenarios.AddScenariosRow(scenariosRow);
        }

        public override string DefaultValue
        {
            get
            {
                // The default fields, in regex order, are: enable 2, acceleration 0.25, braking
                // 0.35, cornering 0.30, speed 130, jamming 2, idling 0, stationary time 60 and
                // movement time 1. Alarm, unplug, crash detection, crash duration and crash
                // threshold are all 0.
                return string.Format("P:SScenarios:2,0.25,0.35,0.30,130,2,0,60,1,0,0,0,0,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return ScenariosRegex; }
        }
    }
}
