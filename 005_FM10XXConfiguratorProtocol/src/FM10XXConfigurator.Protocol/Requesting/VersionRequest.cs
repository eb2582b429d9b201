/*
 * Builds the ".version" command terminated by the request end token, formatted with
 * Globalization.FormatProvider. ResponsePacket throws NotSupportedException, so callers must not
 * ask this request for a response parser.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Represents a version request
    /// </summary>
    internal class VersionRequest : IRequestPacket
    {
        #region IRequestPacket Members

        public string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".version{0}", Constants.RequestPacketEndToken);
            }
        }

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
