/*
 * Fixed default-SMS-events command text; its base class declares no typed response.
 */
namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class SetDefaultSmsEventsRequest : RequestPacketBase
    {
        public override string Request => string.Format(Globalization.FormatProvider, ".defevt{0}", Constants.RequestPacketEndToken);
    }
}
