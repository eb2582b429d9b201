/*
 * Edits one I/O element's settings in a WPF control that binds to itself and reads and writes the
 * enable flag and the low and high levels directly in a DataRowView row of the profile's IO table.
 * The constructor copies the name, units and numeric limits from the IoElement into the child
 * controls. SetDataBindings must then attach the row; until it does, Enable reads false and both
 * levels read 0. Any change to the row, or through the properties, re-raises PropertyChanged for
 * the row-backed values. IDataErrorInfo flags both levels whenever the high level is below the low
 * one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Common.IOS;
using FM10XXConfigurator.Configuration.Annotations;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration.ControlsEx
{
  /// <summary>
  /// Interaction logic for IoElementUserControl.xaml
  /// </summary>
  public partial class IoElementUserControl : INotifyPropertyChanged, IDataErrorInfo
  {
    public IoElementUserControl(IoElement ioElement)
    {
      InitializeComponent();

      // Binding against this instance lets the XAML reach Enable, LowLevel, HighLevel and Visible
      // directly.
      DataContext = this;

      NameTextBlock.Text = ioElement.Name;
      Units.Text = ioElement.Units;

      PriorityComboBox.ItemsSource = Priorities;

      EventComboBox.ItemsSource = Events;

      LowDecimalUpDown.Minimum = ioElement.LowMin;
      LowDecimalUpDown.Maximum = ioElement.LowMax;

      HighDecimalUpDown.Minimum = ioElement.HighMin;
      HighDecimalUpDown.Maximum = ioElement.HighMax;

      // The averaging count has a fixed lower bound of 1, while its upper bound comes from the
      // element.
      AverageIntegerUpDown.Minimum = 1;
      AverageIntegerUpDown.Maximum = ioElement.AvgMax;

      // Both level boxes share one handler that rounds their text when focus leaves.
      LowDecimalUpDown.LostFocus += HighLow_LostFocus;
      HighDecimalUpDown.LostFocus += HighLow_LostFocus;

      Index = ioElement.Id;
      IoType = ioElement.IoType;

      // Hidden, not Collapsed, keeps the box's layout space when averaging is off.
      AverageIntegerUpDown.Visibility = ioElement.AveragingEnabled ? Visibility.Visible : Visibility.Hidden;

      Mandatory = ioElement.Mandatory;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public event EventHandler<EventArgs> EnableChanged;

    public bool Mandatory { get; private set; }

    public int Index { get; private set; }

    public IoType IoType { get; private set; }

    private bool _visible;

    public bool Visible
    {
      // A mandatory element always reports visible whatever was set, although the setter still
      // stores and announces changes to _visible.
      get { return Mandatory || _visible; }
      set
      {
        if (value.Equals(_visible))
          return;

        _visible = value;
        OnPropertyChanged(@"Visible");
      }
    }

    private DataRowView _rowView;
    
    public DataRowView RowView
    {
      get { return _rowView; }
      set
      {
        if (Equals(value, _rowView))
          return;

        // Detaching from the old row stops it from forwarding notifications after it has been
        // replaced.
        if (_rowView != null)
          _rowView.PropertyChanged -= RowViewPropertyChanged;

        _rowView = value;

        _rowView.PropertyChanged += RowViewPropertyChanged;

        // Every row-backed property is re-announced because its value now comes from a different
        // row.
        OnPropertyChanged(@"RowView");
        OnPropertyChanged(@"Enable");
        OnPropertyChanged(@"LowLevel");
        OnPropertyChanged(@"HighLevel");
      }
    }

    /// <summary>
    /// Pairs byte codes with localized labels for the priority combo box.
    /// </summary>
    private static readonly KeyValuePair<byte, string>[] Priorities = new[]
    {
      new KeyValuePair<byte, string>(0, Properties.Resources.Priority_Low),
      new KeyValuePair<byte, string>(1, Properties.Resources.Priority_High),
      new KeyValuePair<byte, string>(2, Properties.Resources.Priority_Panic)
    };

    private static readonly KeyValuePair<byte, string>[] Events = new[]
    {
      new KeyValuePair<byte, string>(0, Properties.Resources.EventOnExit),
      new KeyValuePair<byte, string>(1, Properties.Resources.EventOnEntrance),
      new KeyValuePair<byte, string>(2, Properties.Resources.EventOnBoth),
      new KeyValuePair<byte, string>(3, Properties.Resources.Monitoring),
      new KeyValuePair<byte, string>(4, Properties.Resources.Hysteresis),
      new KeyValuePair<byte, string>(5, Properties.Resources.OnChange)
    };

    public bool Enable
    {
      // Reads the column on every access, so edits made to the row elsewhere show without a cached
      // copy.
      get { return RowView != null && Convert.ToBoolean(RowView[@"Enable"]); }
      set
      {
        // Writes only when a row is attached and the value differs, so a binding round trip does
        // not re-raise events.
        if (RowView == null || value.Equals(Convert.ToBoolean(RowView[@"Enable"])))
          return;

        RowView[@"Enable"] = value;
        // EnableChanged fires before PropertyChanged for the same change.
        OnEnableChanged();
        OnPropertyChanged(@"Enable");
      }
    }

    public decimal LowLevel
    {
      get { return RowView != null ? Convert.ToDecimal(RowView[@"LowLevel"]) : 0; }
      set
      {
        if (RowView == null || value.Equals(Convert.ToDecimal(RowView[@"LowLevel"])))
          return;

        RowView[@"LowLevel"] = value;
        // Both levels are re-raised so that validation runs again on each; fixing one level clears
        // the warning shown on the other.
        OnPropertyChanged(@"LowLevel");
        OnPropertyChanged(@"HighLevel");
      }
    }

    public decimal HighLevel
    {
      get { return RowView != null ? Convert.ToDecimal(RowView[@"HighLevel"]) : 0; }
      set
      {
        if (RowView == null || value.Equals(Convert.ToDecimal(RowView[@"HighLevel"])))
          return;

        RowView[@"HighLevel"] = value;
        OnPropertyChanged(@"LowLevel");
        OnPropertyChanged(@"HighLevel");
      }
    }

    public virtual string this[string columnName]
    {
      get
      {
        switch (columnName)
        {
          case @"LowLevel":
          case @"HighLevel":
            // For example, low 10 and high 5 put the warning on both fields, while equal levels
            // pass.
            if (HighLevel < LowLevel)
              return Properties.Resources.HighLevelLowLevelWarning;
            break;
        }
          return null;
      }
    }

    /// <summary>
    /// No code here assigns it, so the object-level error stays null and only per-property messages
    /// are reported.
    /// </summary>
    public string Error { get; private set; }

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged(string propertyName)
    {
      // Copying the delegate first keeps a handler that unsubscribes between the check and the
      // call from causing a null call.
      var changed = PropertyChanged;
      if (changed != null)
        changed(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Rounds the entered value to a whole number,
    /// or restores the default value if the text is not a number.
    /// </summary>
    private void HighLow_LostFocus(object sender, [NotNull] RoutedEventArgs e)
    {
      var box = (Xceed.Wpf.Toolkit.DecimalUpDown)sender;
      double result;
      // For example, 12.5 becomes 13 and -12.5 becomes -13; text that does not parse falls back to
      // the box's DefaultValue.
      box.Text = double.TryParse(box.Text, out result) ? Math.Round(result, 0, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture) : box.DefaultValue.ToString();
    }

    private void RowViewPropertyChanged(object sender, [NotNull] PropertyChangedEventArgs e)
    {
      // The changed column's name is not examined, so any change in the row re-raises all three
      // properties.
      OnPropertyChanged(@"Enable");
      OnPropertyChanged(@"LowLevel");
      OnPropertyChanged(@"HighLevel");
    }

    public virtual void SetDataBindings(Profile profile)
    {
      // The element id serves as the row's position in the default view.
      RowView = profile.IO.DefaultView[Index];
    }

    private void EnableCheckBox_CheckedChanged(object sender, RoutedEventArgs e)
    {
      // Forwards checkbox toggles as EnableChanged.
      OnEnableChanged();
    }

    protected virtual void OnEnableChanged()
    {
      var enableChanged = EnableChanged;
      if (enableChanged != null)
        enableChanged(this, EventArgs.Empty);
    }
  }
}
