/*
 * Reads a P:SSystem reply of ten values into one System row for the current profile, using
 * DefaultValue when the input doesn't match. The eight numeric values go through TryParse, so a
 * value that doesn't fit its column type leaves that column at the row's default instead of
 * throwing. The two reserved digits are kept as text.
 */
using FM10XXConfigurator.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSystem : IProfileParser
    {
        private static readonly Regex sysRegex = new Regex(
            @"P:SSystem:(?<dSleepEnable>\d),(?<sleepTMO>\d+),(?<modeSwitch>\d),(?<ignitionSource>\d),(?<staticNavigation>\d),(?<savingSendingWithoutSync>\d),(?<highVoltageLevel>\d+),(?<lowVoltageLevel>\d+),(?<reserved1>\d),(?<reserved2>\d)"
                + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = sysRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = sysRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.SystemRow row = profile.System.NewSystemRow();
                row.ProfileId = profile.CurrentProfileId;

                byte dSleepEnable;
                if (byte.TryParse(match.Groups["dSleepEnable"].Value, NumberStyles.Integer, Globalization.FormatProvider, out dSleepEnable))
                    row.DeepSleepEnable = dSleepEnable;

                uint sleepTMO;
                // A timeout beyond uint range fails TryParse and leaves SleepTMO unset; the
                // voltage levels below behave the same way.
                if (uint.TryParse(match.Groups["sleepTMO"].Value, NumberStyles.Integer, Globalization.FormatProvider, out sleepTMO))
                    row.SleepTMO = sleepTMO;

                byte modeSwitch;
                if (byte.TryParse(match.Groups["modeSwitch"].Value, NumberStyles.Integer, Globalization.FormatProvider, out modeSwitch))
                    row.ModeSwitch = modeSwitch;

                byte ignitionSource;
                if (byte.TryParse(match.Groups["ignitionSource"].Value, NumberStyles.Integer, Globalization.FormatProvider, out ignitionSource))
                    row.IgnitionSource = ignitionSource;

                byte staticNavigation;
                if (byte.TryParse(match.Groups["staticNavigation"].Value, NumberStyles.Integer, Globalization.FormatProvider, out staticNavigation))
                    row.StaticNavigation = staticNavigation;

                byte savingSendingWithoutSync;
                if (byte.TryParse(match.Groups["savingSendingWithoutSync"].Value, NumberStyles.Integer, Globalization.FormatProvider, out savingSendingWithoutSync))
                    row.SavingSendingWithoutSync = savingSendingWithoutSync;

                uint highVoltageLevel;
                if (uint.TryParse(match.Groups["highVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider, out highVoltageLevel))
                    row.HighVoltageLevel = highVoltageLevel;

                uint lowVoltageLevel;
                if (uint.TryParse(match.Groups["lowVoltageLevel"].Value, NumberStyles.Integer, Globalization.FormatProvider, out lowVoltageLevel))
                    row.LowVoltageLevel = lowVoltageLevel;

                // The reserved values are copied as strings, so "0" stays the text "0".
                row.Reserved1 = match.Groups["reserved1"].Value;

                row.Reserved2 = match.Groups["reserved2"].Value;

                profile.System.AddSystemRow(row);

                return true;
            }
            return false;
        }



        public string DefaultValue
        {
            get
            {
                // The string.Empty argument adds nothing, so the result is
                // "P:SSystem:0,1,0,0,1,0,0,0,0,0" plus the end token. That gives sleep timeout 1,
                // static navigation 1 and 0 for every other value.
                return string.Format("P:SSystem:0,1,0,0,1,0,0,0,0,0{0}{1}", string.Empty, Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.System;
            }
        }

    }
}
