/*
 * Builds the f:upload_records command plus end token. Requesting a response packet through
 * IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests records upload
    /// </summary>
    internal class RecordsUploadRequest : IRequestPacket
    {
        public string Request => string.Format(Globalization.FormatProvider, "f:upload_records{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
