/*
 * Maps a byte flag to a checkbox-style bool: any nonzero byte becomes true, and anything that
 * isn't a byte becomes false. Going back, true gives 1 and anything else 0, so a stored 5 is
 * written back as 1.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace FM10XXConfigurator.Configuration.Converters
{
	[ValueConversion(typeof(byte), typeof(bool))]
	public class ByteToBooleanConverter : ConverterMarkupExtension<ByteToBooleanConverter>
	{
		#region IValueConverter Members

		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is byte)
			{
				return (byte)value != 0;
			}
			return false;
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is bool)
			{
				return ((bool)value) ? (byte)1 : (byte)0;
			}
			return (byte)0;
		}
		#endregion
	}
}
