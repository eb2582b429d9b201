// Stand-in for the Xceed Extended WPF Toolkit (Xceed.Wpf.Toolkit, not served here): IntegerUpDown and DecimalUpDown
// as plain text boxes holding a number, with only the members the I/O panel uses (Value, Minimum, Maximum, DefaultValue).
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
	public abstract class UpDownBase<T> : TextBox where T : struct, IComparable<T>
	{
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T?), typeof(UpDownBase<T>),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

		public T? Value
		{
			get { return (T?)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		/// <summary>
		/// In this stub these are plain properties, not dependency properties as in the toolkit, so
		/// they cannot be binding targets.
		/// </summary>
		public T? Minimum { get; set; }

		public T? Maximum { get; set; }

		/// <summary>
		/// This stub stores it but never reads it, whereas the toolkit uses it when the text is
		/// empty.
		/// </summary>
		public T? DefaultValue { get; set; }

		protected abstract bool TryParse(string text, out T value);

		private static object CoerceValue(DependencyObject d, object baseValue)
		{
			var box = (UpDownBase<T>)d;
			var value = (T?)baseValue;
			if (value.HasValue && box.Minimum.HasValue && value.Value.CompareTo(box.Minimum.Value) < 0)
				return box.Minimum;
			if (value.HasValue && box.Maximum.HasValue && value.Value.CompareTo(box.Maximum.Value) > 0)
				return box.Maximum;
			return value;
		}

		private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var box = (UpDownBase<T>)d;
			T shown;
			if (box.TryParse(box.Text, out shown) && Equals(shown, e.NewValue))
				return;
			box.Text = e.NewValue == null ? string.Empty : string.Format(CultureInfo.InvariantCulture, "{0}", e.NewValue);
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			T value;
			if (TryParse(Text, out value))
				Value = value;
		}
	}

	public class IntegerUpDown : UpDownBase<int>
	{
		protected override bool TryParse(string text, out int value)
		{
			return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
		}
	}

	public class DecimalUpDown : UpDownBase<decimal>
	{
		protected override bool TryParse(string text, out decimal value)
		{
			return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
		}
	}
}
