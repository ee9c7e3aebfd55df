namespace SotColPress.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Password_Cfg {
            get {
                return ((string)(this["Password_Cfg"]));
            }
            set {
                this["Password_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoadPath_Cfg {
            get {
                return ((string)(this["LoadPath_Cfg"]));
            }
            set {
                this["LoadPath_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int OrderSet_Cfg {
            get {
                return ((int)(this["OrderSet_Cfg"]));
            }
            set {
                this["OrderSet_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LoadSet_Cfg {
            get {
                return ((int)(this["LoadSet_Cfg"]));
            }
            set {
                this["LoadSet_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("slug")]
        public string SlugSet_Cfg {
            get {
                return ((string)(this["SlugSet_Cfg"]));
            }
            set {
                this["SlugSet_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SlugAdd_Cfg {
            get {
                return ((int)(this["SlugAdd_Cfg"]));
            }
            set {
                this["SlugAdd_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string CategorySet_Cfg {
            get {
                return ((string)(this["CategorySet_Cfg"]));
            }
            set {
                this["CategorySet_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int PostType_Cfg {
            get {
                return ((int)(this["PostType_Cfg"]));
            }
            set {
                this["PostType_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("6")]
        public int IntervalSet_Cfg {
            get {
                return ((int)(this["IntervalSet_Cfg"]));
            }
            set {
                this["IntervalSet_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SiteUrl_Cfg {
            get {
                return ((string)(this["SiteUrl_Cfg"]));
            }
            set {
                this["SiteUrl_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DetailCheck_Cfg {
            get {
                return ((bool)(this["DetailCheck_Cfg"]));
            }
            set {
                this["DetailCheck_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserName_Cfg {
            get {
                return ((string)(this["UserName_Cfg"]));
            }
            set {
                this["UserName_Cfg"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://files.example/settings/SotColPress.txt")]
        public string EncryptionUri_Cfg {
            get {
                return ((string)(this["EncryptionUri_Cfg"]));
            }
        }
    }
}
