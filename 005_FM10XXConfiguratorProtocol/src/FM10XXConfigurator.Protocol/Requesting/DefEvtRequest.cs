/*
 * Builds the .defevt command plus end token. ResponsePacket always throws NotSupportedException,
 * since no reply parser is attached.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class DefEvtRequest : IRequestPacket
    {
        public string Request => string.Format(Globalization.FormatProvider, ".defevt{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
