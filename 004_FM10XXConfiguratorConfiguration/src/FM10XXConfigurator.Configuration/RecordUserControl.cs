/*
 * Records panel bound to row 0 of the profile's Record table: the sort mode (FromNewest 0,
 * FromOldest 1), data link and server response timeouts in seconds, and the maximum packet size in
 * bytes.
 */
using System.Collections.Generic;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
	public class RecordUserControl : ColumnsPanelUserControl
	{
		private static readonly KeyValuePair<string, byte>[] SortModes =
		{
			new KeyValuePair<string, byte>(Resources.FromNewest, 0),
			new KeyValuePair<string, byte>(Resources.FromOldest, 1)
		};

		public RecordUserControl()
			: base("Records", x => x.Record)
		{
			AddComboBox("Sorting", "SortMode", SortModes);
			AddNumericUpDown("Active Data Link Timeout", "RefreshTimeout", 0, 259200, "s");
			AddNumericUpDown("Server Response Timeout", "ServerResponseTmo", 5, 300, "s");
			AddNumericUpDown("Max Packet Size", "MaxPacketSize", 1, 1024, "B");
		}
	}
}
