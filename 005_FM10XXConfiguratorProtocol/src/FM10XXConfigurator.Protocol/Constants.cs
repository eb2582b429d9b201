namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// Tokens of the device's serial text protocol.
    /// </summary>
    internal static class Constants
    {
        public const string CRLF = "\r\n";

        public const string RequestPacketEndToken = CRLF;

        public const string ResponsePacketEndToken = CRLF;
    }
}
