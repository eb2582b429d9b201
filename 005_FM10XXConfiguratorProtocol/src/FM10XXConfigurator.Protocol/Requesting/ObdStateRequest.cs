/*
 * Builds the ".obds:?" request; its reply is mapped to an ObdState value by ObdStateResponse,
 * which waits two seconds.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    using Jalterex.Logging;

    internal class ObdStateRequest : RequestPacketBase<ObdStateResponse>
    {
        public override string Request
        {
            get
            {
                return ".obds:?" + Constants.RequestPacketEndToken;
            }
        }
    }
}
