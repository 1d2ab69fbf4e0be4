namespace RadanUpdate.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public int UpdateFrequencyInDays {
            get {
                return ((int)(this["UpdateFrequencyInDays"]));
            }
            set {
                this["UpdateFrequencyInDays"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10/03/2015 10:31:00")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime NextUpdateCheckDate {
            get {
                return ((global::System.DateTime)(this["NextUpdateCheckDate"]));
            }
            set {
                this["NextUpdateCheckDate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://support.example/Products/RADAN/software/Updates")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string UpdateWebAddress {
            get {
                return ((string)(this["UpdateWebAddress"]));
            }
            set {
                this["UpdateWebAddress"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("installerInfo.xml")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string XMLfileName {
            get {
                return ((string)(this["XMLfileName"]));
            }
            set {
                this["XMLfileName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://support.example/Default.aspx")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string SupportSiteAddress {
            get {
                return ((string)(this["SupportSiteAddress"]));
            }
            set {
                this["SupportSiteAddress"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RADAN 7")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strProductName {
            get {
                return ((string)(this["strProductName"]));
            }
            set {
                this["strProductName"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" is available for download")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strNewProdNotify {
            get {
                return ((string)(this["strNewProdNotify"]));
            }
            set {
                this["strNewProdNotify"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("You have the latest version.")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strCurrentNotify {
            get {
                return ((string)(this["strCurrentNotify"]));
            }
            set {
                this["strCurrentNotify"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Click to Exit.")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strExit {
            get {
                return ((string)(this["strExit"]));
            }
            set {
                this["strExit"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cancelling...")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strCancelling {
            get {
                return ((string)(this["strCancelling"]));
            }
            set {
                this["strCancelling"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Waiting for Completion")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strWaiting {
            get {
                return ((string)(this["strWaiting"]));
            }
            set {
                this["strWaiting"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Downloading ")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strDownloading {
            get {
                return ((string)(this["strDownloading"]));
            }
            set {
                this["strDownloading"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Download Cancelled...")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strDownCancel {
            get {
                return ((string)(this["strDownCancel"]));
            }
            set {
                this["strDownCancel"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Download Completed...")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strDownComplete {
            get {
                return ((string)(this["strDownComplete"]));
            }
            set {
                this["strDownComplete"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Error: Could not find update file Contact FENRAFEN")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strErrorCannotFind {
            get {
                return ((string)(this["strErrorCannotFind"]));
            }
            set {
                this["strErrorCannotFind"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Download and Install the latest update")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strCmdDownloadInstall {
            get {
                return ((string)(this["strCmdDownloadInstall"]));
            }
            set {
                this["strCmdDownloadInstall"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("I will update later")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strCmdUpdateLater {
            get {
                return ((string)(this["strCmdUpdateLater"]));
            }
            set {
                this["strCmdUpdateLater"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The installed version is:")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strInfoVersionInstalled {
            get {
                return ((string)(this["strInfoVersionInstalled"]));
            }
            set {
                this["strInfoVersionInstalled"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The latest version is:")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strInfoVersionLatest {
            get {
                return ((string)(this["strInfoVersionLatest"]));
            }
            set {
                this["strInfoVersionLatest"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Install Now")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strCmdInstall {
            get {
                return ((string)(this["strCmdInstall"]));
            }
            set {
                this["strCmdInstall"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool bypassClickForInstall {
            get {
                return ((bool)(this["bypassClickForInstall"]));
            }
            set {
                this["bypassClickForInstall"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Start update after download")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string strBypassClickForInstall {
            get {
                return ((string)(this["strBypassClickForInstall"]));
            }
            set {
                this["strBypassClickForInstall"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://files.example/Products/RADAN/software/Updates")]
        public string UpdateWebAddressAlt {
            get {
                return ((string)(this["UpdateWebAddressAlt"]));
            }
            set {
                this["UpdateWebAddressAlt"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Please check your internet connection and try again. If you need to download the installer from a  different computer please log onto ")]
        public string strConnectivityIssue2 {
            get {
                return ((string)(this["strConnectivityIssue2"]));
            }
            set {
                this["strConnectivityIssue2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Connectivity Issue")]
        public string strConnectivityIssue1 {
            get {
                return ((string)(this["strConnectivityIssue1"]));
            }
            set {
                this["strConnectivityIssue1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RADAN7.exe")]
        public string FileToTest {
            get {
                return ((string)(this["FileToTest"]));
            }
            set {
                this["FileToTest"] = value;
            }
        }
    }
}
