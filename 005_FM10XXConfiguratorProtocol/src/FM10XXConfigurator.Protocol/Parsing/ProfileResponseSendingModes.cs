/*
 * Parses the sending-modes reply into six sModes rows, with ModeId 0 to 5, for the current
 * profile. Each mode is 25 comma-separated values. The first five are scalar limits: minimum
 * period, distance, angle, saved records and send period. The other twenty are values of up to
 * three digits, kept together as one comma-joined SmsWeekTime string. Scalars use TryParse, so an
 * unparsable or out-of-range value leaves its column at the row default.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseSendingModes : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SendingModesRegex = new Regex
        (
            @"P:SModes:(?<sModes>(((\d+,){5}(\d{1,3},){19}\d+),?){6})" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override void FillProfile(Profile profile)
        {
            // Six groups of 25 values joined by commas give 150 entries.
            string[] sendingModes = ResponseMatch.Groups["sModes"].Value.Split(',');

            ushort modeIdentifier = 0;
            // Mode m starts at index 25m; for example, mode 1 reads its scalars from indices 25–29
            // and its week values from 30–49.
            for (int i = 0; i < sendingModes.Length; i += 25)
            {
                Profile.sModesRow sendingModeRow = profile.sModes.NewsModesRow();
                sendingModeRow.ProfileId = profile.CurrentProfileId;
                sendingModeRow.ModeId = modeIdentifier++;
                uint minPeriod;
                if (uint.TryParse(sendingModes[i], out minPeriod))
                {
                    sendingModeRow.MinPeriod = minPeriod;
                }
                uint minDistance;
                if (uint.TryParse(sendingModes[i + 1], out minDistance))
                {
                    sendingModeRow.MinDistance = minDistance;
                }
                ushort minAngle;
                if (ushort.TryParse(sendingModes[i + 2], out minAngle))
                {
                    sendingModeRow.MinAngle = minAngle;
                }
                byte minSavedRecords;
                if (byte.TryParse(sendingModes[i + 3], out minSavedRecords))
                {
                    sendingModeRow.MinSavedRecords = minSavedRecords;
                }
                uint sendPeriod;
                if (uint.TryParse(sendingModes[i + 4], out sendPeriod))
                {
                    sendingModeRow.SendPeriod = sendPeriod;
                }

                var s = new StringBuilder();
                // Offsets 5 to 24 hold the twenty week values, which are copied as raw text
                // without parsing.
                for (int j = 5; j < 25; j++)
                {
                    string modeWeek = sendingModes[i + j];
                    s.Append(modeWeek + ",");
                }
                // Removes the comma appended after the last week value.
                sendingModeRow.SmsWeekTime = s.ToString().Remove(s.Length - 1, 1);
                
                profile.sModes.AddsModesRow(sendingModeRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                // "127" plus nineteen ",255" makes a twenty-value week string; str1 is "127"
                // followed by nineteen zeros.
                string str = "127";
                string str1 = "127";
                for (int i = 1; i < 20; i++)
                {
                    str += ",255";
                }

                for (int i = 1; i < 20; i++)
                {
                    str1 += ",0";
                }
                // The six modes alternate between two scalar sets, 600,0,0,10,600 and
                // 600,1000,30,10,600. Modes 0 and 3 get the 255 week string and the others get the
                // zero one.
                return string.Format("P:SModes:600,0,0,10,600,{0},600,1000,30,10,600,{1},600,0,0,10,600,{2},600,1000,30,10,600,{3},600,0,0,10,600,{4},600,1000,30,10,600,{5}{6}",
                    str, str1, str1, str, str1, str1, Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return SendingModesRegex; }
        }
    }
}
