/*
 * Maps a decimal range onto an integer track bar. SetTrackBar stores the minimum and step and sets
 * the bar to run from 0 to (maximum − minimum) / step. Value converts between bar position and
 * minimum + position × step. Every bar move refreshes the value label and raises ValueChanged, and
 * data binding goes through Value.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace FM10XXConfigurator.Configuration.ControlsEx
{
  /// <summary>
  /// Slider for one green driving limit: a track bar from minimum to maximum by step, with the value and its units beside it.
  /// </summary>
  public class GreenDrivingSliderUserControl : UserControl
  {
    private decimal _minimum;
    private decimal _step = 1m;
    private string _unitsLabel = string.Empty;

    private TrackBar trackBar;
    private Label valueLabel;

    public GreenDrivingSliderUserControl()
    {
      InitializeComponent();
    }

    public event EventHandler ValueChanged;

    public string UnitsLabel
    {
      get { return _unitsLabel; }
      set
      {
        _unitsLabel = value;
        ShowValue();
      }
    }

    public decimal Value
    {
      get { return _minimum + trackBar.Value * _step; }
      // Rounds to the nearest step and clamps to the bar, e.g. minimum 0.5, step 0.5 and value 1.3
      // give round(1.6) = 2, so Value reads back 1.5.
      set { trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, (int)Math.Round((value - _minimum) / _step))); }
    }

    public void SetTrackBar(decimal minimum, decimal maximum, decimal step)
    {
      _minimum = minimum;
      _step = step;
      trackBar.Minimum = 0;
      // The cast truncates: minimum 0, maximum 10 and step 3 give Maximum 3, so the top value is
      // 9.
      trackBar.Maximum = (int)((maximum - minimum) / step);
      // About ten ticks over the range, at least one position apart.
      trackBar.TickFrequency = Math.Max(1, trackBar.Maximum / 10);
      ShowValue();
    }

    public void SetDataBindings(BindingSource bindingSource, string column)
    {
      DataBindings.Add("Value", bindingSource, column, true, DataSourceUpdateMode.OnPropertyChanged);
    }

    public void ClearDataBindings()
    {
      DataBindings.Clear();
    }

    private void ShowValue()
    {
      valueLabel.Text = Value.ToString(CultureInfo.CurrentCulture) + " " + _unitsLabel;
    }

    private void trackBar_ValueChanged(object sender, EventArgs e)
    {
      ShowValue();
      var handler = ValueChanged;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.trackBar = new System.Windows.Forms.TrackBar();
      this.valueLabel = new System.Windows.Forms.Label();
      ((ISupportInitialize)(this.trackBar)).BeginInit();
      this.SuspendLayout();
      // 
      // trackBar
      // 
      this.trackBar.AutoSize = false;
      this.trackBar.Location = new System.Drawing.Point(0, 0);
      this.trackBar.Name = "trackBar";
      this.trackBar.Size = new System.Drawing.Size(101, 34);
      this.trackBar.TabIndex = 0;
      this.trackBar.ValueChanged += new System.EventHandler(this.trackBar_ValueChanged);
      // 
      // valueLabel
      // 
      this.valueLabel.Location = new System.Drawing.Point(101, 0);
      this.valueLabel.Name = "valueLabel";
      this.valueLabel.Size = new System.Drawing.Size(60, 34);
      this.valueLabel.TabIndex = 1;
      this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // GreenDrivingSliderUserControl
      // 
      this.Controls.Add(this.trackBar);
      this.Controls.Add(this.valueLabel);
      this.Name = "GreenDrivingSliderUserControl";
      this.Size = new System.Drawing.Size(161, 34);
      ((ISupportInitialize)(this.trackBar)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
