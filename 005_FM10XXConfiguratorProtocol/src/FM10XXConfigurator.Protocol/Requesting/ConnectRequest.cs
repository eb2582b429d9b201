using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ConnectRequest : IRequestPacket
    {

        public string Request
        {
            get
            {
                var packet = string.Format(Globalization.FormatProvider, ":CFG_Connect:{0}", Constants.RequestPacketEndToken);
                return packet;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
