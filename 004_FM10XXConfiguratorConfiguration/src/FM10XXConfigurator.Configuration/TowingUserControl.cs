/*
 * Edits the towing-detection settings held in the profile's Axl data, plus the phone number called
 * on a towing event. The constructor fills the priority combo, sets display and value members,
 * replaces the designer's numeric ranges and attaches one clamping handler. SetDataBindings builds
 * a BindingSource over _profile.Axl and binds each control to one Axl column; ClearDataBindings
 * removes those bindings, and EndEdit commits pending edits. The call-number combo is fed by
 * PhoneNumberWrapper, which mirrors the Eventnum table and follows its row changes. The priority
 * selection enables or disables the input controls, and the two buttons ask the hosting form,
 * through reflection, to switch navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static FM10XXConfigurator.Common.Profile;
using FM10XXConfigurator.Configuration.Annotations;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
    /// <summary>
    /// Configure towing parameters
    /// </summary>
    public partial class TowingUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Privates
        /// <summary>
        /// Entry order matters: index 0 must stay Disable with value 0, because the
        /// SelectedIndexChanged handler treats index 0 as off and CheckEnable treats any non-zero
        /// value as on. CheckEnable casts SelectedValue to byte, so every value must be a byte.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] TowingDetectionPrio = new[] {
            new KeyValuePair<string, byte>(Resources.Disable, 0x00),
            new KeyValuePair<string, byte>(Resources.LowPriorityEvent, 0x01),
            new KeyValuePair<string, byte>(Resources.HighPriorityEvent, 0x02),
        };

        /// <summary>
        /// Stays null until SetDataBindings runs, which is why EndEdit checks it.
        /// </summary>
        private BindingSource _bindingSource;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public TowingUserControl()
        {
            InitializeComponent();

            // For binding purpose
            towingDetectionComboBox.DisplayMember = "Key";
            // DisplayMember and ValueMember are set before DataSource so SelectedValue is the byte
            // rather than the whole pair. Setting DataSource can raise SelectedIndexChanged, and
            // CheckEnable's byte cast would fail on a KeyValuePair.
            towingDetectionComboBox.ValueMember = "Value";
            towingDetectionComboBox.DataSource = TowingDetectionPrio;

            // These name PhoneOption properties; the combo's DataSource is only assigned in
            // SetDataBindings.
            makeCallComboBox.DisplayMember = "Number";
            makeCallComboBox.ValueMember = "Id";

            // These ranges replace the designer limits: activation goes from 0–255 to 1–1440, and
            // ignition check goes from 0–65535 to 0–60.
            activationTmoNumericUpDown.Minimum = 1;
            activationTmoNumericUpDown.Maximum = 1440;
            // TextChanged fires while the user types, before Value is committed, so the clamp acts
            // on typed text. Duration and threshold hook ValueChanged instead.
            activationTmoNumericUpDown.TextChanged += numericUpDown_TextChanged;

            ignitionOffTimoutNumericUpDown.Minimum = 0;
            ignitionOffTimoutNumericUpDown.Maximum = 60;
            ignitionOffTimoutNumericUpDown.TextChanged += numericUpDown_TextChanged;

            durationNumericUpDown.Minimum = 100;
            durationNumericUpDown.Maximum = 5000;
            durationNumericUpDown.ValueChanged += numericUpDown_TextChanged;

            // Raises the designer minimum of 0.15 to 1.5; the 0.01 increment and two decimal
            // places come from the designer.
            thresholdNumericUpDown.Minimum = (decimal)1.5;
            thresholdNumericUpDown.Maximum = 5;
            thresholdNumericUpDown.ValueChanged += numericUpDown_TextChanged;

            angleNumericUpDown.Minimum = (decimal)0.5;
            angleNumericUpDown.Maximum = 5;
            angleNumericUpDown.TextChanged += numericUpDown_TextChanged;
        }

        /// <summary>
        /// Called when configuration must be saved
        /// </summary>
        public override void EndEdit()
        {
            // Pushes any value still pending in a bound control into the Axl data.
            base.EndEdit();
            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }
        }

        #region Configuration Setup

        /// <summary>
        /// Binding configuration data
        /// </summary>
        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // An empty DataMember binds to _profile.Axl itself, so each column name below must
            // exist on it.
            _bindingSource = new BindingSource(_profile.Axl, string.Empty);

            // OnPropertyChanged writes each change back immediately rather than waiting for
            // validation.
            SetBindingHandlers(towingDetectionComboBox.DataBindings
                .Add("SelectedValue", _bindingSource, "TowingDetectionPrio", false, DataSourceUpdateMode.OnPropertyChanged));

            // The data source is set before SelectedValue is bound so the stored byte can be
            // matched to a PhoneOption Id. Id 0 means Disable, and Id n means Eventnum row n−1.
            makeCallComboBox.DataSource = new PhoneNumberWrapper(_profile.Eventnum).Phones;
            SetBindingHandlers(makeCallComboBox.DataBindings
                .Add("SelectedValue", _bindingSource, "TowingCallNr", false, DataSourceUpdateMode.OnPropertyChanged));

            // NumericUpDowns are bound through Text rather than Value, so the column receives the
            // displayed text; this is the same Text the clamp handler rewrites.
            SetBindingHandlers(activationTmoNumericUpDown.DataBindings
                .Add("Text", _bindingSource, "TowingActivateTmo", false, DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(ignitionOffTimoutNumericUpDown.DataBindings
                .Add("Text", _bindingSource, "TowingEvtTmo", false, DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(thresholdNumericUpDown.DataBindings
                .Add("Text", _bindingSource, "TowingThreshold", false, DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(durationNumericUpDown.DataBindings
                .Add("Text", _bindingSource, "TowingDuration", false, DataSourceUpdateMode.OnPropertyChanged));

            SetBindingHandlers(angleNumericUpDown.DataBindings
                .Add("Text", _bindingSource, "TowingAngle", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Clear initialization
        /// </summary>
        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            towingDetectionComboBox.DataBindings.Clear();
            makeCallComboBox.DataBindings.Clear();
            activationTmoNumericUpDown.DataBindings.Clear();
            ignitionOffTimoutNumericUpDown.DataBindings.Clear();
            thresholdNumericUpDown.DataBindings.Clear();
            durationNumericUpDown.DataBindings.Clear();
            thresholdNumericUpDown.DataBindings.Clear();
            angleNumericUpDown.DataBindings.Clear();
        }
        #endregion

        /// <summary>
        /// Any non-zero priority (1 low, 2 high) enables the inputs and both buttons; 0 disables
        /// them. Labels are never touched.
        /// </summary>
        private void CheckEnable()
        {
            var status = Convert.ToBoolean((byte)towingDetectionComboBox.SelectedValue);

            activationTmoNumericUpDown.Enabled = status;
            ignitionOffTimoutNumericUpDown.Enabled = status;
            makeCallComboBox.Enabled = status;
            smsEventsButton.Enabled = status;

            thresholdNumericUpDown.Enabled = status;
            durationNumericUpDown.Enabled = status;
            towingSetNumberButton.Enabled = status;
            angleNumericUpDown.Enabled = status;
        }

        #region Controls binding

        /// <summary>
        /// Shown instead of an empty phone number. makeCallValueChanged compares the combo text
        /// with it to send the selection back to Disable.
        /// </summary>
        public static string NoNumberText = "<none>";

        /// <summary>
        /// Builds a bindable list of call targets from the Eventnum table and keeps each option's
        /// Number in step with later row edits.
        /// </summary>
        public class PhoneNumberWrapper
        {
            public BindingList<PhoneOption> Phones { get; set; }

            public PhoneNumberWrapper(EventnumDataTable phoneTable)
            {
                // Disable is always the first entry. Table rows follow with Id = EventnumId + 1,
                // so EventnumId 0 becomes Id 1.
                Phones = new BindingList<PhoneOption>
                {
                    new PhoneOption(0, "Disable")
                };

                phoneTable.AsEnumerable()
                    .Select(x => new PhoneOption((byte)(x.EventnumId + 1), x.AuthPhoneNum))
                    .ToList()
                    .ForEach(x => AddToList(Phones, x));

                phoneTable.EventnumRowChanged += phoneTable_EventnumRowChanged;
            }

            private void AddToList(BindingList<PhoneOption> list, PhoneOption newOpt)
            {
                // Gives an empty number a visible placeholder so the drop-down never shows a blank
                // item.
                if(string.IsNullOrEmpty(newOpt.Number))
                {
                    newOpt.Number = NoNumberText;
                }

                list.Add(newOpt);
            }

            void phoneTable_EventnumRowChanged(object sender, EventnumRowChangeEvent e)
            {
                UpdatePhone(e.Row);
            }

            public void UpdatePhone(EventnumRow row)
            {
                // Detached rows are ignored; only rows still in a table update an option.
                if (row.RowState == DataRowState.Detached)
                {
                    return;
                }

                // First throws InvalidOperationException if no option has this Id. That happens
                // for a row whose Id was not in the table when the wrapper was built.
                var phone = Phones.First(x => x.Id == row.EventnumId + 1);

                if (string.IsNullOrEmpty(row.AuthPhoneNum))
                {
                    phone.Number = NoNumberText;
                }
                else
                {
                    phone.Number = row.AuthPhoneNum;
                }
            }

            /// <summary>
            /// Raising PropertyChanged lets the BindingList report a changed item, so the combo
            /// redraws the new number text.
            /// </summary>
            public class PhoneOption : INotifyPropertyChanged
            {
                public byte Id { get; set; }

                private string _number;
                public string Number
                {
                    get { return _number; }
                    set
                    {
                        // Skips the notification when the text is unchanged, avoiding needless
                        // list refreshes.
                        if (string.Equals(_number, value))
                        {
                            return;
                        }

                        _number = value;
                        OnPropertyChanged("Number");
                    }
                }

                public PhoneOption(byte id, string number)
                {
                    Id = id;
                    // Writes the field directly so no event fires before anyone subscribes.
                    _number = number;
                }

                public event PropertyChangedEventHandler PropertyChanged;

                [NotifyPropertyChangedInvocator]
                protected void OnPropertyChanged(string propertyName)
                {
                    // Copying to a local keeps the null check and the call on the same delegate,
                    // even if a handler is removed in between.
                    var handler = PropertyChanged;
                    if (handler != null)
                        handler(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }
        #endregion

        #region UI events

        #region Towing

        /// <summary>
        /// Towing is started/disabled
        /// </summary>
        private void TowingDetectionStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabling runs for every selection. DisableIfNoBytesAvailable is applied only when
            // something other than Disable (index 0) is chosen.
            CheckEnable();

            var comboBox = sender as ComboBox;
            if (comboBox == null)
            {
                return;
            }

            if (comboBox.SelectedIndex != 0)
            {
                comboBox.DisableIfNoBytesAvailable();
            }
        }
        #endregion

        #region Control validation

        private void makeCallValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox == null)
            {
                return;
            }

            // Picking a slot with no number reverts the selection to Disable. Setting index 0
            // raises SelectedIndexChanged again, but the text is then "Disable", so the handler
            // stops.
            if (comboBox.Text.Equals(NoNumberText))
            {
                comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Event text chenged
        /// </summary>
        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var control = sender as NumericUpDown;
            if (control == null)
            {
                return;
            }

            long value;
            // Only integral text parses as long. Typing 2000 into activation becomes "1440", and
            // "0" becomes "1". Fractional text such as "1.75" fails to parse and is left to the
            // control's own limits.
            if (long.TryParse(control.Text, out value))
            {
                if (value < control.Minimum)
                {
                    control.Text = control.Minimum.ToString();
                }
                else if (value > control.Maximum)
                {
                    control.Text = control.Maximum.ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Button SMS Events clicked
        /// </summary>
        private void smsEventsButton_Click(object sender, EventArgs e)
        {
            // Calls a public instance method by name on the form containing the button.
            // InvokeMember throws MissingMethodException if that form has no such method.
            var button = sender as Button;
            Type t = button.FindForm().GetType();
            t.InvokeMember("SwitchNavigationControlToSmsEvents",
                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, button.FindForm(),
                null);
        }

        /// <summary>
        /// Button SMS Numbers clicked
        /// </summary>
        private void towingSetNumberButton_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            Type t = button.FindForm().GetType();
            // Works like the SMS Events button, but asks the form to show the SMS number page.
            t.InvokeMember("SwitchNavigationControlToSmsNumber",
                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.Public, null, button.FindForm(),
                null);
        }
        #endregion
    }
}
