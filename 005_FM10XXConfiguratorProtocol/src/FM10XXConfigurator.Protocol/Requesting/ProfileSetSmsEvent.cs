/*
 * Serialises only the current SmsEvent row under S:SMS_Event:. ResponsePacket throws
 * ArgumentNullException since no ResponseRegex is set.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSmsEvent : SetProfileRequestBase
    {
        public ProfileSetSmsEvent(Profile profile) : base(profile, "S:SMS_Event:", "SmsEvent")
        {
        }
    }
}
