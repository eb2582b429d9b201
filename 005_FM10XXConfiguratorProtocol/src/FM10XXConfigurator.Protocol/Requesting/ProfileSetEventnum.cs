/*
 * Serialises the Eventnum table under S:SMS_EventNumbers:. Without a ResponseRegex override,
 * ResponsePacket throws ArgumentNullException.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetEventnum : SetProfileRequestBase
    {
        public ProfileSetEventnum(Profile profile) : base(profile, "S:SMS_EventNumbers:", "Eventnum") 
        {
        }
    }
}
