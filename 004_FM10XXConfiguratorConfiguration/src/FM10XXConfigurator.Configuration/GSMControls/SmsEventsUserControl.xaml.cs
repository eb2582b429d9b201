using System.Collections.Generic;
using System.Data;
using System.Linq;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Configuration.GSMControls
{
	/// <summary>
	/// SMS events editor over the Profile's SmsEvent table: enable, predefined number and text of each event.
	/// Its last rows are the OBD SMS events, one per place of the OBD list.
	/// </summary>
	public partial class SmsEventsUserControl
	{
		private const int ObdSmsEventCount = 20;

		public SmsEventsUserControl()
		{
			ObdSmsEvents = Enumerable.Range(0, ObdSmsEventCount).Select(x => new ObdSmsEvent()).ToList();
			InitializeComponent();
			ObdSmsEventsItemsControl.ItemsSource = ObdSmsEvents;
		}

		public List<ObdSmsEvent> ObdSmsEvents { get; private set; }

		public IList<KeyValuePair<byte, string>> Numbers { get; private set; }

		public void SetDataBindings(Profile profile)
		{
			Numbers = profile.Eventnum.Select((x, i) => new KeyValuePair<byte, string>((byte)i, (i + 1) + ": " + x.AuthPhoneNum)).ToList();
			DataContext = null;
			DataContext = this;

			var smsEvents = new DataView(profile.SmsEvent, string.Empty, "EventnumId", DataViewRowState.CurrentRows);
			var firstObdSmsEvent = smsEvents.Count - ObdSmsEventCount;
			SmsEventsItemsControl.ItemsSource = smsEvents.Cast<DataRowView>().Take(firstObdSmsEvent).ToList();
			for (var i = 0; i < ObdSmsEventCount; i++)
			{
				ObdSmsEvents[i].RowView = smsEvents[firstObdSmsEvent + i];
			}
		}
	}
}
