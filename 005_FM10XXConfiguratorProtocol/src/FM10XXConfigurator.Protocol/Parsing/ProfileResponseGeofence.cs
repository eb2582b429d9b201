/*
 * Turns a geofence settings reply into one Geofencing row that holds the border size, plus five
 * Frame rows, all keyed by the profile's current id. The regex fixes the layout: a border size,
 * then exactly five frames, each made of three single-digit codes and four signed decimal
 * coordinates. FillProfile reads the named groups of ResponseRegex from ResponseMatch, so it can
 * run only after a successful match. DefaultValue builds a reply in the same layout.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseGeofence : FillProfileBase, IProfileResponse
    {
        private readonly Regex _geofenceRegex;

        public ProfileResponseGeofence()
        {

            // In the interpolated pattern, doubled braces become literal quantifiers: {4}
            // coordinates per frame and {5} frames.
            _geofenceRegex = new Regex($@"P:SGeofence:(?<frameBorderSize>\d+)(?<frames>(,(\d,\d,\d(,\s?[-+]?\d+.\d+){{4}})){{5}}){Constants.ResponsePacketEndToken}",
                                        RegexOptions.Compiled | RegexOptions.CultureInvariant);
        }

        public override Regex ResponseRegex
        {
            get { return _geofenceRegex; }
        }

        public override void FillProfile(Profile profile)
        {
            Profile.GeofencingRow geofencingRow = profile.Geofencing.NewGeofencingRow();
            geofencingRow.ProfileId = profile.CurrentProfileId;
            geofencingRow.FrameBorderSize = uint.Parse(ResponseMatch.Groups["frameBorderSize"].Value);
            profile.Geofencing.AddGeofencingRow(geofencingRow);


            // Splitting on commas with empty entries removed gives 5 frames × 7 fields = 35
            // values. A coordinate may keep a space in front of it, but NumberStyles.Float accepts
            // leading white space.
            string[] frameValue = ResponseMatch.Groups["frames"].Value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            ushort idx = 0;
            // The loop steps by 7: frame 0 reads indices 0–6, frame 1 reads 7–13, and so on up to
            // frame 4 at 28–34. FrameId follows idx from 0 to 4.
            for (int i = 0; i < frameValue.Length; i += 7)
            {
                Profile.FrameRow frameRow = profile.Frame.NewFrameRow();
                frameRow.ProfileId = profile.CurrentProfileId;
                frameRow.FrameId = idx;

                frameRow.ShapeType = byte.Parse(frameValue[i], NumberStyles.Integer, Globalization.FormatProvider);
                frameRow.Priority = byte.Parse(frameValue[i + 1], NumberStyles.Integer, Globalization.FormatProvider);
                frameRow.Event = byte.Parse(frameValue[i + 2], NumberStyles.Integer, Globalization.FormatProvider);
                frameRow.X1 = double.Parse(frameValue[i + 3], NumberStyles.Float, Globalization.FormatProvider);
                frameRow.Y1 = double.Parse(frameValue[i + 4], NumberStyles.Float, Globalization.FormatProvider);
                frameRow.X2 = double.Parse(frameValue[i + 5], NumberStyles.Float, Globalization.FormatProvider);
                frameRow.Y2 = double.Parse(frameValue[i + 6], NumberStyles.Float, Globalization.FormatProvider);

                profile.Frame.AddFrameRow(frameRow);
                idx++;
            }
        }

        public override string DefaultValue
        {
            get
            {
                string frame = string.Empty;
                for (int i = 0; i < 5; i++)
                {
                    // Each default frame has codes 0, 1, 3 and four zero coordinates, so the
                    // default parses into border size 1000 and five identical frames.
                    frame += ",0,1,3,0.000000,0.000000,0.000000,0.000000";
                }

                return string.Format("P:SGeofence:1000{0}{1}", frame, Constants.ResponsePacketEndToken);
            }
        }
    }
}
