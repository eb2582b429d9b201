/*
 * Enumerations of IO event generation modes, geofence shapes, IO enabled status and logical
 * operands, each with fixed integer or byte values.
 */
namespace FM10XXConfigurator.Common
{
    public enum IOEventGenerating : int
    {
        EventOnExit = 0,

        EventOnEntrance = 1,

        EventOnBoth = 2,

        Monitoring = 3,

        Hysteresis = 4,

        OnChange = 5
    }


	public enum GeofencingShape : int
	{
		Circle = 0,
		Rectangle = 1
	}

    public enum IOStatus : byte
    {
        Disabled = 0,

        Enabled = 1
    }

    public enum IOOperand : int
    {
        Or = 0,

        And = 1,
    }
}
