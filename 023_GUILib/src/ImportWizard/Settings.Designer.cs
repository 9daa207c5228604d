namespace GUILib.ImportWizard {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1" +
        ".0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TableEditorFormDimensions {
            get {
                return ((string)(this["TableEditorFormDimensions"]));
            }
            set {
                this["TableEditorFormDimensions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ImportFilter3DIndex {
            get {
                return ((int)(this["ImportFilter3DIndex"]));
            }
            set {
                this["ImportFilter3DIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ImportFilter2DIndex {
            get {
                return ((int)(this["ImportFilter2DIndex"]));
            }
            set {
                this["ImportFilter2DIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ExportFilter3DIndex {
            get {
                return ((int)(this["ExportFilter3DIndex"]));
            }
            set {
                this["ExportFilter3DIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ExportFilter2DIndex {
            get {
                return ((int)(this["ExportFilter2DIndex"]));
            }
            set {
                this["ExportFilter2DIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("290")]
        public int TableEditorSplitterPosition {
            get {
                return ((int)(this["TableEditorSplitterPosition"]));
            }
            set {
                this["TableEditorSplitterPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".")]
        public char TextImportDecimalSeparator {
            get {
                return ((char)(this["TextImportDecimalSeparator"]));
            }
            set {
                this["TextImportDecimalSeparator"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\t")]
        public char TextImportSeparator {
            get {
                return ((char)(this["TextImportSeparator"]));
            }
            set {
                this["TextImportSeparator"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CSVImportSkippedLines {
            get {
                return ((int)(this["CSVImportSkippedLines"]));
            }
            set {
                this["CSVImportSkippedLines"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TextImportSkippedLines {
            get {
                return ((int)(this["TextImportSkippedLines"]));
            }
            set {
                this["TextImportSkippedLines"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MatlabImportExpandArrays {
            get {
                return ((bool)(this["MatlabImportExpandArrays"]));
            }
            set {
                this["MatlabImportExpandArrays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MatlabImportHideNonNumeric {
            get {
                return ((bool)(this["MatlabImportHideNonNumeric"]));
            }
            set {
                this["MatlabImportHideNonNumeric"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MatlabImportHideMismatching {
            get {
                return ((bool)(this["MatlabImportHideMismatching"]));
            }
            set {
                this["MatlabImportHideMismatching"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("177")]
        public int MatlabImportSplitterPosition {
            get {
                return ((int)(this["MatlabImportSplitterPosition"]));
            }
            set {
                this["MatlabImportSplitterPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Manual")]
        public EnumWizardMode XLSXImportMode {
            get {
                return ((EnumWizardMode)(this["XLSXImportMode"]));
            }
            set {
                this["XLSXImportMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ImportWizardFormDimensions {
            get {
                return ((string)(this["ImportWizardFormDimensions"]));
            }
            set {
                this["ImportWizardFormDimensions"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Curve")]
        public EnumDiagramStyle DiagramStyle2D {
            get {
                return ((EnumDiagramStyle)(this["DiagramStyle2D"]));
            }
            set {
                this["DiagramStyle2D"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ThreeDChart")]
        public EnumDiagramStyle DiagramStyle3D {
            get {
                return ((EnumDiagramStyle)(this["DiagramStyle3D"]));
            }
            set {
                this["DiagramStyle3D"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LockAxes {
            get {
                return ((bool)(this["LockAxes"]));
            }
            set {
                this["LockAxes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TableEditorSuppressConfirmation {
            get {
                return ((bool)(this["TableEditorSuppressConfirmation"]));
            }
            set {
                this["TableEditorSuppressConfirmation"] = value;
            }
        }
    }
}
