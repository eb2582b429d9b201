/*
 * GPRS panel bound to row 0 of the profile's GPRS table: the context switch, APN credentials, and
 * the main and backup server domain, port and protocol, with TCP stored as 0 and UDP as 1.
 */
using System.Collections.Generic;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration.GSMControls
{
	public class GprsUserControl : ColumnsPanelUserControl
	{
		private static readonly KeyValuePair<string, byte>[] Protocols =
		{
			new KeyValuePair<string, byte>(Resources.Protocol_TCP, 0),
			new KeyValuePair<string, byte>(Resources.Protocol_UDP, 1)
		};

		public GprsUserControl()
			: base("GPRS", x => x.GPRS)
		{
			AddComboBox("GPRS Context", "Enable", EnableDisable);
			AddTextBox("APN Name", "Apn", 32);
			AddTextBox("APN Username", "UserName", 30);
			AddTextBox("APN Password", "Password", 30);
			AddTextBox("Domain", "MainServerDomain", 50);
			// The range 0–65535 is that of a 16-bit unsigned port number.
			AddNumericUpDown("Port", "MainServerPort", 0, 65535, string.Empty);
			AddComboBox("Protocol", "MainProtocol", Protocols);
			AddTextBox("Backup Domain", "BackupServerDomain", 50);
			AddNumericUpDown("Backup Port", "BackupServerPort", 0, 65535, string.Empty);
			AddComboBox("Backup Protocol", "BackupProtocol", Protocols);
		}
	}
}
