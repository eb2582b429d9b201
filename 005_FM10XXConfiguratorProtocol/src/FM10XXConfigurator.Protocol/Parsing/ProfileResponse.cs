/*
 * Wraps a raw profile reply string as an IResponsePacket that always reports itself valid without
 * inspecting the text.
 */
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponse : IResponsePacket
    {
        private string _response;

        public ProfileResponse(string response)
        {
            _response = response;
        }

        #region IResponsePacket Members

        public bool IsValid
        {
            get { return true; }
        }

        public string Response
        {
            get { return _response; }
        }

        #endregion
    }
}
