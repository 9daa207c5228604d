namespace SafetyDesignerExcelAddIn.Properties
{
    using System;

    /// <summary>The add-in's strings and icons (Properties/Resources.resx).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SafetyDesignerExcelAddIn.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static string CutSetAnaModelHeader => ResourceManager.GetString("CutSetAnaModelHeader", Culture);
        internal static string CutSetHeaderActive => ResourceManager.GetString("CutSetHeaderActive", Culture);
        internal static string CutSetHeaderName => ResourceManager.GetString("CutSetHeaderName", Culture);
        internal static string CutSetHeaderOffTime => ResourceManager.GetString("CutSetHeaderOffTime", Culture);
        internal static string CutSetHeaderOnTime => ResourceManager.GetString("CutSetHeaderOnTime", Culture);
        internal static string CutSetNameFormat => ResourceManager.GetString("CutSetNameFormat", Culture);
        internal static string CutSetSummaryHeaderSeverity => ResourceManager.GetString("CutSetSummaryHeaderSeverity", Culture);
        internal static string CutSetSummaryHeaderSize => ResourceManager.GetString("CutSetSummaryHeaderSize", Culture);
        internal static string CutSetSummaryHeaderTopEvent => ResourceManager.GetString("CutSetSummaryHeaderTopEvent", Culture);
        internal static string CutSetSummaryHeaderUnavailability => ResourceManager.GetString("CutSetSummaryHeaderUnavailability", Culture);
        internal static string CutSetSummarySheetName => ResourceManager.GetString("CutSetSummarySheetName", Culture);
        internal static string CutSetWorkingDirHeader => ResourceManager.GetString("CutSetWorkingDirHeader", Culture);
        internal static string ErrorApplyMappingMissingParameterSheet => ResourceManager.GetString("ErrorApplyMappingMissingParameterSheet", Culture);
        internal static string ErrorApplyMappingSelectParameterSheet => ResourceManager.GetString("ErrorApplyMappingSelectParameterSheet", Culture);
        internal static string ErrorCommitCutSetFailures => ResourceManager.GetString("ErrorCommitCutSetFailures", Culture);
        internal static string ErrorConvertToBoolean => ResourceManager.GetString("ErrorConvertToBoolean", Culture);
        internal static string ErrorConvertToFloatingPoint => ResourceManager.GetString("ErrorConvertToFloatingPoint", Culture);
        internal static string ErrorDuplicateFailureParameter => ResourceManager.GetString("ErrorDuplicateFailureParameter", Culture);
        internal static string ErrorEmptyFailureName => ResourceManager.GetString("ErrorEmptyFailureName", Culture);
        internal static string ErrorEmptyVariantCondition => ResourceManager.GetString("ErrorEmptyVariantCondition", Culture);
        internal static string ErrorExaminingNoCutSetCreated => ResourceManager.GetString("ErrorExaminingNoCutSetCreated", Culture);
        internal static string ErrorExaminingNoCutSetSelected => ResourceManager.GetString("ErrorExaminingNoCutSetSelected", Culture);
        internal static string ErrorExaminingSelectCutSetSummarySheet => ResourceManager.GetString("ErrorExaminingSelectCutSetSummarySheet", Culture);
        internal static string ErrorHiPHOPSImport => ResourceManager.GetString("ErrorHiPHOPSImport", Culture);
        internal static string ErrorInvalidFailureParameterName => ResourceManager.GetString("ErrorInvalidFailureParameterName", Culture);
        internal static string ErrorInvalidTransferXML => ResourceManager.GetString("ErrorInvalidTransferXML", Culture);
        internal static string ErrorIsEditing => ResourceManager.GetString("ErrorIsEditing", Culture);
        internal static string ErrorMappingMismatchingParameter => ResourceManager.GetString("ErrorMappingMismatchingParameter", Culture);
        internal static string ErrorMissingComponent => ResourceManager.GetString("ErrorMissingComponent", Culture);
        internal static string ErrorMissingCutSetSummarySheet => ResourceManager.GetString("ErrorMissingCutSetSummarySheet", Culture);
        internal static string ErrorMissingParameterSheet => ResourceManager.GetString("ErrorMissingParameterSheet", Culture);
        internal static string ErrorModelNotOpen => ResourceManager.GetString("ErrorModelNotOpen", Culture);
        internal static string ErrorNoCutSetSheetFound => ResourceManager.GetString("ErrorNoCutSetSheetFound", Culture);
        internal static string ErrorNoCutSetSheetSelected => ResourceManager.GetString("ErrorNoCutSetSheetSelected", Culture);
        internal static string ErrorNoFailureParameterSheetSelected => ResourceManager.GetString("ErrorNoFailureParameterSheetSelected", Culture);
        internal static string ErrorNoFTAWorkbookWithCutSetOpened => ResourceManager.GetString("ErrorNoFTAWorkbookWithCutSetOpened", Culture);
        internal static string ErrorNoFTAWorkbookWithVariantOpened => ResourceManager.GetString("ErrorNoFTAWorkbookWithVariantOpened", Culture);
        internal static string ErrorNoModelSelected => ResourceManager.GetString("ErrorNoModelSelected", Culture);
        internal static string ErrorNoVariantsSheetSelected => ResourceManager.GetString("ErrorNoVariantsSheetSelected", Culture);
        internal static string ErrorReplacingSubComponentType => ResourceManager.GetString("ErrorReplacingSubComponentType", Culture);
        internal static string ErrorResetCutSetFailures => ResourceManager.GetString("ErrorResetCutSetFailures", Culture);
        internal static string ErrorSelectCutSetSummarySheet => ResourceManager.GetString("ErrorSelectCutSetSummarySheet", Culture);
        internal static string ErrorSelectParameterSheet => ResourceManager.GetString("ErrorSelectParameterSheet", Culture);
        internal static string ErrorUnknownEventID => ResourceManager.GetString("ErrorUnknownEventID", Culture);
        internal static string ErrorUnknownFailureParameter => ResourceManager.GetString("ErrorUnknownFailureParameter", Culture);
        internal static string ErrorUnknownVariantParameter => ResourceManager.GetString("ErrorUnknownVariantParameter", Culture);
        internal static string ExcelFloatingFormat => ResourceManager.GetString("ExcelFloatingFormat", Culture);
        internal static string ExcelIntegerFormat => ResourceManager.GetString("ExcelIntegerFormat", Culture);
        internal static string ExcelTextFormat => ResourceManager.GetString("ExcelTextFormat", Culture);
        internal static string FailureNameFormat => ResourceManager.GetString("FailureNameFormat", Culture);
        internal static string FailureParameterBoundedValue => ResourceManager.GetString("FailureParameterBoundedValue", Culture);
        internal static string FailureParameterHeaderComponent => ResourceManager.GetString("FailureParameterHeaderComponent", Culture);
        internal static string FailureParameterHeaderEvent => ResourceManager.GetString("FailureParameterHeaderEvent", Culture);
        internal static string FailureParameterHeaderKind => ResourceManager.GetString("FailureParameterHeaderKind", Culture);
        internal static string FailureParameterHeaderParameter => ResourceManager.GetString("FailureParameterHeaderParameter", Culture);
        internal static string FailureParameterHeaderReport => ResourceManager.GetString("FailureParameterHeaderReport", Culture);
        internal static string FailureParameterLowBoundedValue => ResourceManager.GetString("FailureParameterLowBoundedValue", Culture);
        internal static string FailureParameterNoValue => ResourceManager.GetString("FailureParameterNoValue", Culture);
        internal static string FailureParameterSheetName => ResourceManager.GetString("FailureParameterSheetName", Culture);
        internal static string FailureParameterUnboundedValue => ResourceManager.GetString("FailureParameterUnboundedValue", Culture);
        internal static string FailureParameterUpBoundedValue => ResourceManager.GetString("FailureParameterUpBoundedValue", Culture);
        internal static string HelpFile => ResourceManager.GetString("HelpFile", Culture);
        internal static string HelpID => ResourceManager.GetString("HelpID", Culture);
        internal static string hiphops_transfer_xsd => ResourceManager.GetString("hiphops_transfer_xsd", Culture);
        internal static string HiPHOPSImportFilter => ResourceManager.GetString("HiPHOPSImportFilter", Culture);
        internal static string InfoSaveChanges => ResourceManager.GetString("InfoSaveChanges", Culture);
        internal static System.Drawing.Icon ism16 => (System.Drawing.Icon)ResourceManager.GetObject("ism16", Culture);
        internal static System.Drawing.Icon ism32 => (System.Drawing.Icon)ResourceManager.GetObject("ism32", Culture);
        internal static System.Drawing.Icon isx16 => (System.Drawing.Icon)ResourceManager.GetObject("isx16", Culture);
        internal static System.Drawing.Icon isx32 => (System.Drawing.Icon)ResourceManager.GetObject("isx32", Culture);
        internal static string MessageBoxTitle => ResourceManager.GetString("MessageBoxTitle", Culture);
        internal static string MessageFailureParameterExists => ResourceManager.GetString("MessageFailureParameterExists", Culture);
        internal static string MessageGenerateComponent => ResourceManager.GetString("MessageGenerateComponent", Culture);
        internal static string MessageGenerateFailureParameter => ResourceManager.GetString("MessageGenerateFailureParameter", Culture);
        internal static System.Drawing.Icon mo16 => (System.Drawing.Icon)ResourceManager.GetObject("mo16", Culture);
        internal static System.Drawing.Icon mo32 => (System.Drawing.Icon)ResourceManager.GetObject("mo32", Culture);
        internal static string ModelDropDownTooltip => ResourceManager.GetString("ModelDropDownTooltip", Culture);
        internal static string NoModelDropDownTooltip => ResourceManager.GetString("NoModelDropDownTooltip", Culture);
        internal static string VariantsExportFilter => ResourceManager.GetString("VariantsExportFilter", Culture);
        internal static string VariantsHeaderCondition => ResourceManager.GetString("VariantsHeaderCondition", Culture);
        internal static string VariantsHeaderIndex => ResourceManager.GetString("VariantsHeaderIndex", Culture);
        internal static string VariantsHeaderTopEvent => ResourceManager.GetString("VariantsHeaderTopEvent", Culture);
        internal static string VariantsNameFormat => ResourceManager.GetString("VariantsNameFormat", Culture);
        internal static string WarningDuplicateGeneratedType => ResourceManager.GetString("WarningDuplicateGeneratedType", Culture);
        internal static string WarningGeneratorWarnings => ResourceManager.GetString("WarningGeneratorWarnings", Culture);
        internal static string WarningSimXConnectionFailed => ResourceManager.GetString("WarningSimXConnectionFailed", Culture);
        internal static string WarningSimXNoOpenModel => ResourceManager.GetString("WarningSimXNoOpenModel", Culture);
        internal static string WarningSimXNotRunning => ResourceManager.GetString("WarningSimXNotRunning", Culture);
    }
}
