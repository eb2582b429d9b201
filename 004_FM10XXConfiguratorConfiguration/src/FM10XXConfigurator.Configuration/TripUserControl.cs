/*
 * Panel that edits a profile's trip detection and odometer settings. The constructor fills both
 * combo boxes from static name/byte tables and attaches range clamping to the numeric fields.
 * SetDataBindings then wraps _profile.Trip and _profile.Odometer in two BindingSources and binds
 * the controls to them. EndEdit flushes both sources, and ClearDataBindings removes the bindings
 * again. The trip status selection enables or disables the dependent controls. The Set button
 * sends the bound odometer value through GpsSerialPort, and the IO button asks the host form to
 * switch its navigation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Properties;
using FM10XXConfigurator.Protocol;
namespace FM10XXConfigurator.Configuration
{
    public partial class TripUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Fields

        /// <summary>
        /// The byte in each pair is what SelectedValue writes into Trip.Enable. CheckEnable treats
        /// any nonzero byte as enabled, so both 1 (Enable) and 2 (PrivateBusiness) enable the
        /// dependent controls.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] TripStatus =
        {
            new KeyValuePair<string, byte>(Resources.Disable, 0),
            new KeyValuePair<string, byte>(Resources.Enable, 1),
            new KeyValuePair<string, byte>(Resources.PrivateBusiness, 2)
        };

        /// <summary>
        /// Stored bytes come from DistanceCounting casts, so the order of this array does not
        /// change the value written to OdometerMode.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] DistanceCountingMode =
        {
            new KeyValuePair<string, byte>(Resources.DistanceCountingMode_BetweenRecords_FromGPS, (byte)DistanceCounting.BetweenRecords),
            new KeyValuePair<string, byte>(Resources.DistanceCountingMode_Continuous_FromGPS, (byte)DistanceCounting.ContinuousGps),
            new KeyValuePair<string, byte>(Resources.DistanceCountingMode_Continuous_FromOBD, (byte)DistanceCounting.ContinuousObd)            
        };

        /// <summary>
        /// These numeric values are the bytes stored in Trip.OdometerMode.
        /// </summary>
        private enum DistanceCounting
        {
            BetweenRecords = 0,
            ContinuousGps = 1,
            ContinuousObd = 2
        }

        /// <summary>
        /// Null until SetDataBindings runs, which is why EndEdit checks both fields before
        /// flushing.
        /// </summary>
        BindingSource _bindingSource;
        BindingSource _odometerBindingSource;
        #endregion Fields

        public TripUserControl()
        {
            InitializeComponent();

            // Each combo shows the Key text and returns the byte Value as its SelectedValue.
            tripDetectionStatusComboBox.DisplayMember = "Key";
            tripDetectionStatusComboBox.ValueMember = "Value";
            tripDetectionStatusComboBox.DataSource = TripStatus;

            distanceCountingModeComboBox.DisplayMember = "Key";
            distanceCountingModeComboBox.ValueMember = "Value";
            distanceCountingModeComboBox.DataSource = DistanceCountingMode;

            // numericUpDown_TextChanged clamps typed text to these bounds. For example, typing 300
            // here becomes 255.
            startStopSpeedNumericUpDown.Minimum = 0;
            startStopSpeedNumericUpDown.Maximum = 255;
            startStopSpeedNumericUpDown.TextChanged += numericUpDown_TextChanged;

            ignitionOffTimoutNumericUpDown.Minimum = 0;
            ignitionOffTimoutNumericUpDown.Maximum = 65535;
            ignitionOffTimoutNumericUpDown.TextChanged += numericUpDown_TextChanged;
        }

        public override void EndEdit()
        {
            // Base edits are committed first. The two sources are then flushed so values still
            // pending in the controls reach Trip and Odometer.
            base.EndEdit();

            if (_bindingSource != null)
            {
                _bindingSource.EndEdit();
            }

            if (_odometerBindingSource != null)
            {
                _odometerBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            // With an empty DataMember, each source binds the object itself. Odometer is indexed
            // with [0] in setOdometerButton_Click, so the odometer field edits that source's
            // current item.
            _bindingSource = new BindingSource(_profile.Trip, string.Empty);
            _odometerBindingSource = new BindingSource(_profile.Odometer, string.Empty);

            tripDetectionStatusComboBox.DataBindings.Add("SelectedValue", _bindingSource, "Enable");
            // OnPropertyChanged writes a new selection into Trip as soon as it changes, rather
            // than when the control is validated.
            tripDetectionStatusComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            distanceCountingModeComboBox.DataBindings.Add("SelectedValue", _bindingSource, "OdometerMode");
            distanceCountingModeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // The numeric fields bind Text, so each typed change is pushed to Trip immediately.
            SetBindingHandlers(startStopSpeedNumericUpDown.DataBindings.Add("Text", _bindingSource, "StartStopSpeed", false, DataSourceUpdateMode.OnPropertyChanged));
            SetBindingHandlers(ignitionOffTimoutNumericUpDown.DataBindings.Add("Text", _bindingSource, "Timeout", false, DataSourceUpdateMode.OnPropertyChanged));
            odometerNumericUpDown.DataBindings.Add("Text", _odometerBindingSource, "Value", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // Clears every binding on these five controls, so a later SetDataBindings does not add
            // duplicate bindings to the same properties.
            tripDetectionStatusComboBox.DataBindings.Clear();
            distanceCountingModeComboBox.DataBindings.Clear();
            startStopSpeedNumericUpDown.DataBindings.Clear();
            ignitionOffTimoutNumericUpDown.DataBindings.Clear();
            odometerNumericUpDown.DataBindings.Clear();
        }

        private void CheckEnable()
        {
            // Converting the byte to bool gives false for 0 and true for 1 and 2.
            bool enable = Convert.ToBoolean((byte)tripDetectionStatusComboBox.SelectedValue);

            startStopSpeedNumericUpDown.Enabled = enable;
            ignitionOffTimoutNumericUpDown.Enabled = enable;
            distanceCountingModeComboBox.Enabled = enable;
            ioElementsButton.Enabled = enable;
            odometerNumericUpDown.Enabled = enable;
            setOdometerButton.Enabled = enable;
        }

        private void tripDetectionStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckEnable();

            var combobox = sender as ComboBox;

            if (combobox == null)
            {
                return;
            }

            // Only index 1 (Enable) runs DisableIfNoBytesAvailable. Index 2 (PrivateBusiness) does
            // not.
            if (combobox.SelectedIndex == 1)
            {
                combobox.DisableIfNoBytesAvailable();
            }

            // Disabling the trip resets the distance mode to BetweenRecords (0).
            if ((byte)combobox.SelectedValue == 0)
            {
                distanceCountingModeComboBox.SelectedValue = (byte)DistanceCounting.BetweenRecords;
            }        
        }

        private void numericUpDown_TextChanged(object sender, EventArgs e)
        {
            var numericUpDown = sender as NumericUpDown;

            if (numericUpDown != null)
            {
                long value;

                // Text that does not parse is left as typed. Replacing an out-of-range value fires
                // TextChanged again, and that second pass is within range, so it stops there.
                if (long.TryParse(numericUpDown.Text, out value))
                {
                    if (value < numericUpDown.Minimum)
                    {
                        numericUpDown.Text = numericUpDown.Minimum.ToString();
                    }
                    else if (value > numericUpDown.Maximum)
                    {
                        numericUpDown.Text = numericUpDown.Maximum.ToString();
                    }
                }
            }
        }

        private void ioElementsButton_Click(object sender, EventArgs e)
        {                        
            var senderButton = sender as Button;
            // The host form's type must have a public parameterless instance method of this name,
            // otherwise InvokeMember throws.
            Type senderType = senderButton.FindForm().GetType();
            senderType.InvokeMember("SwitchNavigationControlToIo",
            System.Reflection.BindingFlags.Public |
            System.Reflection.BindingFlags.InvokeMethod |
            System.Reflection.BindingFlags.Instance, null, senderButton.FindForm(), new object[] { });
        }


        private void setOdometerButton_Click(object sender, EventArgs e)
        {
            // With no profile loaded, nothing is sent.
            if (Profile == null)
            {
                return;
            }

            // Sends only the first odometer entry. Because the binding pushes on every property
            // change, this is the value currently shown in odometerNumericUpDown.
            GpsSerialPort.Instance.SaveOdometer(Profile.Odometer[0].Value);
        }
    }
}
