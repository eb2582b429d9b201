/*
 * Reads a P:SSms reply into one Sms row for the current profile, using DefaultValue when the input
 * doesn't match.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserSms : IProfileParser
    {
        private static readonly Regex smsRegex =
            new Regex(
                @"P:SSms:(?<enable>\d),(?<login>.*),(?<password>.*)" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = smsRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = smsRegex.Match(input);
            }
            if (match.Success)
            {
                Profile.SmsRow row = profile.Sms.NewSmsRow();
                row.ProfileId = profile.CurrentProfileId;
                // Only "1" enables; any other digit stores 0.
                row.SmsEnable = System.Convert.ToByte(object.Equals(match.Groups["enable"].Value, "1"));
                row.SmsLogin = match.Groups["login"].Value;
                row.SmsPassword = match.Groups["password"].Value;
                profile.Sms.AddSmsRow(row);

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                // Gives SMS disabled with an empty login and password.
                return string.Format("P:SSms:0,,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Sms;
            }
        }

    }
}
