/*
 * Builds the .id command plus end token. Requesting a response packet through IRequestPacket
 * throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests ping
    /// </summary>
    internal class PingRequest : IRequestPacket
    {
        public string Request => string.Format(Globalization.FormatProvider, ".id{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
