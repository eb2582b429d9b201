/*
 * Event data that pairs the OBD protocol number with the VIN text; both are set once by the
 * constructor.
 */
namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class ObdInfoEventArgs : System.EventArgs
    {
        public ObdInfoEventArgs(byte protocol, string vin)
        {
            Protocol = protocol;
            Vin = vin;
        }

        public byte Protocol { get; private set; }

        public string Vin { get; private set; }
    }
}
