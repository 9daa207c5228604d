using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace DataScience.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => defaultInstance;

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string WorkingDir
        {
            get { return (string)this["WorkingDir"]; }
            set { this["WorkingDir"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string TemplDir
        {
            get { return (string)this["TemplDir"]; }
            set { this["TemplDir"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string GraphwizDir
        {
            get { return (string)this["GraphwizDir"]; }
            set { this["GraphwizDir"] = value; }
        }

        [UserScopedSetting]
        [DebuggerNonUserCode]
        [DefaultSettingValue("")]
        public string PythonDir
        {
            get { return (string)this["PythonDir"]; }
            set { this["PythonDir"] = value; }
        }
    }
}
