namespace FM10XXConfigurator.Configuration.GSMControls
{
	/// <summary>
	/// SMS settings of one OBD SMS event, kept per PID while the OBD list changes.
	/// </summary>
	public class SmsEventConfiguration
	{
		public SmsEventConfiguration(byte enable, int numberIndex, string smsText)
		{
			Enable = enable;
			NumberIndex = numberIndex;
			SmsText = smsText;
		}

		public byte Enable { get; private set; }

		public int NumberIndex { get; private set; }

		public string SmsText { get; set; }
	}
}
