/*
 * Carries one battery level integer to event handlers; it is set in the constructor and read-only
 * afterwards.
 */
namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class BatteryLevelReceivedEventArgs : System.EventArgs
    {
        public BatteryLevelReceivedEventArgs(int batteryLevel)
        {
            BatteryLevel = batteryLevel;
        }
        
        public int BatteryLevel { get; private set; }
    }
}
