/*
 * Flash-manufacturer request text, built once per instance from a fixed command and end token.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class FlashManufacturerRequest : RequestPacketBase<FlashManResponse>
    {
        private readonly string _request = string.Format(".flash_man{0}", Constants.RequestPacketEndToken);

        public override string Request => _request;
    }
}
