/*
 * Builds the odometer write request; its SaveOdometerResponse reply reports whether the device
 * saved the value.
 */
using FM10XXConfigurator.Protocol.Response;

namespace FM10XXConfigurator.Protocol.Requesting
{
    using Jalterex.Logging;

    internal class SaveOdometerRequest : RequestPacketBase<SaveOdometerResponse>
    {
        private readonly int _odometerValue;

        public SaveOdometerRequest(int odometerValue)
        {
            _odometerValue = odometerValue;
        }

        public override string Request
        {
            get
            {
                // For example, 12345 gives "S:ODO:12345"; the value is sent exactly as given, with
                // no range check.
                return "S:ODO:" + _odometerValue + Constants.RequestPacketEndToken;
            }
        }
    }
}
