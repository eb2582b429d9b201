/*
 * Builds the 'S:get_param:' command plus end token. ResponsePacket throws NotSupportedException
 * since no parser is attached.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class GetParamRequest : IRequestPacket
    {
        public string Request => string.Format("S:get_param:{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
