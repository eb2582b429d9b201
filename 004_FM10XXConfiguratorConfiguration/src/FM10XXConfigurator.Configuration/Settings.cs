/*
 * Builds, once during type initialization, a single flat array of configuration control
 * descriptions, each pairing a localized resource title with the user-control type that displays
 * it. The GSM, data acquisition and features groups are each built as a parent description with
 * children attached through AddChild. Each parent is then added to the list, followed by its
 * Children, so a group's children come straight after their parent. The system, records, I/O, OBD
 * and accelerometer entries are added on their own, with no children. Callers read the finished
 * sequence through ConfigControls.
 */
using System.Collections.Generic;
using FM10XXConfigurator.Configuration.DataAcquisitionControls;
using FM10XXConfigurator.Configuration.GSMControls;
using FM10XXConfigurator.Configuration.Properties;

namespace FM10XXConfigurator.Configuration
{
    /// <summary>
    /// Contains current configuration settings.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Gets config control descriptions.
        /// </summary>
        public static readonly ConfigControlDescription[] ConfigControls;

        /// <summary>
        /// Initializes static members of the <see cref="Settings"/> class.
        /// </summary>
        static Settings()
        {
            #region config controls
            // Entries collect in a growable list first, and the order of the Add and AddRange
            // calls below becomes the order of the final array.
            List<ConfigControlDescription> controls = new List<ConfigControlDescription>();
            // System comes first and records second, ahead of every group.
            ConfigControlDescription systemSettings = new ConfigControlDescription(Resources.Settings_System, typeof(SystemUserControl));
            controls.Add(systemSettings);
            ConfigControlDescription recordSettings = new ConfigControlDescription(Resources.Settings_Records, typeof(RecordUserControl));
            controls.Add(recordSettings);

            #region gsm controls
            ConfigControlDescription gsmSettings = new ConfigControlDescription(Resources.Settings_GSM, typeof(GsmControl));
            ConfigControlDescription gprsSettings = new ConfigControlDescription(Resources.Settings_GPRS, typeof(GprsUserControl));
            ConfigControlDescription smsSettings = new ConfigControlDescription(Resources.Settings_SMS, typeof(SmsUserControl));
            ConfigControlDescription smsEvents = new ConfigControlDescription(Resources.Settings_SmsEvents, typeof(SmsEventsShellUserControl));
            ConfigControlDescription operatorList = new ConfigControlDescription(Resources.Settings_OperatorList, typeof(OperatorListUserControl));

            // All children are attached before the AddRange below copies Children, so a child
            // added after that call would be missing from the flat list.
            gsmSettings.AddChild(gprsSettings);
            gsmSettings.AddChild(smsSettings);
            gsmSettings.AddChild(smsEvents);
            gsmSettings.AddChild(operatorList);
            controls.Add(gsmSettings);
            // AddRange copies the GSM children into the list right after their parent, so the
            // parent and each child become separate elements of ConfigControls.
            controls.AddRange(gsmSettings.Children);
            #endregion gsm controls

            #region data acquisition controls
            // The data acquisition group follows the same pattern as the GSM group: a parent with
            // three children, added right after the GSM entries.
            ConfigControlDescription damSettings = new ConfigControlDescription(Resources.Settings_DataAcquisitionModes, typeof(DataAcuisitionModesControl));
            ConfigControlDescription homeSettings = new ConfigControlDescription(Resources.Settings_DamHome, typeof(HomeUserControl));
            ConfigControlDescription roamingSettings = new ConfigControlDescription(Resources.Settings_DamRoaming, typeof(RoamingUserControl));
            ConfigControlDescription unknownSettings = new ConfigControlDescription(Resources.Settings_DamUnknown, typeof(UnknowUserControl));

            damSettings.AddChild(homeSettings);
            damSettings.AddChild(roamingSettings);
            damSettings.AddChild(unknownSettings);
            controls.Add(damSettings);
            // The data acquisition children are appended here, directly after damSettings.
            controls.AddRange(damSettings.Children);
            #endregion data acquisition controls

            #region features controls
            // The features group uses the same parent-then-children pattern with five children,
            // and it follows the data acquisition entries.
            ConfigControlDescription featureSettings = new ConfigControlDescription(Resources.Settings_Features, typeof(FeaturesControl));
            ConfigControlDescription scenarioSettings = new ConfigControlDescription(Resources.Settings_Scenarios, typeof(ScenarioUserControl));
            ConfigControlDescription tripSettings = new ConfigControlDescription(Resources.Settings_Trip, typeof(TripUserControl));
            ConfigControlDescription geofenceSettings = new ConfigControlDescription(Resources.Settings_Geofencing, typeof(GeofenceUserControl));
            ConfigControlDescription autoGeofenceSettings = new ConfigControlDescription(Resources.Settings_AutoGeofencing, typeof(AutoGeofenceUserControl));
            ConfigControlDescription towingSettings = new ConfigControlDescription(Resources.Settings_Towing, typeof(TowingUserControl));

            featureSettings.AddChild(scenarioSettings);
            featureSettings.AddChild(tripSettings);
            featureSettings.AddChild(geofenceSettings);
            featureSettings.AddChild(autoGeofenceSettings);
            featureSettings.AddChild(towingSettings);
            controls.Add(featureSettings);
            controls.AddRange(featureSettings.Children);
            #endregion features controls

            // The I/O, OBD and accelerometer entries are standalone and close the array in that
            // order.
            ConfigControlDescription ioSettings = new ConfigControlDescription(Resources.Settings_IO, typeof(IoUserControlShell));
            controls.Add(ioSettings);

            ConfigControlDescription obdSettings = new ConfigControlDescription(Resources.Settings_OBD, typeof(ObdUserControlShell));
            controls.Add(obdSettings);

            ConfigControlDescription axlSettings = new ConfigControlDescription(Resources.Settings_Accelerometer, typeof(AxlUserControl));
            controls.Add(axlSettings);

            // ToArray copies the list into a new array, so later changes to the list would not
            // reach ConfigControls. Because this runs in the static constructor, the array is
            // ready before Settings is first used.
            ConfigControls = controls.ToArray();
            #endregion config controls
        }
    }
}
