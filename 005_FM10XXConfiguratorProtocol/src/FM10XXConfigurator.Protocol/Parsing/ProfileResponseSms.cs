/*
 * Parses the SMS settings reply into one Sms row: an enable digit, an incoming-call digit, and a
 * login and password. The login and password may be empty but cannot contain a comma or a carriage
 * return.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseSms : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SmsRegex = new Regex(
                    @"P:SSms:(?<enable>\d),(?<onIncommingCall>\d),(?<login>[^,\r]*),(?<password>[^,\r]*)" + Constants.ResponsePacketEndToken,
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            Profile.SmsRow smsRow = profile.Sms.NewSmsRow();
            smsRow.ProfileId = profile.CurrentProfileId;
            // Only "1" enables SMS; any other digit stores 0.
            smsRow.SmsEnable = Convert.ToByte(ResponseMatch.Groups["enable"].Value.Equals("1"));
            // The group is a single digit, so the value always fits a byte.
            smsRow.OnIncommingCall = byte.Parse(ResponseMatch.Groups["onIncommingCall"].Value, CultureInfo.InvariantCulture);
            smsRow.SmsLogin = ResponseMatch.Groups["login"].Value;
            smsRow.SmsPassword = ResponseMatch.Groups["password"].Value;
            profile.Sms.AddSmsRow(smsRow);
        }

        public override string DefaultValue
        {
            get
            {
                // The default has enable 0, incoming call 0, and an empty login and password.
                return string.Format("P:SSms:0,0,,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return SmsRegex; }
        }
    }
}
