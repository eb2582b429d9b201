/*
 * Builds the .clr_reset_reg command plus end token. This request has no parser, so asking it for a
 * response packet through IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Request for clear reset register
    /// </summary>
    internal class ClearResetRegRequest : IRequestPacket
    {
        public string Request => string.Format(".clr_reset_reg{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
