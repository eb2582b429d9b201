namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class SetDefaultSmsEventsRequest : IRequestPacket
    {
        public string Request => string.Format(Globalization.FormatProvider, ".defevt{0}", Constants.RequestPacketEndToken);
    }
}
