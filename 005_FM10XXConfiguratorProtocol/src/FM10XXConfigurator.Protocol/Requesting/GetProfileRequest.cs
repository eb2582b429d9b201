/*
 * Builds a profile read command by placing the number directly after P:get_profile; for example, 3
 * gives P:get_profile3 plus the end token. ResponsePacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class GetProfileRequest : IRequestPacket
    {
        int _profileNum;

        public GetProfileRequest(int profileNum)
        {
            _profileNum = profileNum;
        }

        public string Request
            => string.Format(Globalization.FormatProvider, "P:get_profile{0}{1}", _profileNum, Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
