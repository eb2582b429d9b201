/*
 * Reads a P:IO reply of 25 groups of six integers into 25 IO rows with IOId 0 to 24 for the
 * current profile. When the input doesn't match, Fill parses DefaultValue instead and reports this
 * through suppliedInputParsed. Each value is converted with TryParse. A number that doesn't fit
 * its column's type leaves that column at the row's default instead of failing the parse.
 */
using FM10XXConfigurator.Common;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserIO : IProfileParser
    {
        private static readonly Regex IORegex =
            new Regex(
                @"P:IO:(?<data>(\d+,\d+,[-]?\d+,[-]?\d+,\d+,[-]?\d+,){24}(\d+,\d+,[-]?\d+,[-]?\d+,\d+,[-]?\d+))\s*" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = IORegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = IORegex.Match(input);
            }
            if (match.Success)
            {
                // Empties the whole IO table, not only the rows of the current profile, before the
                // new rows are added.
                profile.IO.Clear();
                string[] splitValues = match.Groups["data"].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                short id = 0;
                // The pattern requires exactly 150 non-empty values, so indexes i to i + 5 always
                // exist; row n reads indexes 6n to 6n + 5.
                for (int i = 0; i < 25 * 6; i += 6)
                {
                    Profile.IORow row = profile.IO.NewIORow();
                    row.ProfileId = profile.CurrentProfileId;
                    row.IOId = id;
                    id++;

                    byte enable;
                    if (byte.TryParse(splitValues[i], NumberStyles.Integer, Globalization.FormatProvider, out enable))
                        row.Enable = enable;

                    byte priority;
                    if (byte.TryParse(splitValues[i + 1], NumberStyles.Integer, Globalization.FormatProvider, out priority))
                        row.Priority = priority;

                    int highLevel;
                    if (int.TryParse(splitValues[i + 2], NumberStyles.Integer, Globalization.FormatProvider, out highLevel))
                        row.HighLevel = highLevel;

                    int lowLevel;
                    if (int.TryParse(splitValues[i + 3], NumberStyles.Integer, Globalization.FormatProvider, out lowLevel))
                        row.LowLevel = lowLevel;

                    byte generateEvent;
                    if (byte.TryParse(splitValues[i + 4], NumberStyles.Integer, Globalization.FormatProvider, out generateEvent))
                        row.GenerateEvent = generateEvent;

                    uint avgCounter;
                    // A negative value such as "-3" fails uint.TryParse, so AvgCounter keeps its
                    // default.
                    if (uint.TryParse(splitValues[i + 5], NumberStyles.Integer, Globalization.FormatProvider, out avgCounter))
                        row.AvgCounter = avgCounter;

                    profile.IO.AddIORow(row);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                string defValue = string.Empty;

                // Repeats "0,0,0,0,0,10," 25 times and then drops the final comma, so every row
                // gets zeros and an AvgCounter of 10.
                for (int i = 0; i < 25; i++)
                {
                    defValue += "0,0,0,0,0,10,";
                }

                return string.Format("P:IO:{0}{1}", defValue.Remove(defValue.Length - 1, 1), Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Io;
            }
        }

    }
}
