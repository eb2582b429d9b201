/*
 * Reads a P:SSecurnum reply into one Securnum row per comma-separated entry for the current
 * profile, using DefaultValue when the input doesn't match.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSecurnum : IProfileParser
    {
        static readonly Regex securnumRegex =
                    new Regex(
                        @"P:SSecurnum:(?<authPhoneNum>((\x2B?\d{0,16},)?){9}\d*)\s*" +
                        Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);
        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = securnumRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = securnumRegex.Match(input);
            }
            if (match.Success)
            {
                // Split keeps empty pieces, so every entry, empty or not, becomes a row; the row
                // count is the number of commas plus one.
                string[] phoneNumbers = match.Groups["authPhoneNum"].Value.Split(new char[] { ',' });
                foreach (string phoneNumber in phoneNumbers)
                {
                    Profile.SecurnumRow row = profile.Securnum.NewSecurnumRow();
                    row.ProfileId = profile.CurrentProfileId;
                    row.AuthPhoneNum = phoneNumber;
                    profile.Securnum.AddSecurnumRow(row);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Nine commas give ten empty entries, and so ten rows with an empty AuthPhoneNum.
                return string.Format("P:SSecurnum:,,,,,,,,,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Securnum;
            }
        }

    }
}
