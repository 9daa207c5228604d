namespace TVAReportGenerator.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static global::TVAReportGenerator.Properties.Settings defaultInstance = ((global::TVAReportGenerator.Properties.Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::TVAReportGenerator.Properties.Settings())));
        public static global::TVAReportGenerator.Properties.Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
