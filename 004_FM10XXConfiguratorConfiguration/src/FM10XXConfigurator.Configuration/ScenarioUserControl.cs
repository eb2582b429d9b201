/*
 * Edits the scenario settings stored in row 0 of the profile's Scenarios table through a WinForms
 * panel. The constructor loads byte-valued options into the combo boxes and sets the slider and
 * numeric ranges. SetDataBindings then binds most controls to table columns through one
 * BindingSource. The green-driving and overspeeding combos are not bound. Instead,
 * SetScenariosStatus unpacks the ScenarioEnable byte into them, and EndEdit packs them back. Any
 * scenario combo change enables or disables its dependent controls and calls EndEdit, which does
 * nothing until SetDataBindings has created the binding source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
  public class ScenarioUserControl : ConfigurationPanelUserControl, IConfigurationControl
  {
    /// <summary>
    /// Disable maps to 0 and Enable to 1. EndEdit and GetComboBoxEnableStatus unbox SelectedValue
    /// as byte and treat any nonzero value as enabled, so these values must stay byte. The key and
    /// value order here is the reverse of the other option tables.
    /// </summary>
    private static readonly KeyValuePair<string, byte>[] EnableDisableOptions = new KeyValuePair<string, byte>[]
    {
      new KeyValuePair<string, byte>(Resources.Disable, 0),
      new KeyValuePair<string, byte>(Resources.Enable, 1)
    };

    /// <summary>
    /// Byte values 0 to 3 are written directly into the JammingDetection column through the
    /// SelectedValue binding.
    /// </summary>
    private static readonly KeyValuePair<byte, string>[] JammingDetectionOptions = new KeyValuePair<byte, string>[]
    {
      new KeyValuePair<byte, string>(0, Resources.Disable),
      new KeyValuePair<byte, string>(1, Resources.LowSensitivity),
      new KeyValuePair<byte, string>(2, Resources.NormalSensitivity),
      new KeyValuePair<byte, string>(3, Resources.HighSensitivity)
    };

    private static readonly KeyValuePair<byte, string>[] UnplugDetectionOptions = new KeyValuePair<byte, string>[]
    {
      new KeyValuePair<byte, string>(0, Resources.Disable),
      new KeyValuePair<byte, string>(1, Resources.Simple),
      new KeyValuePair<byte, string>(2, Resources.Advanced)
    };

    /// <summary>
    /// Shared by the alarm and crash detection combos, so a change here affects both.
    /// </summary>
    private static readonly KeyValuePair<byte, string>[] EventGenerationOptions = new KeyValuePair<byte, string>[]
    {
      new KeyValuePair<byte, string>(0, Resources.Disable),
      new KeyValuePair<byte, string>(1, Resources.LowPriorityEvent),
      new KeyValuePair<byte, string>(2, Resources.HighPriorityEvent)
    };

    #region Fields

    /// <summary>
    /// Stays null until SetDataBindings runs. EndEdit returns early while it is null.
    /// </summary>
    private BindingSource _bindingSource;

    #endregion

    #region Constructor

    public ScenarioUserControl()
    {
      InitializeComponent();

      greenDrivingComboBox.Initialize(EnableDisableOptions);
      // Array.Clone copies the KeyValuePair structs, so each combo gets its own array instance
      // rather than the shared static one.
      overSpeedingComboBox.Initialize(EnableDisableOptions.Clone() as KeyValuePair<string, byte>[]);
      excessiveIdlingComboBox.Initialize(EnableDisableOptions.Clone() as KeyValuePair<string, byte>[]);
      jammingDetectionComboBox.Initialize(JammingDetectionOptions);
      unplugDetectionComboBox.Initialize(UnplugDetectionOptions);
      alarmComboBox.Initialize(EventGenerationOptions);
      crashDetectionComboBox.Initialize(EventGenerationOptions.Clone() as KeyValuePair<byte, string>[]);

      maxAccSliderUserControl.SetTrackBar(0.25m, 0.85m, 0.01m);
      maxBrakeSliderUserControl.SetTrackBar(0.25m, 0.85m, 0.01m);
      // Cornering uses a wider range than acceleration and braking, and its unit label is rad/s
      // instead of g.
      maxCornerSliderUserControl.SetTrackBar(0.1m, 1m, 0.01m);
      maxAccSliderUserControl.UnitsLabel = "g";
      maxBrakeSliderUserControl.UnitsLabel = "g";
      maxCornerSliderUserControl.UnitsLabel = "rad/s";

      // These limits replace the designer's Maximum of 255 because they are set after
      // InitializeComponent. The clamping handler reads them back from each control.
      maxSpeedNumericUpDown.Minimum = 0;
      maxSpeedNumericUpDown.Maximum = 260;
      maxSpeedNumericUpDown.TextChanged += numericUpDown_TextChanged;

      crashThresholdNumericUpDown.Minimum = 16;
      crashThresholdNumericUpDown.Maximum = 16000;
      crashThresholdNumericUpDown.TextChanged += numericUpDown_TextChanged;

      crashDurationNumericUpDown.Minimum = 0;
      crashDurationNumericUpDown.Maximum = 600;
      // Crash duration steps by 5 within 0 to 600. Crash threshold gets no increment here, so it
      // keeps the control's own step.
      crashDurationNumericUpDown.Increment = 5;
      crashDurationNumericUpDown.TextChanged += numericUpDown_TextChanged;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Reads both combos, so both need a selection; a null SelectedValue cannot be unboxed to byte.
    /// </summary>
    public override void EndEdit()
    {
      base.EndEdit();
      if (_bindingSource == null) return;

      int scenarioEnable;

      // Packs the two flags as green plus twice overspeeding: green only gives 1, overspeeding
      // only gives 2, both give 3, neither gives 0.
      if (Convert.ToBoolean((byte) greenDrivingComboBox.SelectedValue)
          && !Convert.ToBoolean((byte) overSpeedingComboBox.SelectedValue))
      {
        scenarioEnable = 1;
      }
      else if (Convert.ToBoolean((byte) overSpeedingComboBox.SelectedValue)
               && !Convert.ToBoolean((byte) greenDrivingComboBox.SelectedValue))
      {
        scenarioEnable = 2;
      }
      else if (Convert.ToBoolean((byte) overSpeedingComboBox.SelectedValue)
               && Convert.ToBoolean((byte) greenDrivingComboBox.SelectedValue))
      {
        scenarioEnable = 3;
      }
      else
      {
        scenarioEnable = 0;
      }

      // The value is written before _bindingSource.EndEdit, so it is committed together with the
      // values pending from the bound controls.
      _profile.Scenarios.Rows[0]["ScenarioEnable"] = scenarioEnable;

      _bindingSource.EndEdit();
    }

    protected override void SetDataBindings()
    {
      base.SetDataBindings();

      // An empty DataMember binds the source to the Scenarios table itself.
      _bindingSource = new BindingSource(_profile.Scenarios, string.Empty);

      // Captured before SetScenariosStatus runs. Setting the combos fires handlers that call
      // EndEdit and rewrite this column, so reading it later could return an intermediate value.
      var scenarioEnable = (byte) _profile.Scenarios.Rows[0]["ScenarioEnable"];

      // Only these three numeric bindings pass through SetBindingHandlers. The other bindings are
      // added directly.
      SetBindingHandlers(maxSpeedNumericUpDown.DataBindings.Add("Text", _bindingSource, "MaxAllowedSpeed", false,
        DataSourceUpdateMode.OnPropertyChanged));
      SetBindingHandlers(crashThresholdNumericUpDown.DataBindings.Add("Text", _bindingSource, "CrashThreshold", false,
        DataSourceUpdateMode.OnPropertyChanged));
      SetBindingHandlers(crashDurationNumericUpDown.DataBindings.Add("Text", _bindingSource, "CrashDuration", false,
        DataSourceUpdateMode.OnPropertyChanged));
      maxAccSliderUserControl.SetDataBindings(_bindingSource, "MaxAccelerationForce");
      maxBrakeSliderUserControl.SetDataBindings(_bindingSource, "MaxBrakingForce");
      maxCornerSliderUserControl.SetDataBindings(_bindingSource, "MaxCorneringAngle");
      // OnPropertyChanged writes each new selection to the row immediately rather than on
      // validation.
      jammingDetectionComboBox.DataBindings.Add("SelectedValue", _bindingSource, "JammingDetection", false,
        DataSourceUpdateMode.OnPropertyChanged);
      excessiveIdlingComboBox.DataBindings.Add("SelectedValue", _bindingSource, "ExcessiveIdling", false,
        DataSourceUpdateMode.OnPropertyChanged);
      timeToStationaryNumericUpDown.DataBindings.Add("Text", _bindingSource, "TimeToStationary", false,
        DataSourceUpdateMode.OnPropertyChanged);
      timeToMovementNumericUpDown.DataBindings.Add("Text", _bindingSource, "TimeToMovement", false,
        DataSourceUpdateMode.OnPropertyChanged);
      alarmComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Alarm", false,
        DataSourceUpdateMode.OnPropertyChanged);
      unplugDetectionComboBox.DataBindings.Add("SelectedValue", _bindingSource, "UnplugDetection", false,
        DataSourceUpdateMode.OnPropertyChanged);
      crashDetectionComboBox.DataBindings.Add("SelectedValue", _bindingSource, "CrashDetection", false,
        DataSourceUpdateMode.OnPropertyChanged);

      // Runs last so that the SelectedIndexChanged handlers it triggers find _bindingSource
      // already set.
      SetScenariosStatus(scenarioEnable);
    }

    /// <summary>
    /// Must mirror SetDataBindings: any binding added there needs a matching clear here.
    /// _bindingSource itself is left in place.
    /// </summary>
    protected override void ClearDataBindings()
    {
      base.ClearDataBindings();

      maxSpeedNumericUpDown.DataBindings.Clear();
      maxAccSliderUserControl.ClearDataBindings();
      maxBrakeSliderUserControl.ClearDataBindings();
      maxCornerSliderUserControl.ClearDataBindings();
      jammingDetectionComboBox.DataBindings.Clear();
      excessiveIdlingComboBox.DataBindings.Clear();
      timeToStationaryNumericUpDown.DataBindings.Clear();
      timeToMovementNumericUpDown.DataBindings.Clear();
      alarmComboBox.DataBindings.Clear();
      unplugDetectionComboBox.DataBindings.Clear();
      crashDetectionComboBox.DataBindings.Clear();
      crashDurationNumericUpDown.DataBindings.Clear();
      crashThresholdNumericUpDown.DataBindings.Clear();
    }

    #endregion

    /// <summary>
    /// Index 1 is Enable and index 0 is Disable, following the order of EnableDisableOptions. For
    /// example, 2 gives green off and overspeeding on. Values other than 1, 2 and 3 turn both off.
    /// Each assignment may fire a handler that calls EndEdit while the other combo still holds its
    /// old selection. The second assignment then writes the final value.
    /// </summary>
    private void SetScenariosStatus(int scenarioEnable)
    {
      switch (scenarioEnable)
      {
        case 1:
          greenDrivingComboBox.SelectedIndex = 1;
          overSpeedingComboBox.SelectedIndex = 0;
          break;
        case 2:
          greenDrivingComboBox.SelectedIndex = 0;
          overSpeedingComboBox.SelectedIndex = 1;
          break;
        case 3:
          greenDrivingComboBox.SelectedIndex = 1;
          overSpeedingComboBox.SelectedIndex = 1;
          break;
        default:
          greenDrivingComboBox.SelectedIndex = 0;
          overSpeedingComboBox.SelectedIndex = 0;
          break;
      }
    }

    /// <summary>
    /// Any nonzero byte counts as enabled.
    /// </summary>
    private bool GetComboBoxEnableStatus(ComboBox comboBox)
    {
      return Convert.ToBoolean((byte) comboBox.SelectedValue);
    }

    private void EnableControls(bool enabled, params Control[] controls)
    {
      foreach (var control in controls)
      {
        control.Enabled = enabled;
      }
    }

    /// <summary>
    /// The extension call is made only when the scenario has just been enabled. A disabled scenario
    /// skips it.
    /// </summary>
    private void DisableIfNoBytesAvailable(ComboBox comboBox, bool enabled)
    {
      if (!enabled) return;
      comboBox.DisableIfNoBytesAvailable();
    }

    /// <summary>
    /// Senders that are not ComboBoxes are ignored. The order is: toggle the dependent controls,
    /// persist through EndEdit, then run the extension check on the combo.
    /// </summary>
    private void HandleScenarioItemChange(object sender, params Control[] controls)
    {
      var scenario = sender as ComboBox;
      if (scenario == null) return;

      var enabled = GetComboBoxEnableStatus(scenario);

      EnableControls(enabled, controls);

      EndEdit();

      DisableIfNoBytesAvailable(scenario, enabled);
    }

    #region Event handlers

    private void greenDrivingComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Toggles both the parameter panel and the slider table, so all three sliders follow the
      // green-driving setting.
      HandleScenarioItemChange(sender, greenDrivingParametersTableLayoutPanel, ecoSliderTableLayout);
    }

    private void overSpeedingComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The maximum speed field is usable only while overspeeding is enabled.
      HandleScenarioItemChange(sender, maxSpeedNumericUpDown);
    }

    private void excessiveIdlingComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Both idle timers follow the excessive-idling selection. They keep the designer limit of
      // 255 and are not clamped by numericUpDown_TextChanged.
      HandleScenarioItemChange(sender, timeToMovementNumericUpDown, timeToStationaryNumericUpDown);
    }

    /// <summary>
    /// Shared by the max speed, crash threshold and crash duration controls.
    /// </summary>
    private void numericUpDown_TextChanged(object sender, EventArgs e)
    {
      var numericUpDown = (NumericUpDown) sender;

      long value;

      // Text that does not parse as a whole number, such as an empty field, a lone minus sign or
      // "1.5", is left unchanged.
      if (!long.TryParse(numericUpDown.Text, out value)) return;

      // Out-of-range text is replaced with the nearest limit. For the crash threshold, typing
      // 20000 becomes "16000" and typing 5 becomes "16". Setting Text raises this handler again,
      // but the new value is in range, so it stops there.
      if (value < numericUpDown.Minimum)
      {
        numericUpDown.Text = numericUpDown.Minimum.ToString(CultureInfo.InvariantCulture);
      }
      else if (value > numericUpDown.Maximum)
      {
        numericUpDown.Text = numericUpDown.Maximum.ToString(CultureInfo.InvariantCulture);
      }
    }

    #endregion

    #region Generated Code

    /// <summary>
    /// Owns designer components such as the tooltip, and is disposed in Dispose.
    /// </summary>
    private IContainer components;

    private ToolTip scenariosToolTip;
    private TableLayoutPanel mainTableLayoutPanel;
    private GroupBox jammingDetectionGroupBox;
    private TableLayoutPanel jammingDetectionTableLayoutPanel;
    private ComboBox jammingDetectionComboBox;
    private Label jammingDetectionLabel;
    private GroupBox greenDrivingGroupBox;
    private TableLayoutPanel ecoSliderTableLayout;
    private Label label37;
    private Label label35;
    private Label label36;
    private TableLayoutPanel tableLayoutPanel8;
    private Label label38;
    private Label label39;
    private TableLayoutPanel tableLayoutPanel6;
    private Label label40;
    private Label label41;
    private ControlsEx.GreenDrivingSliderUserControl maxAccSliderUserControl;
    private ControlsEx.GreenDrivingSliderUserControl maxBrakeSliderUserControl;
    private ControlsEx.GreenDrivingSliderUserControl maxCornerSliderUserControl;
    private TableLayoutPanel greenDrivingTableLayoutPanel;
    private TableLayoutPanel greenDrivingParametersTableLayoutPanel;
    private TableLayoutPanel tableLayoutPanel2;
    private Label greenDrivingLabel;
    private ComboBox greenDrivingComboBox;
    private GroupBox excessiveIdlingGroupBox;
    private TableLayoutPanel excessiveIdlingTableLayoutPanel;
    private NumericUpDown timeToStationaryNumericUpDown;
    private ComboBox excessiveIdlingComboBox;
    private Label excessiveIdlingLabel;
    private Label timeToStationaryLabel;
    private Label timeToMovementLabel;
    private Label timeToStationaryUnitsLabel;
    private Label timeToMovementUnitsLabel;
    private NumericUpDown timeToMovementNumericUpDown;
    private GroupBox overspeedingGroupBox;
    private TableLayoutPanel overSpeedingTableLayoutPanel;
    private Label label10;
    private Label overSpeedingLabel;
    private ComboBox overSpeedingComboBox;
    private Label label12;
    private NumericUpDown maxSpeedNumericUpDown;
    private Label label1;
    private GroupBox unplugDetectionGroupBox;
    private TableLayoutPanel unplugDetectionTableLayoutPanel;
    private ComboBox unplugDetectionComboBox;
    private Label unplugDetectionLabel;
    private GroupBox crashDetectionGroupBox;
    private TableLayoutPanel crashDetectionTableLayoutPanel;
    private ComboBox crashDetectionComboBox;
    private Label crashDetectionLabel;
    private GroupBox alarmGroupBox;
    private TableLayoutPanel alarmTableLayoutPanel;
    private ComboBox alarmComboBox;
    private Label alarmLabel;
    private Label unplugDetectionDescriptionLabel;
    private Label crashDurationLabel;
    private Label crashThresholdLabel;
    private NumericUpDown crashThresholdNumericUpDown;
    private Label label2;
    private NumericUpDown crashDurationNumericUpDown;
    private Label label4;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only the container is disposed here. Child controls are left to base.Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.scenariosToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.unplugDetectionGroupBox = new System.Windows.Forms.GroupBox();
      this.unplugDetectionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.unplugDetectionComboBox = new System.Windows.Forms.ComboBox();
      this.unplugDetectionLabel = new System.Windows.Forms.Label();
      this.crashDetectionGroupBox = new System.Windows.Forms.GroupBox();
      this.crashDetectionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.crashDetectionComboBox = new System.Windows.Forms.ComboBox();
      this.crashDetectionLabel = new System.Windows.Forms.Label();
      this.jammingDetectionGroupBox = new System.Windows.Forms.GroupBox();
      this.jammingDetectionTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.jammingDetectionComboBox = new System.Windows.Forms.ComboBox();
      this.jammingDetectionLabel = new System.Windows.Forms.Label();
      this.greenDrivingGroupBox = new System.Windows.Forms.GroupBox();
      this.ecoSliderTableLayout = new System.Windows.Forms.TableLayoutPanel();
      this.label37 = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.label36 = new System.Windows.Forms.Label();
      this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
      this.label38 = new System.Windows.Forms.Label();
      this.label39 = new System.Windows.Forms.Label();
      this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
      this.label40 = new System.Windows.Forms.Label();
      this.label41 = new System.Windows.Forms.Label();
      this.maxAccSliderUserControl = new FM10XXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
      this.maxBrakeSliderUserControl = new FM10XXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
      this.maxCornerSliderUserControl = new FM10XXConfigurator.Configuration.ControlsEx.GreenDrivingSliderUserControl();
      this.greenDrivingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.greenDrivingParametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.greenDrivingLabel = new System.Windows.Forms.Label();
      this.greenDrivingComboBox = new System.Windows.Forms.ComboBox();
      this.excessiveIdlingGroupBox = new System.Windows.Forms.GroupBox();
      this.excessiveIdlingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.timeToStationaryNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.excessiveIdlingComboBox = new System.Windows.Forms.ComboBox();
      this.excessiveIdlingLabel = new System.Windows.Forms.Label();
      this.timeToStationaryLabel = new System.Windows.Forms.Label();
      this.timeToMovementLabel = new System.Windows.Forms.Label();
      this.timeToStationaryUnitsLabel = new System.Windows.Forms.Label();
      this.timeToMovementUnitsLabel = new System.Windows.Forms.Label();
      this.timeToMovementNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.overspeedingGroupBox = new System.Windows.Forms.GroupBox();
      this.overSpeedingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.label10 = new System.Windows.Forms.Label();
      this.overSpeedingLabel = new System.Windows.Forms.Label();
      this.overSpeedingComboBox = new System.Windows.Forms.ComboBox();
      this.label12 = new System.Windows.Forms.Label();
      this.maxSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.alarmGroupBox = new System.Windows.Forms.GroupBox();
      this.alarmTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.alarmComboBox = new System.Windows.Forms.ComboBox();
      this.alarmLabel = new System.Windows.Forms.Label();
      this.unplugDetectionDescriptionLabel = new System.Windows.Forms.Label();
      this.crashThresholdLabel = new System.Windows.Forms.Label();
      this.crashThresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.crashDurationLabel = new System.Windows.Forms.Label();
      this.crashDurationNumericUpDown = new System.Windows.Forms.NumericUpDown();
      this.label4 = new System.Windows.Forms.Label();
      this.mainGroupBox.SuspendLayout();
      this.mainTableLayoutPanel.SuspendLayout();
      this.unplugDetectionGroupBox.SuspendLayout();
      this.unplugDetectionTableLayoutPanel.SuspendLayout();
      this.crashDetectionGroupBox.SuspendLayout();
      this.crashDetectionTableLayoutPanel.SuspendLayout();
      this.jammingDetectionGroupBox.SuspendLayout();
      this.jammingDetectionTableLayoutPanel.SuspendLayout();
      this.greenDrivingGroupBox.SuspendLayout();
      this.ecoSliderTableLayout.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      this.greenDrivingTableLayoutPanel.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.excessiveIdlingGroupBox.SuspendLayout();
      this.excessiveIdlingTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.timeToStationaryNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.timeToMovementNumericUpDown)).BeginInit();
      this.overspeedingGroupBox.SuspendLayout();
      this.overSpeedingTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.maxSpeedNumericUpDown)).BeginInit();
      this.alarmGroupBox.SuspendLayout();
      this.alarmTableLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.crashThresholdNumericUpDown)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.crashDurationNumericUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // mainGroupBox
      // 
      this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
      this.mainGroupBox.Size = new System.Drawing.Size(649, 446);
      this.mainGroupBox.Text = "Features: Scenarios";
      // 
      // mainTableLayoutPanel
      // 
      this.mainTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
      this.mainTableLayoutPanel.ColumnCount = 2;
      this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.mainTableLayoutPanel.Controls.Add(this.label1, 0, 5);
      this.mainTableLayoutPanel.Controls.Add(this.unplugDetectionGroupBox, 1, 3);
      this.mainTableLayoutPanel.Controls.Add(this.crashDetectionGroupBox, 0, 4);
      this.mainTableLayoutPanel.Controls.Add(this.jammingDetectionGroupBox, 1, 2);
      this.mainTableLayoutPanel.Controls.Add(this.greenDrivingGroupBox, 0, 0);
      this.mainTableLayoutPanel.Controls.Add(this.excessiveIdlingGroupBox, 1, 1);
      this.mainTableLayoutPanel.Controls.Add(this.overspeedingGroupBox, 1, 0);
      this.mainTableLayoutPanel.Controls.Add(this.alarmGroupBox, 0, 3);
      this.mainTableLayoutPanel.Controls.Add(this.unplugDetectionDescriptionLabel, 1, 4);
      this.mainTableLayoutPanel.Location = new System.Drawing.Point(13, 26);
      this.mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
      this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
      this.mainTableLayoutPanel.RowCount = 7;
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.mainTableLayoutPanel.Size = new System.Drawing.Size(617, 414);
      this.mainTableLayoutPanel.TabIndex = 8;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(311, 340);
      this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(240, 26);
      this.label1.TabIndex = 13;
      this.label1.Text = "Advanced - used in cars, where power voltage is disconnected when ignition is swi" +
    "tched off.";
      // 
      // unplugDetectionGroupBox
      // 
      this.unplugDetectionGroupBox.Controls.Add(this.unplugDetectionTableLayoutPanel);
      this.unplugDetectionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.unplugDetectionGroupBox.Location = new System.Drawing.Point(311, 245);
      this.unplugDetectionGroupBox.Name = "unplugDetectionGroupBox";
      this.unplugDetectionGroupBox.Size = new System.Drawing.Size(303, 51);
      this.unplugDetectionGroupBox.TabIndex = 11;
      this.unplugDetectionGroupBox.TabStop = false;
      // 
      // unplugDetectionTableLayoutPanel
      // 
      this.unplugDetectionTableLayoutPanel.ColumnCount = 3;
      this.unplugDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.unplugDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.unplugDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.unplugDetectionTableLayoutPanel.Controls.Add(this.unplugDetectionComboBox, 1, 0);
      this.unplugDetectionTableLayoutPanel.Controls.Add(this.unplugDetectionLabel, 0, 0);
      this.unplugDetectionTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.unplugDetectionTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
      this.unplugDetectionTableLayoutPanel.Name = "unplugDetectionTableLayoutPanel";
      this.unplugDetectionTableLayoutPanel.RowCount = 2;
      this.unplugDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.unplugDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.unplugDetectionTableLayoutPanel.Size = new System.Drawing.Size(297, 32);
      this.unplugDetectionTableLayoutPanel.TabIndex = 0;
      // 
      // unplugDetectionComboBox
      // 
      this.unplugDetectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.unplugDetectionTableLayoutPanel.SetColumnSpan(this.unplugDetectionComboBox, 2);
      this.unplugDetectionComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.unplugDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.unplugDetectionComboBox.FormattingEnabled = true;
      this.unplugDetectionComboBox.Location = new System.Drawing.Point(153, 3);
      this.unplugDetectionComboBox.Name = "unplugDetectionComboBox";
      this.unplugDetectionComboBox.Size = new System.Drawing.Size(141, 21);
      this.unplugDetectionComboBox.TabIndex = 10;
      // 
      // unplugDetectionLabel
      // 
      this.unplugDetectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.unplugDetectionLabel.AutoSize = true;
      this.unplugDetectionLabel.Location = new System.Drawing.Point(3, 7);
      this.unplugDetectionLabel.Name = "unplugDetectionLabel";
      this.unplugDetectionLabel.Size = new System.Drawing.Size(90, 13);
      this.unplugDetectionLabel.TabIndex = 0;
      this.unplugDetectionLabel.Text = "Unplug Detection";
      // 
      // crashDetectionGroupBox
      // 
      this.crashDetectionGroupBox.Controls.Add(this.crashDetectionTableLayoutPanel);
      this.crashDetectionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.crashDetectionGroupBox.Location = new System.Drawing.Point(3, 302);
      this.crashDetectionGroupBox.Name = "crashDetectionGroupBox";
      this.mainTableLayoutPanel.SetRowSpan(this.crashDetectionGroupBox, 2);
      this.crashDetectionGroupBox.Size = new System.Drawing.Size(302, 98);
      this.crashDetectionGroupBox.TabIndex = 11;
      this.crashDetectionGroupBox.TabStop = false;
      // 
      // crashDetectionTableLayoutPanel
      // 
      this.crashDetectionTableLayoutPanel.ColumnCount = 3;
      this.crashDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.crashDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.crashDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.crashDetectionTableLayoutPanel.Controls.Add(this.crashDurationLabel, 0, 2);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.crashThresholdLabel, 0, 1);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.crashDetectionComboBox, 1, 0);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.crashDetectionLabel, 0, 0);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.crashThresholdNumericUpDown, 1, 1);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.label2, 2, 1);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.crashDurationNumericUpDown, 1, 2);
      this.crashDetectionTableLayoutPanel.Controls.Add(this.label4, 2, 2);
      this.crashDetectionTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.crashDetectionTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
      this.crashDetectionTableLayoutPanel.Name = "crashDetectionTableLayoutPanel";
      this.crashDetectionTableLayoutPanel.RowCount = 3;
      this.crashDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.crashDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.crashDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.crashDetectionTableLayoutPanel.Size = new System.Drawing.Size(296, 79);
      this.crashDetectionTableLayoutPanel.TabIndex = 0;
      // 
      // crashDetectionComboBox
      // 
      this.crashDetectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.crashDetectionTableLayoutPanel.SetColumnSpan(this.crashDetectionComboBox, 2);
      this.crashDetectionComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.crashDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.crashDetectionComboBox.FormattingEnabled = true;
      this.crashDetectionComboBox.Location = new System.Drawing.Point(153, 3);
      this.crashDetectionComboBox.Name = "crashDetectionComboBox";
      this.crashDetectionComboBox.Size = new System.Drawing.Size(140, 21);
      this.crashDetectionComboBox.TabIndex = 10;
      // 
      // crashDetectionLabel
      // 
      this.crashDetectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.crashDetectionLabel.AutoSize = true;
      this.crashDetectionLabel.Location = new System.Drawing.Point(3, 7);
      this.crashDetectionLabel.Name = "crashDetectionLabel";
      this.crashDetectionLabel.Size = new System.Drawing.Size(83, 13);
      this.crashDetectionLabel.TabIndex = 0;
      this.crashDetectionLabel.Text = "Crash Detection";
      // 
      // jammingDetectionGroupBox
      // 
      this.jammingDetectionGroupBox.Controls.Add(this.jammingDetectionTableLayoutPanel);
      this.jammingDetectionGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.jammingDetectionGroupBox.Location = new System.Drawing.Point(311, 188);
      this.jammingDetectionGroupBox.Name = "jammingDetectionGroupBox";
      this.jammingDetectionGroupBox.Size = new System.Drawing.Size(303, 51);
      this.jammingDetectionGroupBox.TabIndex = 8;
      this.jammingDetectionGroupBox.TabStop = false;
      // 
      // jammingDetectionTableLayoutPanel
      // 
      this.jammingDetectionTableLayoutPanel.ColumnCount = 3;
      this.jammingDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.jammingDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.jammingDetectionTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.jammingDetectionTableLayoutPanel.Controls.Add(this.jammingDetectionComboBox, 1, 0);
      this.jammingDetectionTableLayoutPanel.Controls.Add(this.jammingDetectionLabel, 0, 0);
      this.jammingDetectionTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.jammingDetectionTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
      this.jammingDetectionTableLayoutPanel.Name = "jammingDetectionTableLayoutPanel";
      this.jammingDetectionTableLayoutPanel.RowCount = 2;
      this.jammingDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.jammingDetectionTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.jammingDetectionTableLayoutPanel.Size = new System.Drawing.Size(297, 32);
      this.jammingDetectionTableLayoutPanel.TabIndex = 0;
      // 
      // jammingDetectionComboBox
      // 
      this.jammingDetectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.jammingDetectionTableLayoutPanel.SetColumnSpan(this.jammingDetectionComboBox, 2);
      this.jammingDetectionComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.jammingDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.jammingDetectionComboBox.FormattingEnabled = true;
      this.jammingDetectionComboBox.Location = new System.Drawing.Point(153, 3);
      this.jammingDetectionComboBox.Name = "jammingDetectionComboBox";
      this.jammingDetectionComboBox.Size = new System.Drawing.Size(141, 21);
      this.jammingDetectionComboBox.TabIndex = 10;
      // 
      // jammingDetectionLabel
      // 
      this.jammingDetectionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.jammingDetectionLabel.AutoSize = true;
      this.jammingDetectionLabel.Location = new System.Drawing.Point(3, 7);
      this.jammingDetectionLabel.Name = "jammingDetectionLabel";
      this.jammingDetectionLabel.Size = new System.Drawing.Size(97, 13);
      this.jammingDetectionLabel.TabIndex = 0;
      this.jammingDetectionLabel.Text = "Jamming Detection";
      // 
      // greenDrivingGroupBox
      // 
      this.greenDrivingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.greenDrivingGroupBox.Controls.Add(this.ecoSliderTableLayout);
      this.greenDrivingGroupBox.Controls.Add(this.greenDrivingTableLayoutPanel);
      this.greenDrivingGroupBox.Location = new System.Drawing.Point(3, 3);
      this.greenDrivingGroupBox.Name = "greenDrivingGroupBox";
      this.mainTableLayoutPanel.SetRowSpan(this.greenDrivingGroupBox, 3);
      this.greenDrivingGroupBox.Size = new System.Drawing.Size(302, 236);
      this.greenDrivingGroupBox.TabIndex = 1;
      this.greenDrivingGroupBox.TabStop = false;
      // 
      // ecoSliderTableLayout
      // 
      this.ecoSliderTableLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ecoSliderTableLayout.ColumnCount = 2;
      this.ecoSliderTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ecoSliderTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.ecoSliderTableLayout.Controls.Add(this.label37, 0, 3);
      this.ecoSliderTableLayout.Controls.Add(this.label35, 0, 1);
      this.ecoSliderTableLayout.Controls.Add(this.label36, 0, 2);
      this.ecoSliderTableLayout.Controls.Add(this.tableLayoutPanel8, 1, 4);
      this.ecoSliderTableLayout.Controls.Add(this.tableLayoutPanel6, 1, 0);
      this.ecoSliderTableLayout.Controls.Add(this.maxAccSliderUserControl, 1, 1);
      this.ecoSliderTableLayout.Controls.Add(this.maxBrakeSliderUserControl, 1, 2);
      this.ecoSliderTableLayout.Controls.Add(this.maxCornerSliderUserControl, 1, 3);
      this.ecoSliderTableLayout.Location = new System.Drawing.Point(4, 59);
      this.ecoSliderTableLayout.Margin = new System.Windows.Forms.Padding(0);
      this.ecoSliderTableLayout.Name = "ecoSliderTableLayout";
      this.ecoSliderTableLayout.RowCount = 5;
      this.ecoSliderTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ecoSliderTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
      this.ecoSliderTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.ecoSliderTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.ecoSliderTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.ecoSliderTableLayout.Size = new System.Drawing.Size(289, 166);
      this.ecoSliderTableLayout.TabIndex = 7;
      // 
      // label37
      // 
      this.label37.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(3, 112);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(105, 13);
      this.label37.TabIndex = 5;
      this.label37.Text = "Max Cornering Force";
      // 
      // label35
      // 
      this.label35.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(3, 38);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(119, 13);
      this.label35.TabIndex = 3;
      this.label35.Text = "Max Acceleration Force";
      // 
      // label36
      // 
      this.label36.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(3, 75);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(96, 13);
      this.label36.TabIndex = 4;
      this.label36.Text = "Max Braking Force";
      // 
      // tableLayoutPanel8
      // 
      this.tableLayoutPanel8.ColumnCount = 2;
      this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel8.Controls.Add(this.label38, 0, 0);
      this.tableLayoutPanel8.Controls.Add(this.label39, 1, 0);
      this.tableLayoutPanel8.Location = new System.Drawing.Point(125, 137);
      this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      this.tableLayoutPanel8.RowCount = 1;
      this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel8.Size = new System.Drawing.Size(164, 28);
      this.tableLayoutPanel8.TabIndex = 9;
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new System.Drawing.Point(3, 0);
      this.label38.Name = "label38";
      this.label38.Size = new System.Drawing.Size(54, 26);
      this.label38.TabIndex = 0;
      this.label38.Text = "Low Sensitivity";
      // 
      // label39
      // 
      this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label39.AutoSize = true;
      this.label39.Location = new System.Drawing.Point(107, 0);
      this.label39.Name = "label39";
      this.label39.Size = new System.Drawing.Size(54, 26);
      this.label39.TabIndex = 1;
      this.label39.Text = "High Sensitivity";
      this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // tableLayoutPanel6
      // 
      this.tableLayoutPanel6.ColumnCount = 2;
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel6.Controls.Add(this.label40, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.label41, 1, 0);
      this.tableLayoutPanel6.Location = new System.Drawing.Point(125, 0);
      this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      this.tableLayoutPanel6.RowCount = 1;
      this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel6.Size = new System.Drawing.Size(164, 26);
      this.tableLayoutPanel6.TabIndex = 10;
      // 
      // label40
      // 
      this.label40.AutoSize = true;
      this.label40.Location = new System.Drawing.Point(3, 0);
      this.label40.Name = "label40";
      this.label40.Size = new System.Drawing.Size(54, 26);
      this.label40.TabIndex = 0;
      this.label40.Text = "Low Sensitivity";
      // 
      // label41
      // 
      this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label41.AutoSize = true;
      this.label41.Location = new System.Drawing.Point(107, 0);
      this.label41.Name = "label41";
      this.label41.Size = new System.Drawing.Size(54, 26);
      this.label41.TabIndex = 1;
      this.label41.Text = "High Sensitivity";
      this.label41.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // maxAccSliderUserControl
      // 
      this.maxAccSliderUserControl.AutoSize = true;
      this.maxAccSliderUserControl.Location = new System.Drawing.Point(128, 29);
      this.maxAccSliderUserControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.maxAccSliderUserControl.Name = "maxAccSliderUserControl";
      this.maxAccSliderUserControl.Size = new System.Drawing.Size(161, 34);
      this.maxAccSliderUserControl.TabIndex = 11;
      this.maxAccSliderUserControl.Value = 2;
      // 
      // maxBrakeSliderUserControl
      // 
      this.maxBrakeSliderUserControl.AutoSize = true;
      this.maxBrakeSliderUserControl.Location = new System.Drawing.Point(128, 66);
      this.maxBrakeSliderUserControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.maxBrakeSliderUserControl.Name = "maxBrakeSliderUserControl";
      this.maxBrakeSliderUserControl.Size = new System.Drawing.Size(161, 34);
      this.maxBrakeSliderUserControl.TabIndex = 12;
      this.maxBrakeSliderUserControl.Value = 2;
      // 
      // maxCornerSliderUserControl
      // 
      this.maxCornerSliderUserControl.AutoSize = true;
      this.maxCornerSliderUserControl.Location = new System.Drawing.Point(128, 103);
      this.maxCornerSliderUserControl.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
      this.maxCornerSliderUserControl.Name = "maxCornerSliderUserControl";
      this.maxCornerSliderUserControl.Size = new System.Drawing.Size(161, 34);
      this.maxCornerSliderUserControl.TabIndex = 13;
      this.maxCornerSliderUserControl.Value = 2;
      // 
      // greenDrivingTableLayoutPanel
      // 
      this.greenDrivingTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.greenDrivingTableLayoutPanel.AutoSize = true;
      this.greenDrivingTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.greenDrivingTableLayoutPanel.ColumnCount = 1;
      this.greenDrivingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.greenDrivingTableLayoutPanel.Controls.Add(this.greenDrivingParametersTableLayoutPanel, 0, 1);
      this.greenDrivingTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 0);
      this.greenDrivingTableLayoutPanel.Location = new System.Drawing.Point(1, 17);
      this.greenDrivingTableLayoutPanel.Name = "greenDrivingTableLayoutPanel";
      this.greenDrivingTableLayoutPanel.RowCount = 2;
      this.greenDrivingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.greenDrivingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.greenDrivingTableLayoutPanel.Size = new System.Drawing.Size(293, 35);
      this.greenDrivingTableLayoutPanel.TabIndex = 6;
      // 
      // greenDrivingParametersTableLayoutPanel
      // 
      this.greenDrivingParametersTableLayoutPanel.AutoSize = true;
      this.greenDrivingParametersTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.greenDrivingParametersTableLayoutPanel.ColumnCount = 1;
      this.greenDrivingParametersTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.greenDrivingParametersTableLayoutPanel.Location = new System.Drawing.Point(0, 35);
      this.greenDrivingParametersTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
      this.greenDrivingParametersTableLayoutPanel.Name = "greenDrivingParametersTableLayoutPanel";
      this.greenDrivingParametersTableLayoutPanel.RowCount = 2;
      this.greenDrivingParametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.greenDrivingParametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.greenDrivingParametersTableLayoutPanel.Size = new System.Drawing.Size(0, 0);
      this.greenDrivingParametersTableLayoutPanel.TabIndex = 8;
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 3;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.tableLayoutPanel2.Controls.Add(this.greenDrivingLabel, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.greenDrivingComboBox, 1, 0);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(287, 29);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // greenDrivingLabel
      // 
      this.greenDrivingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.greenDrivingLabel.AutoSize = true;
      this.greenDrivingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.greenDrivingLabel.Location = new System.Drawing.Point(3, 8);
      this.greenDrivingLabel.Name = "greenDrivingLabel";
      this.greenDrivingLabel.Size = new System.Drawing.Size(72, 13);
      this.greenDrivingLabel.TabIndex = 0;
      this.greenDrivingLabel.Text = "Green Driving";
      // 
      // greenDrivingComboBox
      // 
      this.greenDrivingComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.greenDrivingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.greenDrivingComboBox.FormattingEnabled = true;
      this.greenDrivingComboBox.Location = new System.Drawing.Point(150, 4);
      this.greenDrivingComboBox.Name = "greenDrivingComboBox";
      this.greenDrivingComboBox.Size = new System.Drawing.Size(96, 21);
      this.greenDrivingComboBox.TabIndex = 7;
      this.greenDrivingComboBox.SelectedIndexChanged += new System.EventHandler(this.greenDrivingComboBox_SelectedIndexChanged);
      // 
      // excessiveIdlingGroupBox
      // 
      this.excessiveIdlingGroupBox.AutoSize = true;
      this.excessiveIdlingGroupBox.Controls.Add(this.excessiveIdlingTableLayoutPanel);
      this.excessiveIdlingGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.excessiveIdlingGroupBox.Location = new System.Drawing.Point(311, 84);
      this.excessiveIdlingGroupBox.Name = "excessiveIdlingGroupBox";
      this.excessiveIdlingGroupBox.Size = new System.Drawing.Size(303, 98);
      this.excessiveIdlingGroupBox.TabIndex = 9;
      this.excessiveIdlingGroupBox.TabStop = false;
      // 
      // excessiveIdlingTableLayoutPanel
      // 
      this.excessiveIdlingTableLayoutPanel.AutoSize = true;
      this.excessiveIdlingTableLayoutPanel.ColumnCount = 3;
      this.excessiveIdlingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.excessiveIdlingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.excessiveIdlingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.timeToStationaryNumericUpDown, 1, 1);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.excessiveIdlingComboBox, 1, 0);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.excessiveIdlingLabel, 0, 0);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.timeToStationaryLabel, 0, 1);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.timeToMovementLabel, 0, 2);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.timeToStationaryUnitsLabel, 2, 1);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.timeToMovementUnitsLabel, 2, 2);
      this.excessiveIdlingTableLayoutPanel.Controls.Add(this.timeToMovementNumericUpDown, 1, 2);
      this.excessiveIdlingTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.excessiveIdlingTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
      this.excessiveIdlingTableLayoutPanel.Name = "excessiveIdlingTableLayoutPanel";
      this.excessiveIdlingTableLayoutPanel.RowCount = 4;
      this.excessiveIdlingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.excessiveIdlingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.excessiveIdlingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.excessiveIdlingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.excessiveIdlingTableLayoutPanel.Size = new System.Drawing.Size(297, 79);
      this.excessiveIdlingTableLayoutPanel.TabIndex = 8;
      // 
      // timeToStationaryNumericUpDown
      // 
      this.timeToStationaryNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.timeToStationaryNumericUpDown.Location = new System.Drawing.Point(153, 30);
      this.timeToStationaryNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.timeToStationaryNumericUpDown.Name = "timeToStationaryNumericUpDown";
      this.timeToStationaryNumericUpDown.Size = new System.Drawing.Size(91, 20);
      this.timeToStationaryNumericUpDown.TabIndex = 9;
      // 
      // excessiveIdlingComboBox
      // 
      this.excessiveIdlingComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.excessiveIdlingComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.excessiveIdlingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.excessiveIdlingComboBox.FormattingEnabled = true;
      this.excessiveIdlingComboBox.Location = new System.Drawing.Point(153, 3);
      this.excessiveIdlingComboBox.Name = "excessiveIdlingComboBox";
      this.excessiveIdlingComboBox.Size = new System.Drawing.Size(91, 21);
      this.excessiveIdlingComboBox.TabIndex = 9;
      this.excessiveIdlingComboBox.SelectedIndexChanged += new System.EventHandler(this.excessiveIdlingComboBox_SelectedIndexChanged);
      // 
      // excessiveIdlingLabel
      // 
      this.excessiveIdlingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.excessiveIdlingLabel.AutoSize = true;
      this.excessiveIdlingLabel.Location = new System.Drawing.Point(3, 7);
      this.excessiveIdlingLabel.Name = "excessiveIdlingLabel";
      this.excessiveIdlingLabel.Size = new System.Drawing.Size(132, 13);
      this.excessiveIdlingLabel.TabIndex = 0;
      this.excessiveIdlingLabel.Text = "Excessive Idling Detection";
      // 
      // timeToStationaryLabel
      // 
      this.timeToStationaryLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.timeToStationaryLabel.AutoSize = true;
      this.timeToStationaryLabel.Location = new System.Drawing.Point(3, 33);
      this.timeToStationaryLabel.Name = "timeToStationaryLabel";
      this.timeToStationaryLabel.Size = new System.Drawing.Size(92, 13);
      this.timeToStationaryLabel.TabIndex = 10;
      this.timeToStationaryLabel.Text = "Time to Stationary";
      // 
      // timeToMovementLabel
      // 
      this.timeToMovementLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.timeToMovementLabel.AutoSize = true;
      this.timeToMovementLabel.Location = new System.Drawing.Point(3, 59);
      this.timeToMovementLabel.Name = "timeToMovementLabel";
      this.timeToMovementLabel.Size = new System.Drawing.Size(95, 13);
      this.timeToMovementLabel.TabIndex = 11;
      this.timeToMovementLabel.Text = "Time to Movement";
      // 
      // timeToStationaryUnitsLabel
      // 
      this.timeToStationaryUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.timeToStationaryUnitsLabel.AutoSize = true;
      this.timeToStationaryUnitsLabel.Location = new System.Drawing.Point(250, 33);
      this.timeToStationaryUnitsLabel.Name = "timeToStationaryUnitsLabel";
      this.timeToStationaryUnitsLabel.Size = new System.Drawing.Size(43, 13);
      this.timeToStationaryUnitsLabel.TabIndex = 12;
      this.timeToStationaryUnitsLabel.Text = "minutes";
      // 
      // timeToMovementUnitsLabel
      // 
      this.timeToMovementUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.timeToMovementUnitsLabel.AutoSize = true;
      this.timeToMovementUnitsLabel.Location = new System.Drawing.Point(250, 59);
      this.timeToMovementUnitsLabel.Name = "timeToMovementUnitsLabel";
      this.timeToMovementUnitsLabel.Size = new System.Drawing.Size(43, 13);
      this.timeToMovementUnitsLabel.TabIndex = 13;
      this.timeToMovementUnitsLabel.Text = "minutes";
      // 
      // timeToMovementNumericUpDown
      // 
      this.timeToMovementNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.timeToMovementNumericUpDown.Location = new System.Drawing.Point(153, 56);
      this.timeToMovementNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.timeToMovementNumericUpDown.Name = "timeToMovementNumericUpDown";
      this.timeToMovementNumericUpDown.Size = new System.Drawing.Size(91, 20);
      this.timeToMovementNumericUpDown.TabIndex = 14;
      // 
      // overspeedingGroupBox
      // 
      this.overspeedingGroupBox.Controls.Add(this.overSpeedingTableLayoutPanel);
      this.overspeedingGroupBox.Location = new System.Drawing.Point(311, 3);
      this.overspeedingGroupBox.Name = "overspeedingGroupBox";
      this.overspeedingGroupBox.Size = new System.Drawing.Size(302, 75);
      this.overspeedingGroupBox.TabIndex = 8;
      this.overspeedingGroupBox.TabStop = false;
      // 
      // overSpeedingTableLayoutPanel
      // 
      this.overSpeedingTableLayoutPanel.AutoSize = true;
      this.overSpeedingTableLayoutPanel.ColumnCount = 3;
      this.overSpeedingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.overSpeedingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.overSpeedingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.overSpeedingTableLayoutPanel.Controls.Add(this.label10, 0, 1);
      this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingLabel, 0, 0);
      this.overSpeedingTableLayoutPanel.Controls.Add(this.overSpeedingComboBox, 1, 0);
      this.overSpeedingTableLayoutPanel.Controls.Add(this.label12, 2, 1);
      this.overSpeedingTableLayoutPanel.Controls.Add(this.maxSpeedNumericUpDown, 1, 1);
      this.overSpeedingTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.overSpeedingTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
      this.overSpeedingTableLayoutPanel.Name = "overSpeedingTableLayoutPanel";
      this.overSpeedingTableLayoutPanel.RowCount = 3;
      this.overSpeedingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.overSpeedingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.overSpeedingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.overSpeedingTableLayoutPanel.Size = new System.Drawing.Size(296, 56);
      this.overSpeedingTableLayoutPanel.TabIndex = 3;
      // 
      // label10
      // 
      this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(3, 33);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(101, 13);
      this.label10.TabIndex = 2;
      this.label10.Text = "Max Allowed Speed";
      // 
      // overSpeedingLabel
      // 
      this.overSpeedingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.overSpeedingLabel.AutoSize = true;
      this.overSpeedingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
      this.overSpeedingLabel.Location = new System.Drawing.Point(3, 7);
      this.overSpeedingLabel.Name = "overSpeedingLabel";
      this.overSpeedingLabel.Size = new System.Drawing.Size(75, 13);
      this.overSpeedingLabel.TabIndex = 1;
      this.overSpeedingLabel.Text = "OverSpeeding";
      // 
      // overSpeedingComboBox
      // 
      this.overSpeedingComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.overSpeedingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.overSpeedingComboBox.FormattingEnabled = true;
      this.overSpeedingComboBox.Location = new System.Drawing.Point(153, 3);
      this.overSpeedingComboBox.Name = "overSpeedingComboBox";
      this.overSpeedingComboBox.Size = new System.Drawing.Size(90, 21);
      this.overSpeedingComboBox.TabIndex = 11;
      this.overSpeedingComboBox.SelectedIndexChanged += new System.EventHandler(this.overSpeedingComboBox_SelectedIndexChanged);
      // 
      // label12
      // 
      this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(249, 33);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(32, 13);
      this.label12.TabIndex = 7;
      this.label12.Text = "km/h";
      // 
      // maxSpeedNumericUpDown
      // 
      this.maxSpeedNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.maxSpeedNumericUpDown.Location = new System.Drawing.Point(153, 30);
      this.maxSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.maxSpeedNumericUpDown.Name = "maxSpeedNumericUpDown";
      this.maxSpeedNumericUpDown.Size = new System.Drawing.Size(90, 20);
      this.maxSpeedNumericUpDown.TabIndex = 12;
      // 
      // alarmGroupBox
      // 
      this.alarmGroupBox.Controls.Add(this.alarmTableLayoutPanel);
      this.alarmGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.alarmGroupBox.Location = new System.Drawing.Point(3, 245);
      this.alarmGroupBox.Name = "alarmGroupBox";
      this.alarmGroupBox.Size = new System.Drawing.Size(302, 51);
      this.alarmGroupBox.TabIndex = 10;
      this.alarmGroupBox.TabStop = false;
      // 
      // alarmTableLayoutPanel
      // 
      this.alarmTableLayoutPanel.ColumnCount = 3;
      this.alarmTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
      this.alarmTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.alarmTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.alarmTableLayoutPanel.Controls.Add(this.alarmComboBox, 1, 0);
      this.alarmTableLayoutPanel.Controls.Add(this.alarmLabel, 0, 0);
      this.alarmTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.alarmTableLayoutPanel.Location = new System.Drawing.Point(3, 16);
      this.alarmTableLayoutPanel.Name = "alarmTableLayoutPanel";
      this.alarmTableLayoutPanel.RowCount = 2;
      this.alarmTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.alarmTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.alarmTableLayoutPanel.Size = new System.Drawing.Size(296, 32);
      this.alarmTableLayoutPanel.TabIndex = 0;
      // 
      // alarmComboBox
      // 
      this.alarmComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.alarmTableLayoutPanel.SetColumnSpan(this.alarmComboBox, 2);
      this.alarmComboBox.Cursor = System.Windows.Forms.Cursors.Arrow;
      this.alarmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.alarmComboBox.FormattingEnabled = true;
      this.alarmComboBox.Location = new System.Drawing.Point(153, 3);
      this.alarmComboBox.Name = "alarmComboBox";
      this.alarmComboBox.Size = new System.Drawing.Size(140, 21);
      this.alarmComboBox.TabIndex = 10;
      // 
      // alarmLabel
      // 
      this.alarmLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.alarmLabel.AutoSize = true;
      this.alarmLabel.Location = new System.Drawing.Point(3, 7);
      this.alarmLabel.Name = "alarmLabel";
      this.alarmLabel.Size = new System.Drawing.Size(33, 13);
      this.alarmLabel.TabIndex = 0;
      this.alarmLabel.Text = "Alarm";
      // 
      // unplugDetectionDescriptionLabel
      // 
      this.unplugDetectionDescriptionLabel.AutoSize = true;
      this.unplugDetectionDescriptionLabel.Location = new System.Drawing.Point(311, 304);
      this.unplugDetectionDescriptionLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.unplugDetectionDescriptionLabel.Name = "unplugDetectionDescriptionLabel";
      this.unplugDetectionDescriptionLabel.Size = new System.Drawing.Size(294, 26);
      this.unplugDetectionDescriptionLabel.TabIndex = 12;
      this.unplugDetectionDescriptionLabel.Text = "Simple - used in cars, where power voltage is not dependant on ignition (recommen" +
    "ded).";
      // 
      // crashThresholdLabel
      // 
      this.crashThresholdLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.crashThresholdLabel.AutoSize = true;
      this.crashThresholdLabel.Location = new System.Drawing.Point(3, 33);
      this.crashThresholdLabel.Name = "crashThresholdLabel";
      this.crashThresholdLabel.Size = new System.Drawing.Size(116, 13);
      this.crashThresholdLabel.TabIndex = 11;
      this.crashThresholdLabel.Text = "Acceleration Threshold";
      // 
      // crashThresholdNumericUpDown
      // 
      this.crashThresholdNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.crashThresholdNumericUpDown.Location = new System.Drawing.Point(153, 30);
      this.crashThresholdNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.crashThresholdNumericUpDown.Name = "crashThresholdNumericUpDown";
      this.crashThresholdNumericUpDown.Size = new System.Drawing.Size(90, 20);
      this.crashThresholdNumericUpDown.TabIndex = 13;
      // 
      // label2
      // 
      this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(249, 33);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(23, 13);
      this.label2.TabIndex = 14;
      this.label2.Text = "mG";
      // 
      // crashDurationLabel
      // 
      this.crashDurationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.crashDurationLabel.AutoSize = true;
      this.crashDurationLabel.Location = new System.Drawing.Point(3, 59);
      this.crashDurationLabel.Name = "crashDurationLabel";
      this.crashDurationLabel.Size = new System.Drawing.Size(47, 13);
      this.crashDurationLabel.TabIndex = 15;
      this.crashDurationLabel.Text = "Duration";
      // 
      // crashDurationNumericUpDown
      // 
      this.crashDurationNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.crashDurationNumericUpDown.Location = new System.Drawing.Point(153, 56);
      this.crashDurationNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
      this.crashDurationNumericUpDown.Name = "crashDurationNumericUpDown";
      this.crashDurationNumericUpDown.Size = new System.Drawing.Size(90, 20);
      this.crashDurationNumericUpDown.TabIndex = 16;
      // 
      // label4
      // 
      this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(249, 59);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(20, 13);
      this.label4.TabIndex = 17;
      this.label4.Text = "ms";
      // 
      // ScenarioUserControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.Name = "ScenarioUserControl";
      this.Size = new System.Drawing.Size(649, 446);
      this.mainGroupBox.ResumeLayout(false);
      this.mainTableLayoutPanel.ResumeLayout(false);
      this.mainTableLayoutPanel.PerformLayout();
      this.unplugDetectionGroupBox.ResumeLayout(false);
      this.unplugDetectionTableLayoutPanel.ResumeLayout(false);
      this.unplugDetectionTableLayoutPanel.PerformLayout();
      this.crashDetectionGroupBox.ResumeLayout(false);
      this.crashDetectionTableLayoutPanel.ResumeLayout(false);
      this.crashDetectionTableLayoutPanel.PerformLayout();
      this.jammingDetectionGroupBox.ResumeLayout(false);
      this.jammingDetectionTableLayoutPanel.ResumeLayout(false);
      this.jammingDetectionTableLayoutPanel.PerformLayout();
      this.greenDrivingGroupBox.ResumeLayout(false);
      this.greenDrivingGroupBox.PerformLayout();
      this.ecoSliderTableLayout.ResumeLayout(false);
      this.ecoSliderTableLayout.PerformLayout();
      this.tableLayoutPanel8.ResumeLayout(false);
      this.tableLayoutPanel8.PerformLayout();
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.greenDrivingTableLayoutPanel.ResumeLayout(false);
      this.greenDrivingTableLayoutPanel.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.excessiveIdlingGroupBox.ResumeLayout(false);
      this.excessiveIdlingGroupBox.PerformLayout();
      this.excessiveIdlingTableLayoutPanel.ResumeLayout(false);
      this.excessiveIdlingTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.timeToStationaryNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.timeToMovementNumericUpDown)).EndInit();
      this.overspeedingGroupBox.ResumeLayout(false);
      this.overspeedingGroupBox.PerformLayout();
      this.overSpeedingTableLayoutPanel.ResumeLayout(false);
      this.overSpeedingTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.maxSpeedNumericUpDown)).EndInit();
      this.alarmGroupBox.ResumeLayout(false);
      this.alarmTableLayoutPanel.ResumeLayout(false);
      this.alarmTableLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.crashThresholdNumericUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.crashDurationNumericUpDown)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
