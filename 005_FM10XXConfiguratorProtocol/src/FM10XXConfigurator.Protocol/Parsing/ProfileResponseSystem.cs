/*
 * Parses the system settings reply into one System row for the current profile. The regex fixes
 * twelve fields: single-digit switches, a sleep timeout and two voltage levels of any length, and
 * two reserved numbers. The first eight fields go through TryParse, so a sleep timeout or voltage
 * level beyond uint range leaves that column at the row default. LED indication and battery charge
 * mode use Parse, and the reserved values are stored as the matched text.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseSystem : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SystemRegex = new Regex(
                    @"P:SSystem:(?<dSleepEnable>\d),(?<sleepTMO>\d+),(?<modeSwitch>\d),(?<ignitionSource>\d),(?<staticNavigation>\d),(?<savingSendingWithoutSync>\d),(?<highVoltageLevel>\d+),(?<lowVoltageLevel>\d+),(?<ledIndication>\d),(?<batteryChargeMode>\d),(?<reserved1>\d+),(?<reserved2>\d+)" + Constants.ResponsePacketEndToken,
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            Profile.SystemRow systemRow = profile.System.NewSystemRow();
            systemRow.ProfileId = profile.CurrentProfileId;
            byte dSleepEnable;
            if (byte.TryParse(ResponseMatch.Groups["dSleepEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider, out dSleepEnable))
            {
                systemRow.DeepSleepEnable = dSleepEnable;
            }
            uint sleepTMO;
            if (uint.TryParse(ResponseMatch.Groups["sleepTMO"].Value, NumberStyles.Integer, Globalization.FormatProvider, out sleepTMO))
            {
                systemRow.SleepTMO = sleepTMO;
            }
            byte modeSwitch;
            if (byte.TryParse(ResponseMatch.Groups["modeSwitch"].Value, NumberStyles.Integer, Globalization.FormatProvider, out modeSwitch))
            {
                systemRow.ModeSwitch = modeSwitch;
            }
            byte ignitionSource;
            if (byte.TryParse(ResponseMatch.Groups["ignitionSource"].Value, NumberStyles.Integer, Globalization.FormatProvider, out ignitionSource))
            {
                systemRow.IgnitionSource = ignitionSource;
            }
            byte staticNavigation;
            if (byte.TryParse(ResponseMatch.Groups["staticNavigation"].Value, NumberStyles.Integer, Globalization.FormatProvider, out staticNavigation))
            {
                systemRow.StaticNavigation = staticNavigation;
            }
            byte savingSendingWithoutSync;
            if (byte.TryParse(ResponseMatch.Groups["savingSendingWithoutSync"].Value, NumberStyles.Integer, Globalization.FormatProvider, out savingSendingWithoutSync))
            {
                systemRow.SavingSendingWithoutSync = savingSendingWithoutSync;
            }
            uint highLevel;
            if (uint.TryParse(ResponseMatch.Groups["highVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider, out highLevel))
            {
                systemRow.HighVoltageLevel = highLevel;
            }
            uint lowLevel;
            if (uint.TryParse(ResponseMatch.Groups["lowVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider, out lowLevel))
            {
                systemRow.LowVoltageLevel = lowLevel;
            }
            // These groups are single digits, so byte.Parse always succeeds once the regex has
            // matched.
            systemRow.LedIndication = byte.Parse(ResponseMatch.Groups["ledIndication"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            systemRow.BatteryChargeMode = byte.Parse(ResponseMatch.Groups["batteryChargeMode"].Value, NumberStyles.Integer, Globalization.FormatProvider);
            // The reserved fields are kept as raw strings, so leading zeros such as "007" are
            // preserved.
            systemRow.Reserved1 = ResponseMatch.Groups["reserved1"].Value;
            systemRow.Reserved2 = ResponseMatch.Groups["reserved2"].Value;
            profile.System.AddSystemRow(systemRow);
        }

        public override string DefaultValue
        {
            get
            {
                // The default fields, in regex order, are: deep sleep 0, sleep timeout 1, mode
                // switch 0, ignition source 0, static navigation 1, saving without sync 0, and
                // high and low voltage 0. LED indication is 1, battery charge mode is 0, and both
                // reserved fields are 0.
                return string.Format("P:SSystem:0,1,0,0,1,0,0,0,1,0,0,0{0}{1}", String.Empty, Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return SystemRegex; }
        }
    }
}
