namespace SourceBackup.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool NewVersion
        {
            get
            {
                return ((bool)(this["NewVersion"]));
            }
            set
            {
                this["NewVersion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AppendDate
        {
            get
            {
                return ((bool)(this["AppendDate"]));
            }
            set
            {
                this["AppendDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MainFormLocation
        {
            get
            {
                return ((global::System.Drawing.Point)(this["MainFormLocation"]));
            }
            set
            {
                this["MainFormLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size MainFormSize
        {
            get
            {
                return ((global::System.Drawing.Size)(this["MainFormSize"]));
            }
            set
            {
                this["MainFormSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowIgnoredFiles
        {
            get
            {
                return ((bool)(this["ShowIgnoredFiles"]));
            }
            set
            {
                this["ShowIgnoredFiles"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastRoot
        {
            get
            {
                return ((string)(this["LastRoot"]));
            }
            set
            {
                this["LastRoot"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection PrevRoots
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["PrevRoots"]));
            }
            set
            {
                this["PrevRoots"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection BackupFilters
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["BackupFilters"]));
            }
            set
            {
                this["BackupFilters"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.DateTime LastRun
        {
            get
            {
                return ((global::System.DateTime)(this["LastRun"]));
            }
            set
            {
                this["LastRun"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastBackupFilterName
        {
            get
            {
                return ((string)(this["LastBackupFilterName"]));
            }
            set
            {
                this["LastBackupFilterName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastAfterwardsAction
        {
            get
            {
                return ((int)(this["LastAfterwardsAction"]));
            }
            set
            {
                this["LastAfterwardsAction"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IgnoreBinObjDirs
        {
            get
            {
                return ((bool)(this["IgnoreBinObjDirs"]));
            }
            set
            {
                this["IgnoreBinObjDirs"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DisplayExtraFileInfo
        {
            get
            {
                return ((bool)(this["DisplayExtraFileInfo"]));
            }
            set
            {
                this["DisplayExtraFileInfo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.AddIn;*.asax;*.asmx;*.asp;*.aspx;*.axd;*.baml;*.bat;*.bmp;*.btp;*.btproj;*.b" +
            "tproj.user;*.cd;*.chm;*.cmd;*.config;*.cpp;*.cs;*.csproj;*.csproj.user;*.css;*.c" +
            "sv;*.cur;*.dbmdl;*.dbml;*.dbml.layout;*.dbp;*.dbproj.schemaview;*.dbproj.user;*.d" +
            "isco;*.discomap;*.docstates;*.FileFilter;*.gif;*.h;*.hhc;*.hhk;*.hhp;*.htm;*.html" +
            ";*.HxF;*.HxK;*.ico;*.jpg;*.js;*.ldd;*.map;*.Master;*.mdb;*.mht;*.odx;*.pdf;*.pfx;*." +
            "png;*.ps1;*.qmconfig;*.qmral;*.resx;*.rtf;*.ruleset;*.sdf;*.settings;*.sfx;*.sitem" +
            "ap;*.sln;*.snk;*.sql;*.suo;*.testrunconfig;*.txt;*.vb;*.vbproj;*.vbproj.user;*.vc" +
            "proj;*.vdproj;*.vsdisco;*.vsmdi;*.webinfo;*.wixproj;*.wsdl;*.wxs;*.xaml;*.xls;*.xm" +
            "l;*.xsc;*.xsd;*.xsl;*.xslt;*.xss;~*.dll;~*.exe;~*.msi;~*.scc;~*.tmp;~*.vspscc;~*." +
            "vssscc;~*.winobj;~*.wixpdb;~*.zip;~Thumbs.db;app.manifest;Application.myapp;Setti" +
            "ngs.settings")]
        public string DefaultFilters
        {
            get
            {
                return ((string)(this["DefaultFilters"]));
            }
            set
            {
                this["DefaultFilters"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AppendTime
        {
            get
            {
                return ((bool)(this["AppendTime"]));
            }
            set
            {
                this["AppendTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastMoveToDir
        {
            get
            {
                return ((string)(this["LastMoveToDir"]));
            }
            set
            {
                this["LastMoveToDir"] = value;
            }
        }
    }
}
