/*
 * Reads a P:STrip reply into one Trip row for the current profile, using DefaultValue when the
 * input doesn't match.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserTrip : IProfileParser
    {
        private static readonly Regex tripRegex = new Regex(
            @"P:STrip:(?<enable>\d),(?<startStopSpeed>\d+),(?<ignitionTimeout>\d+),(?<continuousCounting>\d),(?<reserved1>\d+)" +
            Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = tripRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = tripRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.TripRow row = profile.Trip.NewTripRow();
                row.ProfileId = profile.CurrentProfileId;
                // Only "1" enables; any other digit stores 0.
                row.Enable = System.Convert.ToByte(object.Equals(match.Groups["enable"].Value,"1"));
                // The pattern allows any number of digits, so byte.Parse throws OverflowException
                // above 255; Timeout below throws above 65535.
                row.StartStopSpeed = byte.Parse(match.Groups["startStopSpeed"].Value);
                row.Timeout = ushort.Parse(match.Groups["ignitionTimeout"].Value);
                row.ContinuousCounting = byte.Parse(match.Groups["continuousCounting"].Value);
                row.Reserved1 = uint.Parse(match.Groups["reserved1"].Value);
                profile.Trip.AddTripRow(row);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Gives trip enabled, start/stop speed 5, ignition timeout 60, continuous counting
                // 0 and reserved value 0.
                return string.Format("P:STrip:1,5,60,0,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Trip;
            }
        }
    }
}
