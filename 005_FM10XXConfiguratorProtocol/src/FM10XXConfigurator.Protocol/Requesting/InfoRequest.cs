/*
 * Builds the ".info" request followed by the request end token; the base class creates its paired
 * InfoResponse packet.
 */
#region Using Directives

using FM10XXConfigurator.Protocol.Response;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class InfoRequest : RequestPacketBase<InfoResponse>
    {
        public override string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, ".info{0}",
                                     Constants.RequestPacketEndToken);
            }
        }
    }
}
