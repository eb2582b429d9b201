/*
 * Builds the .info command plus end token, the same text PeriodicInfoRequest sends.
 */
namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests periodic info
    /// </summary>
    internal class ActualProfileRequest : RequestPacketBase
    {
        public override string Request
            => string.Format(Globalization.FormatProvider, ".info{0}", Constants.RequestPacketEndToken);
    }
}
