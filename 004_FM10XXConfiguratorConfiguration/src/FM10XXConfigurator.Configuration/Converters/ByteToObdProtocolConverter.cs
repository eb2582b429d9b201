/*
 * Turns a byte OBD protocol code into a display string for read-only binding. Codes 1 to 10 each
 * name a protocol with its bus speed, any other byte shows "-", and converting back always yields
 * 0.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace FM10XXConfigurator.Configuration.Converters
{
	[ValueConversion(typeof(byte), typeof(string))]
	public class ByteToObdProtocolConverter : ConverterMarkupExtension<ByteToObdProtocolConverter>
	{
		public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Unboxing requires a boxed byte; a boxed int or a null throws here instead of
			// reaching the "-" fallback.
			byte obdProtocol = (byte)value;

			switch(obdProtocol)
			{
				case 1: return "SAE J1850 PWM (41.6 kbaud)";
				case 2: return "SAE J1850 VPW (10.4 kbaud)";
				case 3: return "ISO 9141 -2 (5 baud init, 10.4 kbaud)";
				case 4: return "ISO 14230-4 KWP (5 baud init, 10.4 kbaud)";
				case 5: return "ISO 14230-4 KWP (fast init, 10.4 kbaud)";
				case 6: return "ISO 15765-4 CAN (11 bit ID, 500 kbaud)";
				case 7: return "ISO 15765-4 CAN (29 bit ID, 500 kbaud)";
				case 8: return "ISO 15765-4 CAN (11 bit ID, 250 kbaud)";
				case 9: return "ISO 15765-4 CAN (29 bit ID, 250 kbaud)";
				case 10: return "SAE J1939 CAN (29 bit ID, 250 kbaud)";
			}

			return "-";
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Returns a boxed int 0 whatever the input, so a two-way binding would write 0 to the
			// source.
			return 0;
		}
	}
}
