/*
 * Builds the upload acknowledgement: f:upload_ok when constructed with true, f:upload_nok with
 * false, each followed by the end token. ResponsePacket throws NotSupportedException.
 */
using System;

namespace FM10XXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Requests records upload acknowledge
    /// </summary>
    internal class RecordsUploadAck : IRequestPacket
    {
        private bool _uploadOk;

        public RecordsUploadAck(bool ok)
        {
            _uploadOk = ok;
        }

        public string Request => (_uploadOk ? "f:upload_ok" : "f:upload_nok") + Constants.RequestPacketEndToken;

        IResponsePacket IRequestPacket.ResponsePacket(string input)
        {
            throw new NotSupportedException();
        }
    }
}
