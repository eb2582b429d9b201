/*
 * Builds the .get_hw command plus end token. ResponsePacket throws NotSupportedException because
 * no reply parser exists here.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class GetHardwareRequest : IRequestPacket
    {
        public string Request => string.Format(".get_hw{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
