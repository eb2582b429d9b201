/*
 * Shows the SMS event settings for the profile's OBD parameters in a hosted SmsEventsUserControl,
 * one event per row of the first 20 OBD list rows. On data binding it takes a snapshot of each
 * row's enable flag, number index and text, keyed by the row's PID, and fills in the descriptions.
 * When editing ends or the panel becomes visible, SetObdSmsText first writes the snapshot back by
 * PID, and GetOldObdSmsText then takes a fresh snapshot. Because of this order, settings follow
 * their PID if the OBD list rows were rearranged in the meantime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration.Obd;
using ObdListRow = FM10XXConfigurator.Common.Profile.ObdListRow;

namespace FM10XXConfigurator.Configuration.GSMControls
{
	public partial class SmsEventsShellUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		/// <summary>
		/// Number of OBD list rows and ObdSmsEvents entries read by each loop; both must hold at
		/// least this many items or indexing throws.
		/// </summary>
		private const int ObdSmsEventCount = 20;

		/// <summary>
		/// Snapshot of SMS settings keyed by PID, refilled by GetOldObdSmsText and read by
		/// SetObdSmsText.
		/// </summary>
		private readonly Dictionary<byte, SmsEventConfiguration> _oldObdSmsEventConfigurations;
		private readonly SmsEventsUserControl _smsEventsUserControl;

		public SmsEventsShellUserControl()
		{
			InitializeComponent();

			_oldObdSmsEventConfigurations = new Dictionary<byte, SmsEventConfiguration>();

			_smsEventsUserControl = new SmsEventsUserControl();
			elementHost.Child = _smsEventsUserControl;
			elementHost.CreateControl();
			this.CreateControl();

			VisibleChanged += OnVisibleChanged;
		}

		public override void EndEdit()
		{
			base.EndEdit();

			SetObdSmsText();
			GetOldObdSmsText();
		}

		protected override void SetDataBindings()
		{
			base.SetDataBindings();

			_smsEventsUserControl.SetDataBindings(Profile);

			GetOldObdSmsText();
			SetObdSmsDescriptions();
		}

		public void DisplayObdSmsEvents(bool display = true)
		{
			_smsEventsUserControl.ObdSmsEvents.ForEach(x => x.Visible = display);
		}

		/// <summary>
		/// Gets old OBD SMS texts.
		/// </summary>
		private void GetOldObdSmsText()
		{
			if (Profile == null)
				return;

			const string emptySmsText = "Not Configured";
			_oldObdSmsEventConfigurations.Clear();
			// Key 0 holds a placeholder, so rows whose PID is 0 get "Not Configured" in
			// SetObdSmsText; Add throws if two rows carry the same nonzero PID.
			_oldObdSmsEventConfigurations.Add(0, new SmsEventConfiguration(0, 0, emptySmsText));

			var obdSmsEvents = _smsEventsUserControl.ObdSmsEvents;
			for (int i = 0; i < ObdSmsEventCount; i++)
			{
				var obdListRow = (ObdListRow)Profile.ObdList.Rows[i];
				byte pid = obdListRow.Pid;

				// Unused rows are skipped and fall back to the key 0 placeholder.
				if (pid == 0)
				{
					continue;
				}

				ObdSmsEvent obdSmsEvent = obdSmsEvents[i];

				byte enable = obdSmsEvent.Enable;
				int numberIndex = obdSmsEvent.NumberIndex;
				string text = obdSmsEvent.SmsText;

				_oldObdSmsEventConfigurations.Add(pid, new SmsEventConfiguration(enable, numberIndex, text));
			}
		}

		private void SetObdSmsText()
		{
			if (Profile == null)
				return;

			const string emptySmsText = "Not Configured";
			List<ObdSmsEvent> obdSmsEvents = _smsEventsUserControl.ObdSmsEvents;
			for (int i = 0; i < ObdSmsEventCount; i++)
			{
				var obdListRow = (ObdListRow)Profile.ObdList.Rows[i];
				byte pid = obdListRow.Pid;
				ObdSmsEvent obdSmsEvent = obdSmsEvents[i];
				// FirstOrDefault yields null for a PID missing from AllParameters, such as 0.
				string smsText = ObdParameter.AllParameters.Where(x => x.Pid == pid).Select(x => x.Description).FirstOrDefault();
				obdSmsEvent.SetDescription(smsText);

				// A PID missing from the snapshot gets a disabled configuration with number index
				// 0 and the description as its text.
				SmsEventConfiguration configuration = _oldObdSmsEventConfigurations.TryGetValue(pid, out configuration)
					? configuration
					: new SmsEventConfiguration(0, 0, smsText);

				// Only the placeholder text is replaced, e.g. PID 0x0D stored as "Not Configured"
				// becomes "Vehicle speed"; for PID 0 the description is null, so the placeholder
				// stays.
				if (!string.IsNullOrEmpty(smsText) && !string.IsNullOrEmpty(configuration.SmsText) && configuration.SmsText.Equals(emptySmsText))
					configuration.SmsText = smsText;

				obdSmsEvent.SetSmsEventConfiguration(pid, configuration);
			}
		}

		private void SetObdSmsDescriptions()
		{
			if (Profile == null)
				return;

			List<ObdSmsEvent> obdSmsEvents = _smsEventsUserControl.ObdSmsEvents;
			for (int i = 0; i < ObdSmsEventCount; i++)
			{
				var obdListRow = (ObdListRow)Profile.ObdList.Rows[i];
				byte pid = obdListRow.Pid;
				ObdSmsEvent obdSmsEvent = obdSmsEvents[i];

				string smsText = ObdParameter.AllParameters.Where(x => x.Pid == pid).Select(x => x.Description).FirstOrDefault();
				obdSmsEvent.SetDescription(smsText);
			}
		}

		private void OnVisibleChanged(object sender, EventArgs e)
		{
			// Pushes the snapshot back only when the panel is being shown, not when it is hidden.
			if (Visible)
			{
				SetObdSmsText();
				GetOldObdSmsText();
			}
		}
	}
}
