/*
 * Builds the ':CFG_Connect:' command plus the end token. There is no response parser, so
 * ResponsePacket through IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ConnectRequest : IRequestPacket
    {

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ":CFG_Connect:{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
