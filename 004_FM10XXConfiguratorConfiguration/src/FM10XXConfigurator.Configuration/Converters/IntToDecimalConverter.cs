/*
 * Shows a stored integer as a decimal scaled by a power of ten taken from the converter parameter,
 * and scales typed values back to integers.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;

namespace FM10XXConfigurator.Configuration.Converters
{
	[ValueConversion(typeof(int), typeof(decimal))]
	public class IntToDecimalConverter : ConverterMarkupExtension<IntToDecimalConverter>
	{
		public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var number = (int)value;
			var decimalDigits = GetDecimalDigitsParameter(parameter);

			// With parameter "2", 1234 becomes 1234 / 100 = 12.34.
			return number / (decimal)Math.Pow(10, decimalDigits);
		}

		public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			decimal number;

			if (value == null)
			{
				number = 0M;
			}
			else if (value is decimal)
			{
				number = (decimal)value;
			}
			else if (!decimal.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.CurrentCulture, out number))
			{
				// Unparseable text returns `UnsetValue`, so the binding leaves the source value
				// unchanged.
				return DependencyProperty.UnsetValue;
			}

			var decimalDigits = GetDecimalDigitsParameter(parameter);
			// With parameter "2", 12.345 becomes 1234.5, and the int cast truncates it to 1234.
			return (int)(number * (int)Math.Pow(10, decimalDigits));
		}

		private static int GetDecimalDigitsParameter(object parameter)
		{
			var decimalDigits = 0;

			if (parameter is string)
			{
				// A missing, non-string or unparseable parameter leaves 0, which means no scaling
				// (factor 1).
				int.TryParse((parameter as string), NumberStyles.Number, CultureInfo.InvariantCulture, out decimalDigits);
			}

			return decimalDigits;
		}
	}
}
