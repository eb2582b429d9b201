/*
 * Builds the ".obdi" request; the reply is read through the paired ObdInfoResponse, which captures
 * the protocol and VIN.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    using Jalterex.Logging;

    internal class ObdInfoRequest : RequestPacketBase<ObdInfoResponse>
    {
        public override string Request
        {
            get
            {
                return ".obdi" + Constants.RequestPacketEndToken;
            }
        }
    }
}
