/*
 * System panel bound to row 0 of the profile's System table, one row per setting. The combo boxes
 * store the byte of the chosen option, and the numeric fields are limited to their ranges.
 */
using System.Collections.Generic;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
	public class SystemUserControl : ColumnsPanelUserControl
	{
		/// <summary>
		/// DeepSleepEnable values 0–3: disabled, GPS sleep, deep sleep, online deep sleep.
		/// </summary>
		private static readonly KeyValuePair<string, byte>[] SleepModes =
		{
			new KeyValuePair<string, byte>(Resources.Disable, 0),
			new KeyValuePair<string, byte>(Resources.GpsSleep, 1),
			new KeyValuePair<string, byte>(Resources.DeepSleep, 2),
			new KeyValuePair<string, byte>(Resources.OnlineDeepSleep, 3)
		};

		/// <summary>
		/// ModeSwitch values: 0 Ignition, 1 Msensor, 2 GPS.
		/// </summary>
		private static readonly KeyValuePair<string, byte>[] MovementSources =
		{
			new KeyValuePair<string, byte>(Resources.Ignition, 0),
			new KeyValuePair<string, byte>(Resources.Msensor, 1),
			new KeyValuePair<string, byte>(Resources.GPS, 2)
		};

		/// <summary>
		/// IgnitionSource values: 0 power voltage, 1 digital input 1.
		/// </summary>
		private static readonly KeyValuePair<string, byte>[] IgnitionSources =
		{
			new KeyValuePair<string, byte>(Resources.PowerVoltage, 0),
			new KeyValuePair<string, byte>(Resources.DigitalInput1, 1)
		};

		/// <summary>
		/// LedIndication values: 0 off, 1 on.
		/// </summary>
		private static readonly KeyValuePair<string, byte>[] OffOn =
		{
			new KeyValuePair<string, byte>(Resources.Off, 0),
			new KeyValuePair<string, byte>(Resources.On, 1)
		};

		/// <summary>
		/// BatteryChargeMode values: 0 charge when needed, 1 charge after ignition on.
		/// </summary>
		private static readonly KeyValuePair<string, byte>[] BatteryChargeModes =
		{
			new KeyValuePair<string, byte>(Resources.ChargeWhenNeeded, 0),
			new KeyValuePair<string, byte>(Resources.ChargeAfterIgnitionOn, 1)
		};

		public SystemUserControl()
			: base("System", x => x.System)
		{
			AddComboBox("Sleep Mode", "DeepSleepEnable", SleepModes);
			AddNumericUpDown("Sleep Timeout", "SleepTMO", 1, 3000, "min");
			AddComboBox("Movement Source", "ModeSwitch", MovementSources);
			AddComboBox("Ignition Source", "IgnitionSource", IgnitionSources);
			AddComboBox("Static Navigation", "StaticNavigation", EnableDisable);
			AddComboBox("Saving/Sending without Time Sync", "SavingSendingWithoutSync", EnableDisable);
			// Both voltage levels accept 0 to 30000 mV, that is up to 30 V.
			AddNumericUpDown("High Voltage Level", "HighVoltageLevel", 0, 30000, "mV");
			AddNumericUpDown("Low Voltage Level", "LowVoltageLevel", 0, 30000, "mV");
			AddComboBox("LED Indication", "LedIndication", OffOn);
			AddComboBox("Battery Charge Mode", "BatteryChargeMode", BatteryChargeModes);
		}
	}
}
