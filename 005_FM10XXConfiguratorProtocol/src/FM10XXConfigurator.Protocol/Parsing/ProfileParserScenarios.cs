/*
 * Reads a P:SScenarios reply into one Scenarios row for the current profile, using DefaultValue
 * when the input doesn't match. The two force values and the cornering angle must be written with
 * a decimal point and are parsed as doubles through Globalization.FormatProvider. The integer
 * fields use Parse, so an out-of-range value throws instead of being skipped.
 */
using FM10XXConfigurator.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserScenarios : IProfileParser
    {
        static readonly Regex scenariosRegex =
                    new Regex(
                        @"P:SScenarios:(?<scenarioEnable>\d),(?<accelerationForce>\d+\.\d+),(?<brakingForce>\d+\.\d+),(?<corneringAngle>\d+\.\d+),(?<allowedSpeed>\d+),(?<reserved1>\d),(?<reserved2>\d),(?<reserved3>\d)" +
                        Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = scenariosRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = scenariosRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.ScenariosRow row = profile.Scenarios.NewScenariosRow();
                row.ProfileId = profile.CurrentProfileId;
                // Stores the digit itself, 0 to 9, without reducing it to a 0 or 1 flag.
                row.ScenarioEnable = byte.Parse(match.Groups["scenarioEnable"].Value);
                row.MaxAccelerationForce = double.Parse(match.Groups["accelerationForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
                row.MaxBrakingForce = double.Parse(match.Groups["brakingForce"].Value, NumberStyles.Float, Globalization.FormatProvider);
                row.MaxCorneringAngle = double.Parse(match.Groups["corneringAngle"].Value, NumberStyles.Float, Globalization.FormatProvider);
                row.MaxAllowedSpeed = ushort.Parse(match.Groups["allowedSpeed"].Value, NumberStyles.Integer, Globalization.FormatProvider);
                row.Reserved1 = byte.Parse(match.Groups["reserved1"].Value);
                row.Reserved2 = byte.Parse(match.Groups["reserved2"].Value);
                row.Reserved3 = byte.Parse(match.Groups["reserved3"].Value);
                profile.Scenarios.AddScenariosRow(row);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Gives scenarios disabled, acceleration force 0.25, braking force 0.35, cornering
                // angle 0.30, allowed speed 90 and zero reserved values.
                return string.Format("P:SScenarios:0,0.25,0.35,0.30,90,0,0,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Scenarios;
            }
        }

    }
}
