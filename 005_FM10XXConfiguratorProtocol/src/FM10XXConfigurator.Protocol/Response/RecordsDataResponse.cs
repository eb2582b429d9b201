/*
 * Decodes a raw records upload buffer. It flags an abort notice and, when both the block header
 * and the end marker are present, copies the bytes between them out of the stream. Unlike the
 * other responses it uses no regex, and Response is empty.
 */
using System;
using System.IO;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class RecordsDataResponse
    {
        private static readonly string protocolString = "f:loaded_block:";
        private static readonly string endOfDataBlock = String.Concat("EndOfDataBlock", Constants.CRLF);
        private static readonly string abortString = "Records Upload Aborted By Host";

        private readonly bool _isValid;
        private readonly byte[] _dataBytes;
        private readonly bool _abort;

        public RecordsDataResponse(MemoryStream memStr)
        {
            _abort = false;
            string str = GpsSerialPortConstants.Encoding.GetString(memStr.ToArray());
            // This check is separate from the data block check, so one buffer can be both aborted
            // and valid.
            if (str.Contains(abortString))
            {
                _abort = true;
            }
            if (str.Contains(protocolString))
            {
                string substr = str.Substring(str.IndexOf(protocolString) + protocolString.Length);
                if (substr.Contains(endOfDataBlock))
                {
                    int length = substr.IndexOf(endOfDataBlock);
                    _dataBytes = new byte[length];
                    // The stream position is taken from the character offset in the decoded
                    // string; for example, a header at offset 10 plus its 15 characters places the
                    // stream at 25, and length bytes are read from there.
                    memStr.Position = str.IndexOf(protocolString) + protocolString.Length;
                    memStr.Read(_dataBytes, 0, length);
                    _isValid = true;
                    return;
                }
            }
            // If either marker is missing, DataBytes stays null.
            _isValid = false;
        }

        public bool IsValid { get { return _isValid; } }

        public string Response { get { return string.Empty; } }
        
        public byte[] DataBytes { get { return _dataBytes; } }

        public bool Abort { get { return _abort; } }
    }
}
