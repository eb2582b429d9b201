/*
 * Loads the IO reply into exactly 20 IO rows, replacing whatever the IO table held before. The
 * regex requires twenty groups of six comma-separated integers, where the third, fourth and sixth
 * may be negative. Each field is read with TryParse, so a value that fails to parse leaves that
 * column at the new row's default instead of throwing. Examples of such values are a negative
 * average counter or a byte above 255.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseIo : FillProfileBase, IProfileResponse
    {
        private static readonly Regex IoRegex = new Regex(
                    $@"P:IO:(?<data>(\d+,\d+,[-]?\d+,[-]?\d+,\d+,[-]?\d+,){{19}}(\d+,\d+,[-]?\d+,[-]?\d+,\d+,[-]?\d+))\s*{Constants.ResponsePacketEndToken}",
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return IoRegex; }
        }

        public override void FillProfile(Profile profile)
        {
            // clear datatable from default values
            profile.IO.Clear();

            // This gives 20 × 6 = 120 values. The fixed loop bound relies on the regex having
            // guaranteed that count.
            string[] ioValues = ResponseMatch.Groups["data"].Value.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            // Becomes IOId, numbering the rows 0 to 19 in reply order.
            short indexer = 0;
            // Row k reads indices 6k to 6k+5; for example, the third row (k = 2) reads indices
            // 12–17.
            for (int i = 0; i < 20*6; i += 6)
            {
                Profile.IORow ioRow = profile.IO.NewIORow();
                ioRow.ProfileId = profile.CurrentProfileId;
                ioRow.IOId = indexer;
                indexer++;
                byte enable;
                if (byte.TryParse(ioValues[i], NumberStyles.Integer, Globalization.FormatProvider, out enable))
                {
                    ioRow.Enable = enable;
                }
                byte priority;
                if (byte.TryParse(ioValues[i + 1], NumberStyles.Integer, Globalization.FormatProvider, out priority))
                {
                    ioRow.Priority = priority;
                }
                int highLvl ;
                if (int.TryParse(ioValues[i + 2], NumberStyles.Integer, Globalization.FormatProvider, out highLvl))
                {
                    ioRow.HighLevel = highLvl;
                }
                int lowLvl;
                if (int.TryParse(ioValues[i + 3], NumberStyles.Integer, Globalization.FormatProvider, out lowLvl))
                {
                    ioRow.LowLevel = lowLvl;
                }
                byte generateEvent;
                if (byte.TryParse(ioValues[i + 4], NumberStyles.Integer, Globalization.FormatProvider, out generateEvent))
                {
                    ioRow.GenerateEvent = generateEvent;
                }

                uint avgCounter;
                if (uint.TryParse(ioValues[i + 5], NumberStyles.Integer, Globalization.FormatProvider, out avgCounter))
                {
                    // A zero counter is stored as 1, so a parsed AvgCounter is never 0: "0"
                    // becomes 1, while "10" stays 10.
                    if (avgCounter == 0)
                    {
                        avgCounter = 1;
                    }
                    ioRow.AvgCounter = avgCounter;
                }
                profile.IO.AddIORow(ioRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                string ioStr = string.Empty;
                for (int i = 0; i < 20; i++)
                {
                    // The default repeats the six-field group twenty times with an average counter
                    // of 10. The trailing comma is removed below so the string ends the way the
                    // regex's last group does.
                    ioStr += "0,0,0,0,0,10,";
                }

                return string.Format("P:IO:{0}{1}", ioStr.Remove(ioStr.Length - 1, 1), Constants.ResponsePacketEndToken);
            }
        }
    }
}
