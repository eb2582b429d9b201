/*
 * A WinForms settings panel for the accelerometer part of a loaded profile (`_profile.Axl`), with
 * a drop-down for measurement range and two numeric boxes for movement filter start and stop. The
 * constructor builds the layout, fills the drop-down with code/label pairs and sets the numeric
 * limits. `SetDataBindings` then ties all three controls to the `Axl` object through one
 * `BindingSource`, and `ClearDataBindings` removes those bindings before any rebinding. Edits
 * reach the source on each property change, and `EndEdit` commits whatever the binding source
 * still holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FM10XXConfigurator.Configuration.Converters;

namespace FM10XXConfigurator.Configuration
{
	public class AxlUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		#region Class Data

		private BindingSource _bindingSource;

		/// <summary>
		/// Byte codes 0 to 3 run from very high to low sensitivity; the combo's `SelectedValue` is
		/// the byte key, so this byte is what reaches `AccelerationMeasurementRange`.
		/// </summary>
		private static readonly KeyValuePair<byte, String>[] MeasurementRange = new KeyValuePair<byte, String>[]
			{
				new KeyValuePair<byte, String>(0, Properties.Resources.VeryHigh),
				new KeyValuePair<byte, String>(1, Properties.Resources.High),
				new KeyValuePair<byte, String>(2, Properties.Resources.Medium),
				new KeyValuePair<byte, String>(3, Properties.Resources.Low)
			};

		#endregion

		#region Designer Data

		private IContainer components;
		private Label accelerometerSettingsLabel;
		private TableLayoutPanel accelerationRangeTableLayoutPanel;
		private ComboBox accelerationRangeComboBox;
		private Label accelerationRangeLabel;
		private TableLayoutPanel movementFilterTableLayoutPanel;
		private Label movementFilterStartLabel;
		private Label movementFilterStopLabel;
		private NumericUpDown movementFilterStopNumericUpDown;
		private NumericUpDown movementFilterStartNumericUpDown;
		private Label filterStopUnitsLabel;
		private Label filterStartUnitsLabel;
		private Label movementSettingsLabel;
		private TableLayoutPanel mainTableLayoutPanel;

		#endregion

		#region UI Modifying Functions

		public AxlUserControl()
			: base()
		{
			InitializeComponent();
			accelerationRangeComboBox.DisplayMember = "Value";
			accelerationRangeComboBox.ValueMember = "Key";
			// Display and value members are set before the data source, so each item shows its
			// label and `SelectedValue` yields its byte.
			accelerationRangeComboBox.DataSource = MeasurementRange;

			// Start accepts 1 to 60 and stop 10 to 300, both shown with an "s" units label.
			movementFilterStartNumericUpDown.Minimum = 1;
			movementFilterStartNumericUpDown.Maximum = 60;

			movementFilterStopNumericUpDown.Minimum = 10;
			movementFilterStopNumericUpDown.Maximum = 300;
		}

		#endregion

		#region ConfigurationPanelUserControl Members

		public override void EndEdit()
		{
			base.EndEdit();
			// `_bindingSource` stays null until `SetDataBindings` has run, so an early `EndEdit`
			// only calls the base.
			if (_bindingSource != null)
			{ _bindingSource.EndEdit(); }
		}

		protected override void SetDataBindings()
		{
			base.SetDataBindings();
			// A fresh binding source is made on each bind; the empty data member binds the `Axl`
			// object itself.
			_bindingSource = new BindingSource(_profile.Axl, string.Empty);
			accelerationRangeComboBox.DataBindings.Add("SelectedValue", _bindingSource, "AccelerationMeasurementRange");
			// Index 0 is the binding just added only because `ClearDataBindings` empties each
			// control's collection before rebinding.
			accelerationRangeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

			movementFilterStartNumericUpDown.DataBindings.Add("Text", _bindingSource, "MovementFilterStart");
			movementFilterStartNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
			movementFilterStopNumericUpDown.DataBindings.Add("Text", _bindingSource, "MovementFilterStop");
			movementFilterStopNumericUpDown.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
		}

		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();
			// Each collection must be emptied, since adding a second binding to the same control
			// property throws.
			accelerationRangeComboBox.DataBindings.Clear();
			movementFilterStartNumericUpDown.DataBindings.Clear();
			movementFilterStopNumericUpDown.DataBindings.Clear();
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.accelerationRangeLabel = new Label();
			this.accelerationRangeTableLayoutPanel = new TableLayoutPanel();
			this.accelerationRangeComboBox = new ComboBox();
			this.accelerometerSettingsLabel = new Label();
			this.movementFilterTableLayoutPanel = new TableLayoutPanel();
			this.filterStopUnitsLabel = new Label();
			this.movementFilterStopNumericUpDown = new NumericUpDown();
			this.movementFilterStopLabel = new Label();
			this.movementFilterStartLabel = new Label();
			this.filterStartUnitsLabel = new Label();
			this.movementFilterStartNumericUpDown = new NumericUpDown();
			this.movementSettingsLabel = new Label();
			this.mainTableLayoutPanel = new TableLayoutPanel();
			this.mainGroupBox.SuspendLayout();
			this.accelerationRangeTableLayoutPanel.SuspendLayout();
			this.movementFilterTableLayoutPanel.SuspendLayout();
			((ISupportInitialize)(this.movementFilterStopNumericUpDown)).BeginInit();
			((ISupportInitialize)(this.movementFilterStartNumericUpDown)).BeginInit();
			this.mainTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// mainGroupBox
			//
			this.mainGroupBox.Controls.Add(this.mainTableLayoutPanel);
			this.mainGroupBox.Size = new Size(576, 500);
			this.mainGroupBox.Text = "Accelerometer";
			//
			// accelerationRangeLabel
			//
			this.accelerationRangeLabel.Anchor = AnchorStyles.Left;
			this.accelerationRangeLabel.AutoSize = true;
			this.accelerationRangeLabel.Location = new Point(5, 10);
			this.accelerationRangeLabel.Name = "accelerationRangeLabel";
			this.accelerationRangeLabel.Size = new Size(111, 13);
			this.accelerationRangeLabel.TabIndex = 0;
			this.accelerationRangeLabel.Text = "Acceleration Sensivity";
			//
			// accelerationRangeTableLayoutPanel
			//
			this.accelerationRangeTableLayoutPanel.BackgroundImageLayout = ImageLayout.None;
			this.accelerationRangeTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
			this.accelerationRangeTableLayoutPanel.ColumnCount = 3;
			this.accelerationRangeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
			this.accelerationRangeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
			this.accelerationRangeTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			this.accelerationRangeTableLayoutPanel.Controls.Add(this.accelerationRangeComboBox, 1, 0);
			this.accelerationRangeTableLayoutPanel.Controls.Add(this.accelerationRangeLabel, 0, 0);
			this.accelerationRangeTableLayoutPanel.Location = new Point(3, 26);
			this.accelerationRangeTableLayoutPanel.Name = "accelerationRangeTableLayoutPanel";
			this.accelerationRangeTableLayoutPanel.RowCount = 1;
			this.accelerationRangeTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.accelerationRangeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
			this.accelerationRangeTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
			this.accelerationRangeTableLayoutPanel.Size = new Size(316, 33);
			this.accelerationRangeTableLayoutPanel.TabIndex = 0;
			//
			// accelerationRangeComboBox
			//
			this.accelerationRangeComboBox.Anchor = AnchorStyles.Left;
			this.accelerationRangeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.accelerationRangeComboBox.FormattingEnabled = true;
			this.accelerationRangeComboBox.Location = new Point(176, 6);
			this.accelerationRangeComboBox.Name = "accelerationRangeComboBox";
			this.accelerationRangeComboBox.Size = new Size(100, 21);
			this.accelerationRangeComboBox.TabIndex = 0;
			//
			// accelerometerSettingsLabel
			//
			this.accelerometerSettingsLabel.AutoSize = true;
			this.accelerometerSettingsLabel.Location = new Point(3, 10);
			this.accelerometerSettingsLabel.Margin = new Padding(3, 10, 3, 0);
			this.accelerometerSettingsLabel.Name = "accelerometerSettingsLabel";
			this.accelerometerSettingsLabel.Size = new Size(116, 13);
			this.accelerometerSettingsLabel.TabIndex = 4;
			this.accelerometerSettingsLabel.Text = "Accelerometer Settings";
			//
			// movementFilterTableLayoutPanel
			//
			this.movementFilterTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
			this.movementFilterTableLayoutPanel.ColumnCount = 3;
			this.movementFilterTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
			this.movementFilterTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
			this.movementFilterTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			this.movementFilterTableLayoutPanel.Controls.Add(this.filterStopUnitsLabel, 2, 1);
			this.movementFilterTableLayoutPanel.Controls.Add(this.movementFilterStopNumericUpDown, 1, 1);
			this.movementFilterTableLayoutPanel.Controls.Add(this.movementFilterStopLabel, 0, 1);
			this.movementFilterTableLayoutPanel.Controls.Add(this.movementFilterStartLabel, 0, 0);
			this.movementFilterTableLayoutPanel.Controls.Add(this.filterStartUnitsLabel, 2, 0);
			this.movementFilterTableLayoutPanel.Controls.Add(this.movementFilterStartNumericUpDown, 1, 0);
			this.movementFilterTableLayoutPanel.Location = new Point(3, 88);
			this.movementFilterTableLayoutPanel.Name = "movementFilterTableLayoutPanel";
			this.movementFilterTableLayoutPanel.RowCount = 2;
			this.movementFilterTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.movementFilterTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.movementFilterTableLayoutPanel.Size = new Size(316, 58);
			this.movementFilterTableLayoutPanel.TabIndex = 17;
			//
			// filterStopUnitsLabel
			//
			this.filterStopUnitsLabel.Anchor = AnchorStyles.None;
			this.filterStopUnitsLabel.AutoSize = true;
			this.filterStopUnitsLabel.Location = new Point(292, 36);
			this.filterStopUnitsLabel.Name = "filterStopUnitsLabel";
			this.filterStopUnitsLabel.Size = new Size(12, 13);
			this.filterStopUnitsLabel.TabIndex = 19;
			this.filterStopUnitsLabel.Text = "s";
			this.filterStopUnitsLabel.TextAlign = ContentAlignment.MiddleCenter;
			//
			// movementFilterStopNumericUpDown
			//
			this.movementFilterStopNumericUpDown.Location = new Point(176, 33);
			this.movementFilterStopNumericUpDown.Name = "movementFilterStopNumericUpDown";
			this.movementFilterStopNumericUpDown.Size = new Size(100, 20);
			this.movementFilterStopNumericUpDown.TabIndex = 3;
			//
			// movementFilterStopLabel
			//
			this.movementFilterStopLabel.Anchor = AnchorStyles.Left;
			this.movementFilterStopLabel.AutoSize = true;
			this.movementFilterStopLabel.Location = new Point(5, 36);
			this.movementFilterStopLabel.Name = "movementFilterStopLabel";
			this.movementFilterStopLabel.Size = new Size(107, 13);
			this.movementFilterStopLabel.TabIndex = 1;
			this.movementFilterStopLabel.Text = "Movement Filter Stop";
			//
			// movementFilterStartLabel
			//
			this.movementFilterStartLabel.Anchor = AnchorStyles.Left;
			this.movementFilterStartLabel.AutoSize = true;
			this.movementFilterStartLabel.Location = new Point(5, 8);
			this.movementFilterStartLabel.Name = "movementFilterStartLabel";
			this.movementFilterStartLabel.Size = new Size(107, 13);
			this.movementFilterStartLabel.TabIndex = 0;
			this.movementFilterStartLabel.Text = "Movement Filter Start";
			//
			// filterStartUnitsLabel
			//
			this.filterStartUnitsLabel.Anchor = AnchorStyles.None;
			this.filterStartUnitsLabel.AutoSize = true;
			this.filterStartUnitsLabel.Location = new Point(292, 8);
			this.filterStartUnitsLabel.Name = "filterStartUnitsLabel";
			this.filterStartUnitsLabel.Size = new Size(12, 13);
			this.filterStartUnitsLabel.TabIndex = 18;
			this.filterStartUnitsLabel.Text = "s";
			this.filterStartUnitsLabel.TextAlign = ContentAlignment.MiddleCenter;
			//
			// movementFilterStartNumericUpDown
			//
			this.movementFilterStartNumericUpDown.Location = new Point(176, 5);
			this.movementFilterStartNumericUpDown.Name = "movementFilterStartNumericUpDown";
			this.movementFilterStartNumericUpDown.Size = new Size(100, 20);
			this.movementFilterStartNumericUpDown.TabIndex = 2;
			//
			// movementSettingsLabel
			//
			this.movementSettingsLabel.AutoSize = true;
			this.movementSettingsLabel.Location = new Point(3, 72);
			this.movementSettingsLabel.Margin = new Padding(3, 10, 3, 0);
			this.movementSettingsLabel.Name = "movementSettingsLabel";
			this.movementSettingsLabel.Size = new Size(98, 13);
			this.movementSettingsLabel.TabIndex = 18;
			this.movementSettingsLabel.Text = "Movement Settings";
			//
			// mainTableLayoutPanel
			//
			this.mainTableLayoutPanel.ColumnCount = 1;
			this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.mainTableLayoutPanel.Controls.Add(this.accelerometerSettingsLabel, 0, 0);
			this.mainTableLayoutPanel.Controls.Add(this.movementFilterTableLayoutPanel, 0, 3);
			this.mainTableLayoutPanel.Controls.Add(this.movementSettingsLabel, 0, 2);
			this.mainTableLayoutPanel.Controls.Add(this.accelerationRangeTableLayoutPanel, 0, 1);
			this.mainTableLayoutPanel.Location = new Point(6, 19);
			this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
			this.mainTableLayoutPanel.RowCount = 5;
			this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			this.mainTableLayoutPanel.Size = new Size(341, 475);
			this.mainTableLayoutPanel.TabIndex = 19;
			//
			// AxlUserControl
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.MinimumSize = new Size(201, 56);
			this.Name = "AxlUserControl";
			this.Size = new Size(576, 500);
			this.mainGroupBox.ResumeLayout(false);
			this.accelerationRangeTableLayoutPanel.ResumeLayout(false);
			this.accelerationRangeTableLayoutPanel.PerformLayout();
			this.movementFilterTableLayoutPanel.ResumeLayout(false);
			this.movementFilterTableLayoutPanel.PerformLayout();
			((ISupportInitialize)(this.movementFilterStopNumericUpDown)).EndInit();
			((ISupportInitialize)(this.movementFilterStartNumericUpDown)).EndInit();
			this.mainTableLayoutPanel.ResumeLayout(false);
			this.mainTableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
