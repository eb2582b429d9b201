namespace FM10XXConfigurator.Common.IOS
{
	/// <summary>
	/// Kinds of I/O elements; each has its display name in the IOType_ resources.
	/// </summary>
	public enum IoType
	{
		DigitalInput1,
		DigitalInput2,
		DigitalInput3,
		AnalogInput1,
		DigitalOutput1,
		DigitalOutput2,
		PDOP,
		HDOP,
		ExternalPowerVoltage,
		GPSPower,
		MovementSensor,
		OdometerValue,
		OperatorCode,
		Speed,
		IButtonId,
		DataMode,
		GSMSignal,
		DeepSleep,
		PCBTemperature,
		Reserved
	}
}
