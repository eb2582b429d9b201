/*
 * Pairs one request with the response packets expected for it. ExecutedSuccessfully is true only
 * when every expected packet reports IsValid, and an empty list counts as success. Reset passes an
 * empty string to each packet's TryMatch and ignores the result.
 */
using System.Collections.Generic;
using System.Linq;
using FM10XXConfigurator.Protocol.Parsing;

namespace FM10XXConfigurator.Protocol
{
    internal class ReadCommand<TRequest, TResponse>
        where TRequest : IRequestPacket where TResponse : IFillProfile
    {
        private readonly TRequest _request;
        private readonly IList<TResponse> _responsePackets;

        public ReadCommand(TRequest request, TResponse expectedResponse)
        {
            _request = request;
            _responsePackets = new List<TResponse>{expectedResponse};
        }

        public ReadCommand(TRequest request, IList<TResponse> expectedResponses)
        {
            _request = request;
            // Keeps the caller's list itself, so changes the caller makes to it later show up
            // here.
            _responsePackets = expectedResponses;
        }

        public TRequest Request
        {
            get { return _request; }
        }

        public IList<TResponse> ResponsePackets
        {
            get { return _responsePackets; }
        }

        public bool ExecutedSuccessfully
        {
            get { return _responsePackets.All(x => x.IsValid); }
        }

        public void Reset()
        {
            foreach (TResponse packet in _responsePackets)
                packet.TryMatch(string.Empty);
        }
    }
}
