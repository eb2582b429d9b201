/*
 * Battery-level request: a fixed command plus end token, answered by BatteryLevelResponse.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class BatteryLevelRequest : RequestPacketBase<BatteryLevelResponse>
    {
        public override string Request => ".bat_proc" + Constants.RequestPacketEndToken;
    }
}
