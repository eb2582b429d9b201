/*
 * Builds the ":simpin_reg:" command with the supplied PIN and the request end token. The PIN is
 * also exposed through Pin.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    public class SimPinRegRequest : IRequestPacket
    {
        private string _pin;

        public SimPinRegRequest(String pin)
        {
            _pin = pin;
        }
        #region IRequestPacket Members
        public string Request
        {
            get
            {
                // A pin of "1234" produces ":simpin_reg:1234" followed by the end token. A null
                // pin formats as nothing.
                return string.Format(":simpin_reg:{0}{1}", Pin, Constants.RequestPacketEndToken);
            }
        }

        public string Pin
        {
            get
            {
                return _pin;
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
