/*
 * A ribbon command that links the SimulationX model chosen in the model selector with the failure
 * parameter sheet of the active Excel workbook, then feeds every failure to a
 * ModelicaCodeGenerator. Execute runs the Initialize steps in fixed order, and each one stores a
 * field that the later steps read, so reordering them would leave nulls or values from the
 * previous run. Any unmet precondition is thrown as an Exception carrying a resource message,
 * which the base class shows to the user. Generator warnings give the user a chance to cancel
 * before the modifications are committed and the reports are appended to the sheet.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace SafetyDesignerExcelAddIn.Commands
{
    public class MappingCommand : RibbonButtonCommand
    {
        readonly IApplicationService simxService;
        readonly IModelSelector modelSelector;
        readonly IApplicationService excelService;

        /// <summary>
        /// Late-bound SimulationX document whose FullName matched the selected model, so members
        /// are resolved at runtime.
        /// </summary>
        dynamic currentDocument;
        Workbook workbook;
        Worksheet parameterSheet;
        Dictionary<string, Failure> failureParameterMap;

        public MappingCommand(IApplicationService simxService, IModelSelector modelSelector, IApplicationService excelService)
        {
            this.simxService = simxService;
            this.modelSelector = modelSelector;
            this.excelService = excelService;
        }

        public override void Execute()
        {
            InitializeSimulationX();
            InitializeSourceModel();
            InitializeWorkbook();
            InitializeFailures();
            GenerateModelicaCode();
        }

        private void InitializeSimulationX()
        {
            if (simxService.App == null)
                throw new Exception(Properties.Resources.WarningSimXConnectionFailed);
        }

        private void InitializeSourceModel()
        {
            var selectedModel = modelSelector.SelectedModel;

            if (selectedModel == null)
                throw new Exception(Properties.Resources.ErrorNoModelSelected);

            // Reset first, so that a document found on an earlier run is not reused when nothing
            // matches now.
            currentDocument = null;
            foreach (var document in simxService.App.Documents)
                if (String.Equals(document.FullName, selectedModel))
                {
                    currentDocument = document;
                    break;
                }

            if (currentDocument == null)
                throw new Exception(Properties.Resources.ErrorModelNotOpen);
        }

        private void InitializeWorkbook()
        {
            workbook = excelService.App.ActiveWorkbook;
            if (workbook == null)
                throw new Exception(Properties.Resources.ErrorNoFailureParameterSheetSelected);
            // Stops the run while WorksheetUtilities.IsEditing reports true, before any sheet is
            // searched.
            if (WorksheetUtilities.IsEditing(excelService.App))
                throw new Exception(Properties.Resources.ErrorIsEditing);
        }

        private void InitializeFailures()
        {
            try
            {
                parameterSheet = WorksheetUtilities.FindSheet(workbook, ParameterSheet.MatchesHeader);
            }
            catch (InvalidOperationException)
            {
                throw new Exception(Properties.Resources.ErrorApplyMappingMissingParameterSheet);
            }
            catch (KeyNotFoundException)
            {
                throw new Exception(Properties.Resources.ErrorApplyMappingSelectParameterSheet);
            }
            failureParameterMap = ParameterSheet.GetBooleanParameterMap(parameterSheet);
        }

        private void GenerateModelicaCode()
        {
            var omcReports = new List<string>();
            var generator = new ModelicaCodeGenerator(currentDocument);
            // Only the map's values are used, giving one report string per failure in enumeration
            // order.
            foreach (var failure in failureParameterMap.Values)
                omcReports.Add(generator.Add(failure));
            // With no warnings the joined string is empty, so no dialog appears and the commit
            // goes ahead.
            var warningMessage = String.Join(Environment.NewLine, generator.CollectWarnings());

            // Answering No returns before CommitModifications and the report append, so the sheet
            // is left unchanged.
            if (!String.IsNullOrEmpty(warningMessage) && System.Windows.Forms.MessageBox.Show(warningMessage + Properties.Resources.WarningGeneratorWarnings, Properties.Resources.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                return;

            generator.CommitModifications();
            ParameterSheet.AppendGeneratorReport(parameterSheet, omcReports);
        }

    }
}
