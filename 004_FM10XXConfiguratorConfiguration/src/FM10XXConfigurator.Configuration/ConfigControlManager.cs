/*
 * A singleton, built when the type initializes, maps every control type listed in
 * Settings.ConfigControls to its panel instance. Reading Control here forces each panel into
 * existence. SetProfile, DropProfile and CommitData are sent to every table entry that implements
 * IConfigurationControl and to the optional simple control. SetHardwareRevision goes to entries
 * that are ConfigurationPanelUserControl. SetProfile also makes the profile the one BytesAvailable
 * measures.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration.Simple;
using Jalterex.Logging;

namespace FM10XXConfigurator.Configuration
{
	public class ConfigControlManager
	{
        private static readonly ConfigControlManager _instance = new ConfigControlManager();

        private readonly Hashtable _configControlsTable;
        private SimpleCfgControl _simpleCfgControl;
        private static readonly ILog Log = LogManager.GetLogger(typeof(ConfigControlManager));

        private ConfigControlManager()
        {
            _configControlsTable = new Hashtable();
            foreach (ConfigControlDescription description in Settings.ConfigControls)
            {
                // Hashtable.Add throws on a duplicate key, so listing one control type twice makes
                // construction fail. A panel that could not be built is stored as null, and the
                // OfType filters below skip it.
                _configControlsTable.Add(description.ControlType, description.Control);
            }
        }

		/// <summary>
		/// Only the first control passed in is kept; later calls are ignored.
		/// </summary>
		internal void SetSimpleCfgControl(SimpleCfgControl control)
		{
			if (_simpleCfgControl == null)
			{
				_simpleCfgControl = control;
			}
		}

        public void SetProfile(Profile profile)
        {
			Log.Debug("SetProfile()");
            if(profile == null)
                throw new ArgumentException("Profile");
            // A profile without data is ignored entirely: the panels keep their previous profile
            // and BytesAvailable is left unchanged.
            if(!profile.HasData)
                return;
            BytesAvailable.Instance.CurrentProfile = profile;
            foreach (IConfigurationControl control in _configControlsTable.Values.OfType<IConfigurationControl>())
            {
                control.Profile = profile;
            }
			
			if(_simpleCfgControl != null)
			{
				_simpleCfgControl.Profile = profile;
			}
        }

        /// <summary>
        /// BytesAvailable keeps the last profile here, so Calculate still measures it after a drop.
        /// </summary>
        public void DropProfile()
        {
			Log.Debug("DropProfile()");
			foreach (IConfigurationControl control in _configControlsTable.Values.OfType<IConfigurationControl>())
            {
                control.Profile = null;
            }
			if(_simpleCfgControl != null)
			{
				_simpleCfgControl.Profile = null;
			}
        }

        public void CommitData()
        {
			Log.Debug("CommitData()");
            foreach (object control in _configControlsTable.Values)
            {
                IConfigurationControl configurationControl = control as IConfigurationControl;
                if (configurationControl != null)
                {
                    configurationControl.EndEdit();
                }
            }
			if(_simpleCfgControl != null)
			{
				_simpleCfgControl.EndEdit();
			}
        }

        public void SetHardwareRevision(HardwareRevision hardwareRevision)
        {
            foreach (ConfigurationPanelUserControl ucControl in _configControlsTable.Values.OfType<ConfigurationPanelUserControl>())
            {
                ucControl.SetHardwareRevision(hardwareRevision);
            }
        }

        public static ConfigControlDescription[] SupportedControls
        {
            get { return Settings.ConfigControls; }
        }

        public static ConfigControlManager Instance
        {
            get { return _instance; }
        }

	    /// <summary>
	    /// Same lookup as the indexer below; returns null for an unregistered type or a panel that
	    /// could not be created.
	    /// </summary>
	    public Control GetControl(Type controlType)
	    {
			return _configControlsTable[controlType] as Control;
	    }

		public Control this[Type t]
		{
			get
			{
				return _configControlsTable[t] as Control;
			}
		}
	}
}
