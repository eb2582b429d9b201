/*
 * Holds one shared settings object whose user-scoped Version value is read and written through the
 * settings base class's string-keyed indexer.
 */
using System;
using System.Configuration;

namespace FM10XXConfigurator
{
    public sealed class AppConfig : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the type initializes; Instance always returns this same object.
        /// </summary>
        private static readonly AppConfig _instance = new AppConfig();

        public static AppConfig Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Current application Version
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string Version
        {
            get
            {
                // The key must match the property name.
                return ((string)(this[@"Version"]));
            }
            set
            {
                this[@"Version"] = value;
            }
        }
    }
}
