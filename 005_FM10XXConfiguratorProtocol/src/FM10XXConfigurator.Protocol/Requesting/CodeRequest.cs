/*
 * Builds the ':CFG_Gen:' command by appending the end token. Requesting a response packet through
 * IRequestPacket throws NotSupportedException.
 */
using System;
using System.Globalization;

namespace FM10XXConfigurator.Protocol.Requesting
{
    public class CodeRequest : IRequestPacket
    {

        public string Request
        {
            get
            {
                return @":CFG_Gen:" + Constants.RequestPacketEndToken;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
