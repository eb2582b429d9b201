/*
 * Builds the .flash_man command plus end token. ResponsePacket throws NotSupportedException
 * because this request has no parser.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class FlashManRequest : IRequestPacket
    {
        public string Request => string.Format(".flash_man{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
