using System;


namespace FM10XXConfigurator.Protocol.Requesting
{
	/// <summary>
	/// Before flashing the FM10XX device it is important to determine, if it is in
	/// proper mode to start the flashing procedure. 
	/// If the target device is in UART boot mode it should be set to DFU mode.
	/// Sending the uart_boot command enters DFU mode.
	/// </summary>
	internal class UartBootModeSetRequest : IRequestPacket
	{
		#region IRequestPacket Members

		public string Request
		{
			get
			{
				return string.Format(Globalization.FormatProvider, ".run_uart_boot_mode{0}", Constants.RequestPacketEndToken);
			}
		}

		/// <summary>
		/// This command has no typed reply; any call to ResponsePacket throws
		/// NotSupportedException.
		/// </summary>
		IResponsePacket IRequestPacket.ResponsePacket(string input)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
