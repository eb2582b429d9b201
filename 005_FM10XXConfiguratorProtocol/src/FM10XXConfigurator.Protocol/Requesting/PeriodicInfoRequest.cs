/*
 * Builds the .info command plus end token, formatted with Globalization.FormatProvider.
 * ResponsePacket through IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests periodic info
    /// </summary>
    internal class PeriodicInfoRequest : IRequestPacket
    {
        public string Request => string.Format(Globalization.FormatProvider, ".info{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
