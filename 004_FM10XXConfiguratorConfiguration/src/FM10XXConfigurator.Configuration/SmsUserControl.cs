/*
 * Edits the SMS part of a configuration profile in a WinForms panel: the enable flag, the login
 * and password, the incoming-call action and two tables of phone numbers. SetDataBindings wraps
 * _profile.Sms, Securnum and Eventnum in binding sources, hooks their ColumnChanging events and
 * validates the rows already loaded. ClearDataBindings detaches the controls again. Every
 * phone-number change, whether typed, pasted or deleted, reaches CheckPhoneNumber, which sets or
 * clears errors on the row. Key handlers add clipboard paste, copy and delete to both grids, and
 * TextChanged handlers filter the login and password text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
    /// <summary>
    /// Relies on the base class to supply _profile and mainGroupBox and to call SetDataBindings and
    /// ClearDataBindings around profile changes.
    /// </summary>
    public class SmsUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Constants

        /// <summary>
        /// Written into each selected cell on Delete. Empty text passes CheckPhoneNumber: the
        /// failed match on a zero-length value raises no error.
        /// </summary>
        private const string DefaultPhoneNumber = "";
        /// <summary>
        /// Typed input is already limited by the columns' MaxInputLength of 16, but pasted values
        /// are set in code, so the paste handlers cut them to this length.
        /// </summary>
        private const int MaxPhoneNumberLength = 16;

        #endregion

        #region Static Fields

        /// <summary>
        /// Match finds the first run of an optional plus followed by digits anywhere in the text.
        /// CheckPhoneNumber therefore compares the captured length with the whole input: "12a3"
        /// captures "12", and 2 is not 4, so it is an error.
        /// </summary>
        private static readonly Regex PhoneNumberRegex = new Regex(@"(?<phoneNumber>\+?\d+)");

        /// <summary>
        /// Display text paired with the byte stored in SmsEnable; CheckStatus unboxes the selected
        /// value as a byte.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] EnableDisable = new[]
        {
            new KeyValuePair<string, byte>(Resources.Disable, 0),
            new KeyValuePair<string, byte>(Resources.Enable, 1),
        };

        /// <summary>
        /// Incoming-call actions 0 to 2, bound to the OnIncommingCall column. The key and value
        /// order is the reverse of EnableDisable.
        /// </summary>
        private static readonly KeyValuePair<byte, string>[] OnIncomingCallOptions = new[]
        {
            new KeyValuePair<byte, string>(0, Resources.DoNothing),
            new KeyValuePair<byte, string>(1, Resources.JustHangUp),
            new KeyValuePair<byte, string>(2, Resources.HangUpAndSendGoogleSms),
        };

        #endregion

        #region Fields

        /// <summary>
        /// Binding sources created in SetDataBindings; they stay null until then, which is why
        /// EndEdit checks them.
        /// </summary>
        private BindingSource _smsBindingSource;
        private BindingSource _secureNumBindingSource;
        private BindingSource _eventNumBindingSource;
        private IContainer components;
        /// <summary>
        /// Holds the result of the latest regex match; it is overwritten on each CheckPhoneNumber
        /// call.
        /// </summary>
        private Match _phoneMatch;
        #endregion

        #region Constructors

        /// <summary>
        /// The combo boxes are filled here, before SetDataBindings binds their SelectedValue to the
        /// profile columns.
        /// </summary>
        public SmsUserControl()
        {
            InitializeComponent();
            smsSettingsComboBox.Initialize(EnableDisable);
            onIncomingCallComboBox.Initialize(OnIncomingCallOptions);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The grids are committed first, so that a cell still being edited reaches its binding
        /// source before the sources push their current rows into the tables.
        /// </summary>
        public override void EndEdit()
        {
            base.EndEdit();
            phoneNumbersNumberedDataGridView.EndEdit();
            eventNumbersNumberedDataGridView.EndEdit();
            if (_smsBindingSource != null) { _smsBindingSource.EndEdit(); }
            if (_secureNumBindingSource != null) { _secureNumBindingSource.EndEdit(); }
            if (_eventNumBindingSource != null) { _eventNumBindingSource.EndEdit(); }
        }

        /// <summary>
        /// ColumnChanging handlers are attached before the grids get data, so every later edit is
        /// checked. The OnPropertyChanged modes write each change into the row at once, not when
        /// the control loses focus.
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            _smsBindingSource = new BindingSource(_profile.Sms, string.Empty);

            _profile.Securnum.ColumnChanging += Securnum_ColumnChanging;
            _secureNumBindingSource = new BindingSource(_profile.Securnum, string.Empty);

            _profile.Eventnum.ColumnChanging += Eventnum_ColumnChanging;
            _eventNumBindingSource = new BindingSource(_profile.Eventnum, string.Empty);
                       
            smsLoginTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsLogin");
            // DataBindings[0] is the binding just added, because ClearDataBindings leaves the text
            // box with none.
            smsLoginTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            
            smsPasswordTextBox.DataBindings.Add("Text", _smsBindingSource, "SmsPassword");
            smsPasswordTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                        
            phoneNumbersNumberedDataGridView.AutoGenerateColumns = false;
            phoneNumbersNumberedDataGridView.DataSource = _secureNumBindingSource;

            eventNumbersNumberedDataGridView.AutoGenerateColumns = false;
            eventNumbersNumberedDataGridView.DataSource = _eventNumBindingSource;

            // Rows loaded from the profile never pass through ColumnChanging, so they are checked
            // here to mark values that were already invalid.
            CheckPhoneValues();

            smsSettingsComboBox.DataBindings.Add("SelectedValue", _smsBindingSource, "SmsEnable");
            smsSettingsComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            onIncomingCallComboBox.DataBindings.Add("SelectedValue", _smsBindingSource, "OnIncommingCall", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Only control bindings are removed; the binding sources stay, so EndEdit can still commit
        /// through them.
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            smsLoginTextBox.DataBindings.Clear();
            smsPasswordTextBox.DataBindings.Clear();

            phoneNumbersNumberedDataGridView.DataSource = null;
            eventNumbersNumberedDataGridView.DataSource = null;

            smsSettingsComboBox.DataBindings.Clear();
            onIncomingCallComboBox.DataBindings.Clear();
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Maps SmsEnable 0 to hidden and 1 to visible for the server number label; any nonzero
        /// byte counts as true. It needs a byte SelectedValue, since the unboxing cast fails on
        /// anything else.
        /// </summary>
        private void CheckStatus()
        {
            bool value = Convert.ToBoolean((byte)smsSettingsComboBox.SelectedValue);
            serverNumberLabel.Visible = value;
        }

        /// <summary>
        /// Keeps only ASCII characters other than comma and moves the caret back once for each
        /// dropped character, but never below zero. For example, "ab,c" with the caret at 4 becomes
        /// "abc" with the caret at 3. The assignment can raise TextChanged again, but that pass
        /// finds nothing to remove.
        /// </summary>
        private void ValidateTextBox(TextBox textBox)
        {
            int selectionStart = textBox.SelectionStart;
            var oldText = textBox.Text;
            StringBuilder invalidFiltered = new StringBuilder();
            foreach (var c in oldText)
            { 
                if (c < 128 && c != ',' )
                { 
                    invalidFiltered.Append(c); 
                } else
                {
                    selectionStart--;
                }
            }
            textBox.Text = invalidFiltered.ToString();
            textBox.SelectionStart = Math.Max(0, selectionStart);
        }

        /// <summary>
        /// Convert.ToString turns DBNull into an empty string, so blank cells pass the check
        /// without an error.
        /// </summary>
        private void CheckPhoneValues()
        {
            foreach (DataRow row in _profile.Securnum.Rows)
            {
                CheckPhoneNumber((Convert.ToString(row["AuthPhoneNum"])), row);               
            }

            foreach (DataRow row in _profile.Eventnum.Rows)
            {
                CheckPhoneNumber((Convert.ToString(row["AuthPhoneNum"])), row);              
            }
        }
        #endregion

        #region Callback on Events

        /// <summary>
        /// Ctrl+V fills consecutive rows from clipboard lines, starting at the topmost selected
        /// row. Ctrl+C copies the selected values, and Delete clears them.
        /// </summary>
        private void phoneNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                string[] pastedRows = Clipboard.GetText().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                // Sorting by row index makes the first element the starting row for the paste.
                var selectedCellsRows = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();

                if (selectedCellsRows.Count > 0)
                {
                    int rowsCount = phoneNumbersNumberedDataGridView.Rows.Count;
                    int firstRowIndex = selectedCellsRows[0].RowIndex;
                    // Keeps the paste inside the grid: with 10 rows, a start at row 8 and 5 lines,
                    // 8+5 > 10, so only 2 rows (8 and 9) change.
                    int rowsToChangesCount = firstRowIndex + pastedRows.Length <= rowsCount ? pastedRows.Length : rowsCount - firstRowIndex;
                    for (int i = 0, currentRow = firstRowIndex; i < rowsToChangesCount; i++, currentRow++)
                    {
                        // Only the first tab-separated field of a line is used. Because empty
                        // entries are removed, a line with an empty first field takes its next
                        // field instead.
                        string[] cells = pastedRows[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (cells.Length >= 1)
                        {
                            // Spaces are stripped and the value is cut to 16 characters; setting
                            // the bound cell then sends it through Securnum_ColumnChanging for
                            // checking.
                            var value = cells[0].Replace(" ", string.Empty);
                            if (value.Length > MaxPhoneNumberLength)
                            {
                                value = value.Substring(0, MaxPhoneNumberLength);
                            }
                            phoneNumbersNumberedDataGridView.Rows[currentRow].Cells["AuthPhoneNum"].Value = value;
                            phoneNumbersNumberedDataGridView.UpdateRowErrorText(currentRow);
                            phoneNumbersNumberedDataGridView.Rows[currentRow].Cells["AuthPhoneNum"].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                // Values are joined with the same CRLF separator that paste splits on, so copied
                // cells paste back one per row.
                var selectedCells = ((DataGridView)sender).SelectedCells;
                int cellsCount = selectedCells.Count;
                if (cellsCount > 0)
                {
                    string[] clipboard = new string[cellsCount];
                    for (int i = 0; i < cellsCount; i++)
                    {
                        clipboard[i] = selectedCells[i].Value.ToString();
                    }
                    Clipboard.SetText(string.Join("\r\n", clipboard));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Clearing writes the empty default, which clears any error on the row.
                var selectedCells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = selectedCells.Count; i < count; i++)
                {
                    selectedCells[i].Value = DefaultPhoneNumber;
                }
            }
        }

        /// <summary>
        /// Only the AuthPhoneNum column is checked. A null proposal is replaced with empty text
        /// first, so the row stores an empty string rather than null. The check runs before the
        /// value is committed.
        /// </summary>
        private void Securnum_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                if (e.ProposedValue == null) { e.ProposedValue = string.Empty; }
                CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);              
            }
        }

        /// <summary>
        /// Applies the same rule as Securnum_ColumnChanging to the event number table.
        /// </summary>
        private void Eventnum_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName.Equals("AuthPhoneNum"))
            {
                if (e.ProposedValue == null) { e.ProposedValue = string.Empty; }
                CheckPhoneNumber(e.ProposedValue.ToString(), e.Row);
            }
        }

        /// <summary>
        /// Checks the value in order and stops at the first case that fits. "12a" fails as not a
        /// phone number, "+123" fails on the plus, and "00123" fails on the leading 00. "123" and
        /// "" pass and clear earlier errors.
        /// </summary>
        private void CheckPhoneNumber(string proposedValue, DataRow row)
        {
            if (proposedValue == null) { proposedValue = string.Empty; }
            _phoneMatch = PhoneNumberRegex.Match(proposedValue.ToString());
            // The first clause catches non-empty text with no digits at all. The second catches
            // digits that have other characters around them: " 123" captures 3 of its 4
            // characters.
            if ((!_phoneMatch.Success && proposedValue.ToString().Length > 0) ||
                (_phoneMatch.Success && _phoneMatch.Groups["phoneNumber"].Length != proposedValue.ToString().Length))
            {
                row.RowError = "This is not a phone number";
                row.SetColumnError("AuthPhoneNum", "Phone number cannot be " + proposedValue);
            }
            else if (_phoneMatch.Groups["phoneNumber"].Value.StartsWith("+"))
            {
                row.RowError = "Phone number format with '+' is not supported";
                row.SetColumnError("AuthPhoneNum", "Phone number cannot be " + proposedValue);
            }
            else if (_phoneMatch.Groups["phoneNumber"].Value.StartsWith("00"))
            {
                row.RowError = "Phone number format starting with '00' is not supported";
                row.SetColumnError("AuthPhoneNum", "Phone number cannot be " + proposedValue);
            }
            else if (row.HasErrors)
            {
                row.ClearErrors();
            }
        }

        /// <summary>
        /// Each new selection, including one made through data binding, updates the label's
        /// visibility.
        /// </summary>
        private void smsSettingsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckStatus();
        }

        /// <summary>
        /// Same as the authorized-number grid, but the cell lookup uses the column name
        /// SMSAuthPhoneNum. Its data property is still AuthPhoneNum, so Eventnum_ColumnChanging
        /// sees that column name.
        /// </summary>
        private void eventNumbersNumberedDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.V && e.Control)
            {
                string[] pastedRows = Clipboard.GetText().Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                var selectedCellsRows = ((DataGridView)sender).SelectedCells.Cast<DataGridViewTextBoxCell>().OrderBy(c => c.RowIndex).ToList();

                if (selectedCellsRows.Count > 0)
                {
                    int rowsCount = eventNumbersNumberedDataGridView.Rows.Count;
                    int firstRowIndex = selectedCellsRows[0].RowIndex;
                    int rowsToChangesCount = firstRowIndex + pastedRows.Length <= rowsCount ? pastedRows.Length : rowsCount - firstRowIndex;
                    for (int i = 0, currentRow = firstRowIndex; i < rowsToChangesCount; i++, currentRow++)
                    {
                        string[] cells = pastedRows[i].Split(new[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                        if (cells.Length >= 1)
                        {
                            var value = cells[0].Replace(" ", string.Empty);
                            if (value.Length > MaxPhoneNumberLength)
                            {
                                value = value.Substring(0, MaxPhoneNumberLength);
                            }
                            eventNumbersNumberedDataGridView.Rows[currentRow].Cells["SMSAuthPhoneNum"].Value = value;
                            eventNumbersNumberedDataGridView.UpdateRowErrorText(currentRow);
                            eventNumbersNumberedDataGridView.Rows[currentRow].Cells["SMSAuthPhoneNum"].Selected = true;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.C && e.Control)
            {
                var selectedCells = ((DataGridView)sender).SelectedCells;
                int cellsCount = selectedCells.Count;
                if (cellsCount > 0)
                {
                    string[] clipboard = new string[cellsCount];
                    for (int i = 0; i < cellsCount; i++)
                    {
                        clipboard[i] = selectedCells[i].Value.ToString();
                    }
                    Clipboard.SetText(string.Join("\r\n", clipboard));
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                var selectedCells = ((DataGridView)sender).SelectedCells;
                for (int i = 0, count = selectedCells.Count; i < count; i++)
                {
                    selectedCells[i].Value = DefaultPhoneNumber;
                }
            }
        }

        /// <summary>
        /// The designer limits this box to 5 characters; the filter here also drops commas and
        /// non-ASCII characters.
        /// </summary>
        private void smsLoginTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

        /// <summary>
        /// Same filter as the login; the text is masked with '*'.
        /// </summary>
        private void smsPasswordTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateTextBox((TextBox)sender);
        }

       

        #endregion

       
        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new System.Windows.Forms.Label();
            smsAccountTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            smsSettingsComboBox = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            smsPasswordTextBox = new System.Windows.Forms.TextBox();
            smsLoginTextBox = new System.Windows.Forms.TextBox();
            phoneNumbersNumberedDataGridView = new ControlsEx.NumberedDataGridView();
            AuthPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            eventNumbersNumberedDataGridView = new ControlsEx.NumberedDataGridView();
            SMSAuthPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label3 = new System.Windows.Forms.Label();
            serverNumberLabel = new System.Windows.Forms.Label();
            incomingCallTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            onIncomingCallComboBox = new System.Windows.Forms.ComboBox();
            onIncomingCallLabel = new System.Windows.Forms.Label();
            mainGroupBox.SuspendLayout();
            smsAccountTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)phoneNumbersNumberedDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eventNumbersNumberedDataGridView).BeginInit();
            incomingCallTableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // mainGroupBox
            // 
            mainGroupBox.Controls.Add(incomingCallTableLayoutPanel);
            mainGroupBox.Controls.Add(serverNumberLabel);
            mainGroupBox.Controls.Add(eventNumbersNumberedDataGridView);
            mainGroupBox.Controls.Add(label3);
            mainGroupBox.Controls.Add(phoneNumbersNumberedDataGridView);
            mainGroupBox.Controls.Add(label2);
            mainGroupBox.Controls.Add(smsAccountTableLayoutPanel);
            mainGroupBox.Size = new System.Drawing.Size(695, 497);
            mainGroupBox.Text = "SMS data sending Settings";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(23, 133);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(136, 13);
            label2.TabIndex = 0;
            label2.Text = "Authorized phone numbers:";
            // 
            // smsAccountTableLayoutPanel
            // 
            smsAccountTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            smsAccountTableLayoutPanel.ColumnCount = 2;
            smsAccountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            smsAccountTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            smsAccountTableLayoutPanel.Controls.Add(smsSettingsComboBox, 1, 0);
            smsAccountTableLayoutPanel.Controls.Add(label1, 0, 0);
            smsAccountTableLayoutPanel.Controls.Add(label6, 0, 2);
            smsAccountTableLayoutPanel.Controls.Add(label5, 0, 1);
            smsAccountTableLayoutPanel.Controls.Add(smsPasswordTextBox, 1, 2);
            smsAccountTableLayoutPanel.Controls.Add(smsLoginTextBox, 1, 1);
            smsAccountTableLayoutPanel.Location = new System.Drawing.Point(18, 31);
            smsAccountTableLayoutPanel.Margin = new System.Windows.Forms.Padding(15);
            smsAccountTableLayoutPanel.Name = "smsAccountTableLayoutPanel";
            smsAccountTableLayoutPanel.RowCount = 3;
            smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            smsAccountTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            smsAccountTableLayoutPanel.Size = new System.Drawing.Size(257, 92);
            smsAccountTableLayoutPanel.TabIndex = 1;
            // 
            // smsSettingsComboBox
            // 
            smsSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            smsSettingsComboBox.FormattingEnabled = true;
            smsSettingsComboBox.Location = new System.Drawing.Point(152, 5);
            smsSettingsComboBox.Name = "smsSettingsComboBox";
            smsSettingsComboBox.Size = new System.Drawing.Size(100, 21);
            smsSettingsComboBox.TabIndex = 0;
            smsSettingsComboBox.SelectedIndexChanged += smsSettingsComboBox_SelectedIndexChanged;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(135, 13);
            label1.TabIndex = 1;
            label1.Text = "SMS data sending Settings";
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(5, 68);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(81, 13);
            label6.TabIndex = 2;
            label6.Text = "SMS password:";
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 37);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(58, 13);
            label5.TabIndex = 0;
            label5.Text = "SMS login:";
            // 
            // smsPasswordTextBox
            // 
            smsPasswordTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            smsPasswordTextBox.Location = new System.Drawing.Point(152, 64);
            smsPasswordTextBox.MaxLength = 5;
            smsPasswordTextBox.Name = "smsPasswordTextBox";
            smsPasswordTextBox.PasswordChar = '*';
            smsPasswordTextBox.Size = new System.Drawing.Size(100, 20);
            smsPasswordTextBox.TabIndex = 2;
            smsPasswordTextBox.TextChanged += smsPasswordTextBox_TextChanged;
            // 
            // smsLoginTextBox
            // 
            smsLoginTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            smsLoginTextBox.Location = new System.Drawing.Point(152, 34);
            smsLoginTextBox.MaxLength = 5;
            smsLoginTextBox.Name = "smsLoginTextBox";
            smsLoginTextBox.Size = new System.Drawing.Size(100, 20);
            smsLoginTextBox.TabIndex = 1;
            smsLoginTextBox.TextChanged += smsLoginTextBox_TextChanged;
            // 
            // phoneNumbersNumberedDataGridView
            // 
            phoneNumbersNumberedDataGridView.AllowUserToAddRows = false;
            phoneNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            phoneNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            phoneNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            phoneNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            phoneNumbersNumberedDataGridView.Columns.AddRange(new DataGridViewColumn[] { AuthPhoneNum });
            phoneNumbersNumberedDataGridView.Location = new System.Drawing.Point(18, 149);
            phoneNumbersNumberedDataGridView.MultiSelect = false;
            phoneNumbersNumberedDataGridView.Name = "phoneNumbersNumberedDataGridView";
            phoneNumbersNumberedDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            phoneNumbersNumberedDataGridView.Size = new System.Drawing.Size(257, 264);
            phoneNumbersNumberedDataGridView.TabIndex = 2;
            phoneNumbersNumberedDataGridView.KeyDown += phoneNumbersNumberedDataGridView_KeyDown;
            // 
            // AuthPhoneNum
            // 
            AuthPhoneNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            AuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            AuthPhoneNum.HeaderText = "Phone Number";
            AuthPhoneNum.MaxInputLength = 16;
            AuthPhoneNum.Name = "AuthPhoneNum";
            AuthPhoneNum.Resizable = DataGridViewTriState.False;
            AuthPhoneNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // eventNumbersNumberedDataGridView
            // 
            eventNumbersNumberedDataGridView.AllowUserToAddRows = false;
            eventNumbersNumberedDataGridView.AllowUserToDeleteRows = false;
            eventNumbersNumberedDataGridView.AllowUserToResizeColumns = false;
            eventNumbersNumberedDataGridView.AllowUserToResizeRows = false;
            eventNumbersNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            eventNumbersNumberedDataGridView.Columns.AddRange(new DataGridViewColumn[] { SMSAuthPhoneNum });
            eventNumbersNumberedDataGridView.Location = new System.Drawing.Point(415, 149);
            eventNumbersNumberedDataGridView.MultiSelect = false;
            eventNumbersNumberedDataGridView.Name = "eventNumbersNumberedDataGridView";
            eventNumbersNumberedDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            eventNumbersNumberedDataGridView.Size = new System.Drawing.Size(257, 264);
            eventNumbersNumberedDataGridView.TabIndex = 5;
            eventNumbersNumberedDataGridView.KeyDown += eventNumbersNumberedDataGridView_KeyDown;
            // 
            // SMSAuthPhoneNum
            // 
            SMSAuthPhoneNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SMSAuthPhoneNum.DataPropertyName = "AuthPhoneNum";
            SMSAuthPhoneNum.HeaderText = "Phone Number";
            SMSAuthPhoneNum.MaxInputLength = 16;
            SMSAuthPhoneNum.Name = "SMSAuthPhoneNum";
            SMSAuthPhoneNum.Resizable = DataGridViewTriState.False;
            SMSAuthPhoneNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(420, 133);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(105, 13);
            label3.TabIndex = 4;
            label3.Text = "PreDefined Numbers";
            // 
            // serverNumberLabel
            // 
            serverNumberLabel.AutoSize = true;
            serverNumberLabel.Location = new System.Drawing.Point(275, 172);
            serverNumberLabel.Name = "serverNumberLabel";
            serverNumberLabel.Size = new System.Drawing.Size(118, 13);
            serverNumberLabel.TabIndex = 10;
            serverNumberLabel.Text = "(Server Phone Number)";
            // 
            // incomingCallTableLayoutPanel
            // 
            incomingCallTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            incomingCallTableLayoutPanel.ColumnCount = 2;
            incomingCallTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            incomingCallTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            incomingCallTableLayoutPanel.Controls.Add(onIncomingCallComboBox, 1, 0);
            incomingCallTableLayoutPanel.Controls.Add(onIncomingCallLabel, 0, 0);
            incomingCallTableLayoutPanel.Location = new System.Drawing.Point(415, 31);
            incomingCallTableLayoutPanel.Margin = new System.Windows.Forms.Padding(15);
            incomingCallTableLayoutPanel.Name = "incomingCallTableLayoutPanel";
            incomingCallTableLayoutPanel.RowCount = 1;
            incomingCallTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            incomingCallTableLayoutPanel.Size = new System.Drawing.Size(257, 30);
            incomingCallTableLayoutPanel.TabIndex = 12;
            // 
            // onIncomingCallComboBox
            // 
            onIncomingCallComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            onIncomingCallComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            onIncomingCallComboBox.FormattingEnabled = true;
            onIncomingCallComboBox.Location = new System.Drawing.Point(98, 5);
            onIncomingCallComboBox.Name = "onIncomingCallComboBox";
            onIncomingCallComboBox.Size = new System.Drawing.Size(154, 21);
            onIncomingCallComboBox.TabIndex = 0;
            // 
            // onIncomingCallLabel
            // 
            onIncomingCallLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            onIncomingCallLabel.AutoSize = true;
            onIncomingCallLabel.Location = new System.Drawing.Point(5, 9);
            onIncomingCallLabel.Name = "onIncomingCallLabel";
            onIncomingCallLabel.Size = new System.Drawing.Size(85, 13);
            onIncomingCallLabel.TabIndex = 1;
            onIncomingCallLabel.Text = "On incoming call";
            // 
            // SmsUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            Name = "SmsUserControl";
            Size = new System.Drawing.Size(695, 497);
            mainGroupBox.ResumeLayout(false);
            mainGroupBox.PerformLayout();
            smsAccountTableLayoutPanel.ResumeLayout(false);
            smsAccountTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)phoneNumbersNumberedDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)eventNumbersNumberedDataGridView).EndInit();
            incomingCallTableLayoutPanel.ResumeLayout(false);
            incomingCallTableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Fields created in InitializeComponent; the paste handlers find cells by the column Names
        /// set there.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel smsAccountTableLayoutPanel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox smsLoginTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox smsPasswordTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox smsSettingsComboBox;
        private ControlsEx.NumberedDataGridView phoneNumbersNumberedDataGridView;
        private ControlsEx.NumberedDataGridView eventNumbersNumberedDataGridView;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label serverNumberLabel;
        /// <summary>
        /// Both columns bind DataPropertyName "AuthPhoneNum" in their own table, but they carry
        /// different Names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn AuthPhoneNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMSAuthPhoneNum;

        /// <summary>
        /// Holds the incoming-call combo box and its label in one row.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel incomingCallTableLayoutPanel;
        private System.Windows.Forms.ComboBox onIncomingCallComboBox;
        private System.Windows.Forms.Label onIncomingCallLabel;
    }
}
