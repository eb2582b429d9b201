namespace FM10XXConfigurator.Configuration.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0" +
        ".0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("340")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int WeekFormWidth {
            get {
                return ((int)(this["WeekFormWidth"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("480")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int WeekFormHeight {
            get {
                return ((int)(this["WeekFormHeight"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("340")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int WeekFormMinimumWidth {
            get {
                return ((int)(this["WeekFormMinimumWidth"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int WeekFormMinimumHeight {
            get {
                return ((int)(this["WeekFormMinimumHeight"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("340")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int WeekFormMaximumWidth {
            get {
                return ((int)(this["WeekFormMaximumWidth"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1600")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int WeekFormMaximumHeight {
            get {
                return ((int)(this["WeekFormMaximumHeight"]));
            }
        }
    }
}
