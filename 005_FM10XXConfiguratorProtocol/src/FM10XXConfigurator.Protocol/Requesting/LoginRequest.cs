/*
 * Builds the ':CFG_Login:' command with the login text appended verbatim before the end token; a
 * null login formats as empty. ResponsePacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class LoginRequest : IRequestPacket
    {
        private string _login;

        public LoginRequest(string login)
        {
            _login = login;
        }

        private string Login => _login;

        public string Request => string.Format(@":CFG_Login:{0}{1}", Login, Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
