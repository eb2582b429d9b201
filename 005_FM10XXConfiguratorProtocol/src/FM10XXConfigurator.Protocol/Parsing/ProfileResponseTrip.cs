/*
 * Parses the trip reply into one Trip row: the enable digit, start/stop speed, ignition timeout,
 * odometer mode digit and a reserved number. Each field is converted with Parse, so an
 * out-of-range value throws, such as a start/stop speed above 255 or a timeout above 65535.
 */
using System;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseTrip : FillProfileBase, IProfileResponse
    {
        private static readonly Regex TripRegex = new Regex(
                   @"P:STrip:(?<enable>\d),(?<startStopSpeed>\d+),(?<ignitionTimeout>\d+),(?<OdometerMode>\d),(?<reserved1>\d+)" + Constants.ResponsePacketEndToken,
                   RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public override void FillProfile(Profile profile)
        {
            Profile.TripRow tripRow = profile.Trip.NewTripRow();
            tripRow.ProfileId = profile.CurrentProfileId;

            // Convert.ToByte parses the digit itself, so "2" stores 2, whereas the GPRS and SMS
            // enable flags collapse to 0 or 1.
            tripRow.Enable = Convert.ToByte(ResponseMatch.Groups["enable"].Value);
            tripRow.StartStopSpeed = byte.Parse(ResponseMatch.Groups["startStopSpeed"].Value);
            tripRow.Timeout = ushort.Parse(ResponseMatch.Groups["ignitionTimeout"].Value);
            tripRow.OdometerMode = byte.Parse(ResponseMatch.Groups["OdometerMode"].Value);
            tripRow.Reserved1 = uint.Parse(ResponseMatch.Groups["reserved1"].Value);
            profile.Trip.AddTripRow(tripRow);
        }

        public override string DefaultValue
        {
            get
            {
                // The default has enable 1, start/stop speed 5, timeout 60, odometer mode 1 and
                // reserved 0.
                return string.Format("P:STrip:1,5,60,1,0{0}", Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return TripRegex; }
        }
    }
}
