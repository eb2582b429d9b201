/*
 * Reads a P:SGeofence reply into one Geofencing row holding the border size, plus five Frame rows
 * numbered 0 to 4 for the current profile. Fill falls back to DefaultValue when the input doesn't
 * match and reports this through suppliedInputParsed. The Geofencing row is added first. The
 * frames are then split out of the single "frames" capture, seven comma-separated values per
 * frame.
 */
using FM10XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserGeofence : IProfileParser
    {
        private static readonly Regex geofenceRegex =
            new Regex(
                @"P:SGeofence:(?<frameBorderSize>\d+)(?<frames>(,(\d,\d,\d(,\s?[-+]?\d+.\d+){4})){5})" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = geofenceRegex.Match(input);
            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = geofenceRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.GeofencingRow geofenceRow = profile.Geofencing.NewGeofencingRow();
                geofenceRow.ProfileId = profile.CurrentProfileId;
                geofenceRow.FrameBorderSize = uint.Parse(match.Groups["frameBorderSize"].Value);
                profile.Geofencing.AddGeofencingRow(geofenceRow);

                // The capture starts with a comma, so RemoveEmptyEntries drops the empty leading
                // piece; five frames give 35 values, read in steps of 7, so indexes 7 to 13 are
                // frame 1.
                string[] frameValues = match.Groups["frames"].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                ushort frameId = 0;
                for (int i = 0; i < frameValues.Length; i += 7)
                {
                    Profile.FrameRow row = profile.Frame.NewFrameRow();
                    row.ProfileId = profile.CurrentProfileId;
                    row.FrameId = frameId;
                    row.ShapeType = byte.Parse(frameValues[i], NumberStyles.Integer, Globalization.FormatProvider);
                    row.Priority = byte.Parse(frameValues[i + 1], NumberStyles.Integer, Globalization.FormatProvider);
                    row.Event = byte.Parse(frameValues[i + 2], NumberStyles.Integer, Globalization.FormatProvider);
                    // NumberStyles.Float allows leading white space, so the optional space the
                    // pattern permits before a coordinate still parses.
                    row.X1 = double.Parse(frameValues[i + 3], NumberStyles.Float, Globalization.FormatProvider);
                    row.Y1 = double.Parse(frameValues[i + 4], NumberStyles.Float, Globalization.FormatProvider);
                    row.X2 = double.Parse(frameValues[i + 5], NumberStyles.Float, Globalization.FormatProvider);
                    row.Y2 = double.Parse(frameValues[i + 6], NumberStyles.Float, Globalization.FormatProvider);

                    profile.Frame.AddFrameRow(row);
                    frameId++;
                }
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Builds five copies of one frame, giving a border size of 1000 and five frames
                // with shape type 0, priority 1, event 3 and zero coordinates.
                string frames = string.Empty;
                for (int i = 0; i < 5; i++)
                {
                    frames += ",0,1,3,0.000000,0.000000,0.000000,0.000000";
                }

                return string.Format("P:SGeofence:1000{0}{1}", frames, Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Geofence;
            }
        }

    }
}
