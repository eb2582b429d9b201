/*
 * Builds the argument-free ":simpin_stt:" command plus the request end token. It offers no
 * response parser, so ResponsePacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    public class SimPinRequest : IRequestPacket
    {
        #region IRequestPacket Members

        public string Request
        {
            get
            {
                return string.Format(":simpin_stt:{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
