using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace TVAReport.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TemplatePath
        {
            get
            {
                return (string)this["TemplatePath"];
            }
            set
            {
                this["TemplatePath"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ConfigFile
        {
            get
            {
                return (string)this["ConfigFile"];
            }
            set
            {
                this["ConfigFile"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string ProjectName
        {
            get
            {
                return (string)this["ProjectName"];
            }
            set
            {
                this["ProjectName"] = value;
            }
        }

        [DefaultSettingValue("")]
        [UserScopedSetting]
        [DebuggerNonUserCode]
        public string ProjectNumber
        {
            get
            {
                return (string)this["ProjectNumber"];
            }
            set
            {
                this["ProjectNumber"] = value;
            }
        }

        [DefaultSettingValue("")]
        [UserScopedSetting]
        [DebuggerNonUserCode]
        public string Customer
        {
            get
            {
                return (string)this["Customer"];
            }
            set
            {
                this["Customer"] = value;
            }
        }

        [DefaultSettingValue("")]
        [DebuggerNonUserCode]
        [UserScopedSetting]
        public string Mode
        {
            get
            {
                return (string)this["Mode"];
            }
            set
            {
                this["Mode"] = value;
            }
        }


        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("0.001")]
        public string FMin
        {
            get
            {
                return (string)this["FMin"];
            }
            set
            {
                this["FMin"] = value;
            }
        }

        [DefaultSettingValue("500")]
        [DebuggerNonUserCode]
        [UserScopedSetting]
        public string FMax
        {
            get
            {
                return (string)this["FMax"];
            }
            set
            {
                this["FMax"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("12")]
        public string OrderMax
        {
            get
            {
                return (string)this["OrderMax"];
            }
            set
            {
                this["OrderMax"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool OpenDocAfterGeneration
        {
            get
            {
                return (bool)this["OpenDocAfterGeneration"];
            }
            set
            {
                this["OpenDocAfterGeneration"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool SearchElementsInsideCompounds
        {
            get
            {
                return (bool)this["SearchElementsInsideCompounds"];
            }
            set
            {
                this["SearchElementsInsideCompounds"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool WriteCompleteIdentsToTable
        {
            get
            {
                return (bool)this["WriteCompleteIdentsToTable"];
            }
            set
            {
                this["WriteCompleteIdentsToTable"] = value;
            }
        }

        [DefaultSettingValue("False")]
        [DebuggerNonUserCode]
        [UserScopedSetting]
        public bool PrintSteadyStateResultsForAllActiveProtocols
        {
            get
            {
                return (bool)this["PrintSteadyStateResultsForAllActiveProtocols"];
            }
            set
            {
                this["PrintSteadyStateResultsForAllActiveProtocols"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        [DebuggerNonUserCode]
        public bool PrintResultGraphTitelsAsHeader2
        {
            get
            {
                return (bool)this["PrintResultGraphTitelsAsHeader2"];
            }
            set
            {
                this["PrintResultGraphTitelsAsHeader2"] = value;
            }
        }

        [DefaultSettingValue("False")]
        [DebuggerNonUserCode]
        [UserScopedSetting]
        public bool PrintTransientResultsForAllActiveProtocols
        {
            get
            {
                return (bool)this["PrintTransientResultsForAllActiveProtocols"];
            }
            set
            {
                this["PrintTransientResultsForAllActiveProtocols"] = value;
            }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        [DebuggerNonUserCode]
        public bool AppendToExistingReport
        {
            get
            {
                return (bool)this["AppendToExistingReport"];
            }
            set
            {
                this["AppendToExistingReport"] = value;
            }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TargetPath
        {
            get
            {
                return (string)this["TargetPath"];
            }
            set
            {
                this["TargetPath"] = value;
            }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("0.5")]
        [DebuggerNonUserCode]
        public string OrderStep => (string)this["OrderStep"];

        public Settings()
        {
        }

        private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
