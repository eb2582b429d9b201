/*
 * Builds the f:upload_abort command plus end token. Requesting a response packet through
 * IRequestPacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests records upload abort
    /// </summary>
    internal class RecordsUploadAbortRequest : IRequestPacket
    {
        public string Request => string.Format(Globalization.FormatProvider, "f:upload_abort{0}", Constants.RequestPacketEndToken);

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
