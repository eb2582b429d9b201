/*
 * Turns the SMS event numbers reply into Eventnum rows of the current profile, one row per
 * comma-separated phone number, with the list index as the row id. It also supplies a default
 * reply that holds ten empty numbers.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseEventNumbers : FillProfileBase, IGlobalProfileResponse
    {
        /// <summary>
        /// Matches up to nine comma-terminated numbers, each an optional '+' and up to 16 digits,
        /// then a final run of digits; each of the nine is optional, so replies with fewer commas
        /// also match.
        /// </summary>
        private static readonly Regex EventNumbersRegex = new Regex
        (
            @"S:SMS_EventNumbers:(?<smsPhoneNum>((\x2B?\d{0,16},)?){9}\d*)\s*" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override void FillProfile(Profile profile)
        {
            // Split keeps empty entries, so the default reply with nine commas gives ten empty
            // strings and so ten rows with ids 0 to 9.
            var authNumbers = ResponseMatch.Groups["smsPhoneNum"].Value.Split(',');

            for (var index = 0; index < authNumbers.Length; index++)
            {
                var authNumber = authNumbers[index];
                var newRow = profile.Eventnum.NewEventnumRow();
                newRow.ProfileId = profile.CurrentProfileId;
                newRow.EventnumId = index;
                newRow.AuthPhoneNum = authNumber;
                profile.Eventnum.AddEventnumRow(newRow);
            }
        }

        public override string DefaultValue
        {
            get { return string.Format("S:SMS_EventNumbers:,,,,,,,,,{0}", Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return EventNumbersRegex; }
        }
    }
}
