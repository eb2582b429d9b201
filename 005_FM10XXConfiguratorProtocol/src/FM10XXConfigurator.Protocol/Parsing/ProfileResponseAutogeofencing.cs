/*
 * Turns the auto-geofence profile reply into an AutoGeofencing row of the current profile. The
 * reply has eight comma-separated numbers, and each is read with Parse, so a value outside its
 * column type throws instead of being skipped.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseAutogeofencing : FillProfileBase, IProfileResponse
    {
        public override Regex ResponseRegex { get { return AutoGeofenceRegex; } }

        /// <summary>
        /// The single-digit groups always fit a byte; activationTimeout and radius accept any
        /// number of digits.
        /// </summary>
        private static readonly Regex AutoGeofenceRegex = new Regex
            (
                "P:SAutogeofence:" +
                "(?<deactivateBy>\\d)," +
                "(?<activate>\\d)," +
                "(?<activationTimeout>\\d+)," +
                "(?<priority>\\d)," +
                "(?<event>\\d)," +
                "(?<radius>\\d+)," +
                "(?<reserved1>\\d)," +
                "(?<reserved2>\\d)" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public override void FillProfile(Profile profile)
        {
            var newRow = profile.AutoGeofencing.NewAutoGeofencingRow();
            newRow.ProfileId = profile.CurrentProfileId;
            newRow.DeactivateBy = byte.Parse(ResponseMatch.Groups["deactivateBy"].Value);
            // Active is 1 only for "1". For example, the default reply 0,0,60,1,2,100,0,0 gives
            // Active 0, a timeout of 60 and a radius of 100.
            newRow.Active = System.Convert.ToByte(Equals(ResponseMatch.Groups["activate"].Value, "1"));
            // The pattern doesn't limit these lengths, so ushort.Parse throws OverflowException
            // above 65535, and uint.Parse does the same for the radius above 4294967295.
            newRow.ActivationTimeout = ushort.Parse(ResponseMatch.Groups["activationTimeout"].Value);
            newRow.Priority = byte.Parse(ResponseMatch.Groups["priority"].Value);
            newRow.Event = byte.Parse(ResponseMatch.Groups["event"].Value);
            newRow.Radius = uint.Parse(ResponseMatch.Groups["radius"].Value);
            newRow.Reserved1 = byte.Parse(ResponseMatch.Groups["reserved1"].Value);
            newRow.Reserved2 = byte.Parse(ResponseMatch.Groups["reserved2"].Value);
			profile.AutoGeofencing.AddAutoGeofencingRow(newRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("P:SAutogeofence:0,0,60,1,2,100,0,0{0}", Constants.ResponsePacketEndToken); }
        }
    }
}
