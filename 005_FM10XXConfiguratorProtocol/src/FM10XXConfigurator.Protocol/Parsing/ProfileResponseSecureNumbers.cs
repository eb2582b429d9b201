/*
 * Parses the authorised phone number reply into one Securnum row per comma-separated entry and
 * stores each number as text. An entry may start with "+" and holds up to sixteen digits. The
 * pattern allows up to nine comma-terminated entries followed by a last one, so a full reply
 * yields ten rows.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseSecureNumbers : FillProfileBase, IProfileResponse
    {
        private static readonly Regex SecureNumberRegex = new Regex(
                   @"P:SSecurnum:(?<authPhoneNum>((\x2B?\d{0,16},)?){9}\d*)\s*" + Constants.ResponsePacketEndToken,
                   RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            // Empty entries are not removed; each one becomes a row with an empty number.
            string[] phoneNumbers = ResponseMatch.Groups["authPhoneNum"].Value.Split(',');
            foreach (var num in phoneNumbers)
            {
                Profile.SecurnumRow numberRow = profile.Securnum.NewSecurnumRow();
                numberRow.ProfileId = profile.CurrentProfileId;
                numberRow.AuthPhoneNum = num;
                profile.Securnum.AddSecurnumRow(numberRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                // Nine commas give ten empty entries, so the default fills ten rows with empty
                // numbers.
                return string.Format("P:SSecurnum:,,,,,,,,,{0}", Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return SecureNumberRegex; }
        }
    }
}
