/*
 * Base for value converters that can be used directly as markup extensions. `ProvideValue` hands
 * out one shared instance per derived type, and the derived class supplies both conversion
 * directions.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace FM10XXConfigurator.Configuration.Converters
{
	public abstract class ConverterMarkupExtension<T> : MarkupExtension, IValueConverter
		where T : class, new()
	{
		#region Class Data

		private static T _converter = null;

		#endregion

		#region Class Functions

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			// The static field exists once for each generic argument, so each converter type
			// lazily gets its own single instance.
			return _converter ?? (_converter = new T());
		}

		#endregion

		#region IValueConverter Members

		public abstract object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);

		public abstract object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture);

		#endregion
	}
}
