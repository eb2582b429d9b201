/*
 * Builds the 'S:write_param:' command plus end token. Requesting a response packet through
 * IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class WriteParamRequest : IRequestPacket
    {
        public string Request => string.Format("S:write_param:{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
