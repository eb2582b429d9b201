/*
 * Builds the .get_reset_reg command plus end token. Unlike its siblings, ResponsePacket is public
 * here, but it still throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Request for reset register
    /// </summary>
    internal class GetResetRegRequest : IRequestPacket
    {
        public string Request => string.Format(".get_reset_reg{0}", Constants.RequestPacketEndToken);

        public IResponsePacket ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
