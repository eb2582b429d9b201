/*
 * Builds the f:get_records_info command plus end token. Requesting a response packet through
 * IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests records info
    /// </summary>
    internal class RecordsInfoRequest : IRequestPacket
    {
        public string Request
            => string.Format(Globalization.FormatProvider, "f:get_records_info{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
