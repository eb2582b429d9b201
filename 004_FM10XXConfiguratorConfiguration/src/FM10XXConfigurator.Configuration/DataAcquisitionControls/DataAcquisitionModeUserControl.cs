/*
 * Panels for the sModes table, one per network mode. Each shows an On Stop block bound to row
 * onStopModeId and an On Moving block bound to the next row, so Home, Roaming and Unknown use rows
 * 0–1, 2–3 and 4–5.
 */
namespace FM10XXConfigurator.Configuration.DataAcquisitionControls
{
	/// <summary>
	/// Data acquisition settings of one network mode: its "on stop" and "on moving" rows of the sModes table.
	/// </summary>
	public class DataAcquisitionModeUserControl : ColumnsPanelUserControl
	{
		protected DataAcquisitionModeUserControl(string title, int onStopModeId)
			: base(title, x => x.sModes)
		{
			AddHeading("On Stop");
			AddMode(onStopModeId);
			AddHeading("On Moving");
			AddMode(onStopModeId + 1);
		}

		private void AddMode(int modeId)
		{
			// The modeId passed as row selects the sModes row and keeps control names unique, e.g.
			// MinPeriod0 and MinPeriod1.
			AddNumericUpDown("Min Period", "MinPeriod", 0, 2592000, "s", modeId);
			AddNumericUpDown("Min Distance", "MinDistance", 0, 65535, "m", modeId);
			AddNumericUpDown("Min Angle", "MinAngle", 0, 180, "°", modeId);
			AddNumericUpDown("Min Saved Records", "MinSavedRecords", 1, 255, string.Empty, modeId);
			AddNumericUpDown("Send Period", "SendPeriod", 0, 2592000, "s", modeId);
			AddTextBox("SMS Week Time", "SmsWeekTime", 100, modeId);
		}
	}

	public class HomeUserControl : DataAcquisitionModeUserControl
	{
		public HomeUserControl()
			: base("Data Acquisition Mode: Home", 0)
		{
		}
	}

	public class RoamingUserControl : DataAcquisitionModeUserControl
	{
		public RoamingUserControl()
			: base("Data Acquisition Mode: Roaming", 2)
		{
		}
	}

	public class UnknowUserControl : DataAcquisitionModeUserControl
	{
		public UnknowUserControl()
			: base("Data Acquisition Mode: Unknown", 4)
		{
		}
	}
}
