/*
 * Generic response: the regex is matched once at construction, and Response is the whole matched
 * text. With the default empty input, IsValid holds only if the regex accepts an empty string.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    public class ResponsePacketBase : IResponsePacket
    {
        protected Regex _responseRegex;
        protected Match _responseMatch;

        public ResponsePacketBase(Regex responseRegex, string input = "")
        {
            _responseRegex = responseRegex;
            _responseMatch = _responseRegex.Match(input);
        }

        public virtual bool IsValid => _responseMatch.Success;

        public virtual string Response => _responseMatch.Value;
    }
}
