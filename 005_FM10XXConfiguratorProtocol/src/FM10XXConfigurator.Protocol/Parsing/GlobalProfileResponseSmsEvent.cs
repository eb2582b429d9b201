/*
 * Turns the reply for one SMS event, chosen by its id, into a SmsEvent row of the current profile,
 * holding the enable flag, the number index and up to 60 characters of text.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class GlobalProfileResponseSmsEvent : FillProfileBase, IGlobalProfileResponse
    {
        private readonly Regex _smsEventRegex;
        private readonly int _smsEventId;

        public GlobalProfileResponseSmsEvent(int smsEventId)
        {
            _smsEventId = smsEventId;
            // The id is built into the pattern, so each instance accepts only the reply for its
            // own event; for example, id 7 matches 'S:SMS_Event:7,1,3,Hello' followed by the end
            // token. Each instance compiles its own regex, so the extension that adds events 0 to
            // 53 builds 54 of them.
            _smsEventRegex = new Regex
            (
                "S:SMS_Event:" + smsEventId + @",(?<enable>\d),(?<numberIndex>\d),(?<text>[^\r]{0,60})" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );
        }

        public override void FillProfile(Profile profile)
        {
            var newRow = profile.SmsEvent.NewSmsEventRow();
            newRow.ProfileId = profile.CurrentProfileId;
            newRow.EventnumId = _smsEventId;
            newRow.Eventnum = (byte)_smsEventId;
            // Only the exact text "1" gives 1; any other digit gives 0.
            newRow.Enable = System.Convert.ToByte(Equals(ResponseMatch.Groups["enable"].Value, "1"));
            byte numberIndex;
            // The group is a single digit, so this parse succeeds whenever the pattern matched; if
            // it didn't, NumberIndex is left unassigned.
            if (byte.TryParse(ResponseMatch.Groups["numberIndex"].Value, NumberStyles.Integer, Globalization.FormatProvider, out numberIndex))
            {
                newRow.NumberIndex = numberIndex;
            }
            newRow.Text = ResponseMatch.Groups["text"].Value;
            profile.SmsEvent.AddSmsEventRow(newRow);
        }

        public override string DefaultValue
        {
            get { return string.Format("S:SMS_Event:{0},0,0,{1}", _smsEventId, Constants.ResponsePacketEndToken); }
        }

        public override Regex ResponseRegex
        {
            get { return _smsEventRegex; }
        }
    }
}
