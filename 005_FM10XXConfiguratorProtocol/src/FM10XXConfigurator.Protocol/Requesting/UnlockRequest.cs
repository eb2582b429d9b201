/*
 * Builds the ":CFG_Unlock:" command carrying the key given at construction, followed by the
 * request end token. The key can be read only inside the class, through the private Key property.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class UnlockRequest : IRequestPacket
    {
        private string _key;

        public UnlockRequest(string key)
        {
            _key = key;
        }


        private string Key
        {
            get
            {
                return _key;
            }
        }

        #region IRequestPacket Members

        public string Request
        {
            get
            {
                // The key is inserted exactly as given, with no escaping or checks.
                return string.Format(":CFG_Unlock:{0}{1}", Key, Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
