/*
 * Builds the ".pids" request; its paired PidResponse parses five unsigned mask numbers and waits
 * five seconds.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    using Jalterex.Logging;

    internal class PidRequest : RequestPacketBase<PidResponse>
    {
        public override string Request
        {
            get
            {
                return ".pids" + Constants.RequestPacketEndToken;
            }
        }
    }
}
