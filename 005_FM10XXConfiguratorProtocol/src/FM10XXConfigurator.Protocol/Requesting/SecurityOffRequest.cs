/*
 * Builds the ":CFG_SecurityOff:" command terminated by the request end token. Callers must not ask
 * it for a response packet, because ResponsePacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Disables security module when secnum machanism is off
    /// </summary>
    internal class SecurityOffRequest : IRequestPacket
    {
        #region IRequestPacket Members

        public string Request
        {
            get
            {
                return string.Format(":CFG_SecurityOff:{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
