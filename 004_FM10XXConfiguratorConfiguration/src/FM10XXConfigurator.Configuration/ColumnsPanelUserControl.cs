/*
 * Builds a panel that edits one Profile table. Each AddComboBox, AddNumericUpDown or AddTextBox
 * call appends a label, control and units row to a three-column table layout, and records the
 * control, its bound property, the column and the table row. SetDataBindings then binds every
 * recorded control, with one BindingSource shared per table row; EndEdit commits those sources and
 * ClearDataBindings removes the bindings. Controls added after SetDataBindings stay unbound until
 * it runs again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
	/// <summary>
	/// Base of the panels that show one labelled control per column of a Profile table's row.
	/// </summary>
	public class ColumnsPanelUserControl : ConfigurationPanelUserControl, IConfigurationControl
	{
		#region Class Data

		/// <summary>
		/// Shared options, Disable 0 and Enable 1; AddComboBox clones the array before handing it
		/// on, so subclasses can reuse it.
		/// </summary>
		protected static readonly KeyValuePair<string, byte>[] EnableDisable =
		{
			new KeyValuePair<string, byte>(Resources.Disable, 0),
			new KeyValuePair<string, byte>(Resources.Enable, 1)
		};

		/// <summary>
		/// Picks the table to edit out of the current profile; it is called again on each
		/// SetDataBindings.
		/// </summary>
		private readonly Func<Profile, DataTable> _table;
		/// <summary>
		/// One entry per added control: the control, its bound property name, the table column and
		/// the table row index.
		/// </summary>
		private readonly List<Tuple<Control, string, string, int>> _columns = new List<Tuple<Control, string, string, int>>();
		/// <summary>
		/// One BindingSource per table row index, rebuilt on each SetDataBindings and committed by
		/// EndEdit.
		/// </summary>
		private readonly Dictionary<int, BindingSource> _bindingSources = new Dictionary<int, BindingSource>();

		private TableLayoutPanel columnsTableLayoutPanel;

		#endregion

		protected ColumnsPanelUserControl(string title, Func<Profile, DataTable> table)
		{
			_table = table;
			InitializeComponent();
			mainGroupBox.Text = title;
		}

		#region UI Modifying Functions

		protected void AddHeading(string text)
		{
			var label = new Label { AutoSize = true, Margin = new Padding(3, 10, 3, 0), Text = text };
			// RowCount++ hands out the next free row and grows the table; the heading spans all
			// three columns.
			columnsTableLayoutPanel.Controls.Add(label, 0, columnsTableLayoutPanel.RowCount++);
			columnsTableLayoutPanel.SetColumnSpan(label, 3);
		}

		protected ComboBox AddComboBox(string text, string column, KeyValuePair<string, byte>[] options, int row = 0)
		{
			var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
			AddColumn(text, comboBox, "SelectedValue", column, row, null);
			comboBox.Initialize((KeyValuePair<string, byte>[])options.Clone());
			return comboBox;
		}

		protected NumericUpDown AddNumericUpDown(string text, string column, decimal minimum, decimal maximum, string units, int row = 0)
		{
			var numericUpDown = new NumericUpDown { Minimum = minimum, Maximum = maximum, Width = 150 };
			AddColumn(text, numericUpDown, "Text", column, row, units);
			return numericUpDown;
		}

		protected TextBox AddTextBox(string text, string column, int maxLength, int row = 0)
		{
			var textBox = new TextBox { MaxLength = maxLength, Width = 150 };
			AddColumn(text, textBox, "Text", column, row, null);
			return textBox;
		}

		private void AddColumn(string text, Control control, string property, string column, int row, string units)
		{
			var rowIndex = columnsTableLayoutPanel.RowCount++;
			control.Anchor = AnchorStyles.Left;
			// The name joins column and row, e.g. MinPeriod0, so the same column on two rows gets
			// distinct names.
			control.Name = column + row;
			columnsTableLayoutPanel.Controls.Add(new Label { Anchor = AnchorStyles.Left, AutoSize = true, Text = text }, 0, rowIndex);
			columnsTableLayoutPanel.Controls.Add(control, 1, rowIndex);
			columnsTableLayoutPanel.Controls.Add(new Label { Anchor = AnchorStyles.Left, AutoSize = true, Text = units }, 2, rowIndex);
			_columns.Add(Tuple.Create(control, property, column, row));
		}

		#endregion

		#region ConfigurationPanelUserControl Members

		public override void EndEdit()
		{
			base.EndEdit();
			foreach (var bindingSource in _bindingSources.Values)
			{
				bindingSource.EndEdit();
			}
		}

		protected override void SetDataBindings()
		{
			base.SetDataBindings();
			_bindingSources.Clear();
			foreach (var column in _columns)
			{
				BindingSource bindingSource;
				if (!_bindingSources.TryGetValue(column.Item4, out bindingSource))
				{
					// Position selects which data row this source edits, e.g. row 3 makes the
					// bound controls show the table's fourth row.
					bindingSource = new BindingSource(_table(_profile), string.Empty);
					bindingSource.Position = column.Item4;
					_bindingSources.Add(column.Item4, bindingSource);
				}
				// Formatting is off and updates happen OnPropertyChanged, so each change reaches
				// the row as soon as the property changes.
				var binding = column.Item1.DataBindings.Add(column.Item2, bindingSource, column.Item3, false, DataSourceUpdateMode.OnPropertyChanged);
				if (column.Item1 is NumericUpDown)
				{
					SetBindingHandlers(binding);
				}
			}
		}

		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();
			foreach (var column in _columns)
			{
				column.Item1.DataBindings.Clear();
			}
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.columnsTableLayoutPanel = new TableLayoutPanel();
			this.mainGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// mainGroupBox
			//
			this.mainGroupBox.Controls.Add(this.columnsTableLayoutPanel);
			this.mainGroupBox.Size = new Size(576, 500);
			//
			// columnsTableLayoutPanel
			//
			this.columnsTableLayoutPanel.AutoSize = true;
			this.columnsTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
			this.columnsTableLayoutPanel.ColumnCount = 3;
			this.columnsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
			this.columnsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
			this.columnsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			this.columnsTableLayoutPanel.Location = new Point(6, 19);
			this.columnsTableLayoutPanel.Name = "columnsTableLayoutPanel";
			this.columnsTableLayoutPanel.RowCount = 0;
			this.columnsTableLayoutPanel.TabIndex = 0;
			//
			// ColumnsPanelUserControl
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.Name = GetType().Name;
			this.Size = new Size(576, 500);
			this.mainGroupBox.ResumeLayout(false);
			this.mainGroupBox.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
