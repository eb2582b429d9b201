/*
 * Edits the auto-geofencing section of a profile through a WinForms panel. The constructor fills
 * four drop-downs from static name/byte tables and sets the numeric limits. SetDataBindings then
 * wraps _profile.AutoGeofencing in a BindingSource and ties each control to one of its properties.
 * Every binding pushes on property change, so the profile follows the user's edits, and EndEdit
 * commits any pending edit on that source after the base class does. ClearDataBindings empties the
 * bindings of all six controls so the next SetDataBindings starts clean, while two selection
 * handlers run an extension check and toggle the red hardware note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration.DataAcquisitionControls;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
    public partial class AutoGeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        public AutoGeofenceUserControl()
            : base()
        {
            // InitializeComponent has to run first because it creates every control configured
            // below.
            InitializeComponent();

            // Each drop-down shows the pair's Key, the resource text, and reports the pair's byte
            // Value as SelectedValue; for example, picking the Enable entry gives SelectedValue 1.
            // The member names are set before DataSource so the list binds with them in place, and
            // the static tables are already initialized when any instance is constructed.
            autoGeofencingActivateComboBox.DisplayMember = "Key";
            autoGeofencingActivateComboBox.ValueMember = "Value";
            autoGeofencingActivateComboBox.DataSource = AutoGeofencingStatus;

            autoGeofencingDeactivateByComboBox.DisplayMember = "Key";
            autoGeofencingDeactivateByComboBox.ValueMember = "Value";
            autoGeofencingDeactivateByComboBox.DataSource = AutoGeofencingDeactivateBy;

            autoGeofencingPriorityComboBox.DisplayMember = "Key";
            autoGeofencingPriorityComboBox.ValueMember = "Value";
            autoGeofencingPriorityComboBox.DataSource = AutoGeofencingPriority;

            autoGeofencingEventComboBox.DisplayMember = "Key";
            autoGeofencingEventComboBox.ValueMember = "Value";
            autoGeofencingEventComboBox.DataSource = AutoGeofencingGenerateEvents;

            // Centers the circle image inside the table panel, replacing the designer's None
            // layout.
            pictureAutoGeofencing.BackgroundImageLayout = ImageLayout.Center;
            pictureAutoGeofencing.BackgroundImage       = Resources.circ;

            // The activation timeout accepts 0 to 65535 and the radius 0 to 1,000,000, the radius
            // in the unit shown by the trailing "m." label.
            autoGeofencingActivationTimoutNumericUpDown.Minimum = 0;
            autoGeofencingActivationTimoutNumericUpDown.Maximum = 65535;

            autoGeofencingRadiusNumericUpDown.Minimum = 0;
            autoGeofencingRadiusNumericUpDown.Maximum = 1000000;
        }

        /// <summary>
        /// The byte in each pair is the value written to the bound profile property; 0 to 3 map to
        /// NoEvent, OnEnter, OnExit and OnBoth in list order.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingGenerateEvents = {
                                                                                                new KeyValuePair<string
                                                                                                    , byte>(Resources.
                                                                                                                   NoEvent, 0),
                                                                                                new KeyValuePair<string
                                                                                                    , byte>(Resources.
                                                                                                                   OnEnter, 1),
                                                                                                new KeyValuePair<string
                                                                                                    , byte>(Resources.
                                                                                                                   OnExit, 2),
                                                                                                new KeyValuePair<string
                                                                                                    , byte>(Resources.
                                                                                                                   OnBoth, 3)
                                                                                            };

        /// <summary>
        /// Index 1 of this list is the Enable entry, which is the index the activation handler
        /// tests for.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingStatus = {
                                                                                        new KeyValuePair<string
                                                                                            , byte>(Resources.Disable
                                                                                           , 0),
                                                                                        new KeyValuePair<string
                                                                                            , byte>(Resources.Enable, 1),
                                                                                    };

        /// <summary>
        /// Index 2 is the Obd_ast entry, which the deactivation handler watches to show the warning
        /// label.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingDeactivateBy = {
                                                                                              new KeyValuePair<string
                                                                                                  , byte>(Resources.
                                                                                                                 PowerVoltage
                                                                                                         , 0),
                                                                                              new KeyValuePair<string
                                                                                                  , byte>(Resources.
                                                                                                                 DigitalInput1
                                                                                                         , 1),
                                                                                              new KeyValuePair<string
                                                                                                  , byte>(Resources.
                                                                                                                 Obd_ast
                                                                                                         , 2),
                                                                                          };

        /// <summary>
        /// Two levels: Priority_Low as 0 and Priority_High as 1.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] AutoGeofencingPriority = {
                                                                                          new KeyValuePair<string
                                                                                              , byte>(Resources.
                                                                                                             Priority_Low, 0),
                                                                                          new KeyValuePair<string
                                                                                              , byte>(Resources.
                                                                                                             Priority_High
                                                                                                     , 1),
                                                                                      };

        /// <summary>
        /// Created anew by each SetDataBindings call and held until the next one; it stays null
        /// until the first call, which is why EndEdit checks it.
        /// </summary>
        private BindingSource _autoGeofencingBindingSource;

        #region ConfigurationPanelUserControl overrides

        public override void EndEdit()
        {
            base.EndEdit();

            // When bindings were never set there is nothing to commit; otherwise the pending edit
            // on the current item is applied to the profile object.
            if (_autoGeofencingBindingSource != null)
            {
                _autoGeofencingBindingSource.EndEdit();
            }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();

            // An empty data member binds to the AutoGeofencing object itself rather than to a list
            // property inside it.
            _autoGeofencingBindingSource = new BindingSource(_profile.AutoGeofencing, string.Empty);
            autoGeofencingDeactivateByComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource,
                                                                "DeactivateBy");
            // DataBindings[0] is the binding just added only because ClearDataBindings leaves the
            // collection empty beforehand. OnPropertyChanged writes each new selection to the
            // profile at once instead of waiting for validation.
            autoGeofencingDeactivateByComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.
                                                                                              OnPropertyChanged;
            autoGeofencingActivateComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource,
                                                            "Active");
            autoGeofencingActivateComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.
                                                                                          OnPropertyChanged;
            // The numeric fields bind their Text with formatting off and pass the Binding returned
            // by Add to SetBindingHandlers.
            SetBindingHandlers(autoGeofencingActivationTimoutNumericUpDown.DataBindings.Add("Text",
                                                                                            _autoGeofencingBindingSource
                                                                                            , "ActivationTimeout",
                                                                                            false, DataSourceUpdateMode.
                                                                                                           OnPropertyChanged));
            autoGeofencingPriorityComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Priority");
            autoGeofencingPriorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            autoGeofencingEventComboBox.DataBindings.Add("SelectedValue", _autoGeofencingBindingSource, "Event");
            autoGeofencingEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            SetBindingHandlers(autoGeofencingRadiusNumericUpDown.DataBindings.Add("Text"
                                                                                  , _autoGeofencingBindingSource, "Radius"
                                                                                  , false,
                                                                                  DataSourceUpdateMode.OnPropertyChanged));
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();

            // All six bound controls are cleared; a control left bound would already hold a
            // binding on the same property, so the next Add would clash and the index-0
            // update-mode line would target the old binding. The BindingSource field itself is
            // kept until SetDataBindings replaces it.
            autoGeofencingActivateComboBox.DataBindings.Clear();
            autoGeofencingActivationTimoutNumericUpDown.DataBindings.Clear();
            autoGeofencingDeactivateByComboBox.DataBindings.Clear();
            autoGeofencingPriorityComboBox.DataBindings.Clear();
            autoGeofencingEventComboBox.DataBindings.Clear();
            autoGeofencingRadiusNumericUpDown.DataBindings.Clear();
        }

        #endregion

        private void autoGeofencingActivateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var c = sender as ComboBox;
            if (c != null)
            {
                // Only index 1, the Enable entry, runs the extension check; switching back to
                // Disable does nothing. The as-cast and null check turn the handler into a no-op
                // for any sender that isn't a ComboBox.
                if (c.SelectedIndex == 1)
                {
                    c.DisableIfNoBytesAvailable();
                }
            }
        }

        private void NumericUpDown_Validating(object sender, CancelEventArgs e)
        {
            var c = (NumericUpDown)sender;
            // A cleared box would push an empty Text through the binding; resetting it to "0"
            // gives the lowest value both numeric controls allow. The handler is shared by the two
            // numeric controls, so the direct cast expects only NumericUpDown senders.
            if (c.Text == string.Empty)
            {
                c.Text = "0";
            }
        }

        private void autoGeofencingDeactivateByComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var c = (ComboBox)sender;
            // Index 2 matches the Obd_ast entry. Any other choice, including -1 when nothing is
            // selected, hides the note about falling back to power voltage.
            if (c.SelectedIndex == 2)
            {
                autogeoObdWarning.Visible = true;
            }
            else
            {
                autogeoObdWarning.Visible = false;
            }
        }
    }
}
