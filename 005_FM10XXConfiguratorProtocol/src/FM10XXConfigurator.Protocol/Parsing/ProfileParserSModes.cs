/*
 * Reads a P:SModes reply into six sModes rows with ModeId 0 to 5 for the current profile, using
 * DefaultValue when the input doesn't match. The reply holds six modes of 25 comma-separated
 * numbers each. For each mode, the first five numbers become separate columns, and the remaining
 * twenty are joined back into the SmsWeekTime text. An IndexOutOfRangeException during this loop
 * makes Fill return false.
 */
using FM10XXConfigurator.Common;
using System;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSModes : IProfileParser
    {
        private static readonly Regex sModesRegex =
            new Regex(
                @"P:SModes:(?<sModes>(((\d+,){5}(\d{1,3},){19}\d+),?){6})" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = sModesRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = sModesRegex.Match(input);
            }
            if (match.Success)
            {
                try
                {
                    // parse Ssmses
                    string[] splitedsModes = match.Groups["sModes"].Value.Split(new char[] { ',' });

                    // insert six sModes rows
                    ushort modeId = 0;
                    // Split keeps empty pieces, and six modes give 150 pieces, so mode n starts at
                    // index 25n.
                    for (int i = 0; i < splitedsModes.Length; i += 25)
                    {
                        Profile.sModesRow row = profile.sModes.NewsModesRow();
                        row.ProfileId = profile.CurrentProfileId;
                        row.ModeId = modeId;
                        modeId++;

                        uint minPeriod;
                        // These TryParse calls use the current culture. A value that doesn't fit
                        // leaves its column at the default, for example a MinSavedRecords above
                        // 255.
                        if (uint.TryParse(splitedsModes[i], out minPeriod))
                            row.MinPeriod = minPeriod;

                        uint minDistance;
                        if (uint.TryParse(splitedsModes[i + 1], out minDistance))
                            row.MinDistance = minDistance;

                        ushort minAngle;
                        if (ushort.TryParse(splitedsModes[i + 2], out minAngle))
                            row.MinAngle = minAngle;

                        byte minSavedRecords;
                        if (byte.TryParse(splitedsModes[i + 3], out minSavedRecords))
                            row.MinSavedRecords = minSavedRecords;

                        uint sendPeriod;
                        if (uint.TryParse(splitedsModes[i + 4], out sendPeriod))
                            row.SendPeriod = sendPeriod;

                        string smsWeekTimeStr = string.Empty;
                        // Joins values 5 to 24 of the mode with commas, and the trailing comma is
                        // removed below, so a tail such as "127,255,...,255" is stored unchanged.
                        for (int j = 5; j < 25; j++)
                        {
                            string smsWeekTime = splitedsModes[i + j];
                            smsWeekTimeStr = smsWeekTimeStr + smsWeekTime + ",";
                        }
                        row.SmsWeekTime = smsWeekTimeStr.Remove(smsWeekTimeStr.Length - 1, 1);

                        profile.sModes.AddsModesRow(row);
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // days1 becomes "127" followed by nineteen ",255", and rests1 becomes "127"
                // followed by nineteen ",0", so each is twenty values long and fills a mode's
                // tail.
                string days1 = "127";
                string rests1 = "127";

                for (int i = 1; i < 20; i++)
                {
                    days1 += ",255";
                }
                for (int i = 1; i < 20; i++)
                {
                    rests1 += ",0";
                }

                // Modes 0, 2 and 4 start with 600,0,0,10,600 and modes 1, 3 and 5 with
                // 600,1000,30,10,600; modes 0 and 3 take days1, and the others take rests1.
                return string.Format("P:SModes:600,0,0,10,600,{0},600,1000,30,10,600,{1},600,0,0,10,600,{2},600,1000,30,10,600,{3},600,0,0,10,600,{4},600,1000,30,10,600,{5}{6}",
                    days1, rests1, rests1, days1, rests1, rests1, Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.SModes;
            }
        }
    }
}
