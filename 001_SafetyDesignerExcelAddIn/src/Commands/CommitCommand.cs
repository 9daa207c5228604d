/*
 * Writes failure settings from an Excel fault-tree workbook into copies of a selected SimulationX
 * model, producing one saved model per cut-set sheet. Execute checks the SimulationX connection
 * and finds the selected open model, asks whether to save it, and reads the parameter map and the
 * summary list of all failures from the active workbook. Each cut-set sheet then names a target
 * path. Only one copy of the source model is opened, and it is reused across sheets: every failure
 * from the summary is written first, then that sheet's failures, and the document is saved under
 * the sheet's path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SafetyDesignerExcelAddIn.Properties;
using Microsoft.Office.Interop.Excel;
using SimX39;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;

namespace SafetyDesignerExcelAddIn.Commands
{
    /// <summary>
    /// Subclasses decide which worksheets are processed by supplying CutSetSheets.
    /// </summary>
    internal abstract class CommitCommand : RibbonButtonCommand
    {
        private readonly IApplicationService simxService;
        private readonly IModelSelector modelSelector;
        private readonly IApplicationService excelService;
        /// <summary>
        /// Holds the open SimulationX document. It refers to the source model only until
        /// ContinueAfterSavingChanges clears it; after that it refers to the working copy.
        /// </summary>
        private dynamic currentDocument;
        private string sourceModelPath;
        protected Workbook workbook;
        /// <summary>
        /// Maps a failure's full parameter name to the entry read from the parameter sheet;
        /// RenameFailures uses it.
        /// </summary>
        private Dictionary<string, Failure> parameterMap;
        /// <summary>
        /// Failures listed on the summary sheet; they are written to every copy before a sheet's
        /// own failures.
        /// </summary>
        private List<Failure> allFailures;

        public CommitCommand(IApplicationService simxService, IModelSelector modelSelector, IApplicationService excelService)
        {
            this.simxService = simxService;
            this.modelSelector = modelSelector;
            this.excelService = excelService;
        }

        public override void Execute()
        {
            InitializeSimulationX();
            InitializeSourceModel();
            // The order matters: the source document must be found before the save prompt, and the
            // workbook data must be read before the sheets are looped over.
            if (!ContinueAfterSavingChanges())
            {
                return;
            }
            InitializeWorkbook();
            InitializeFailureParameters();
            InitializeAllFailures();
            
            foreach (Worksheet sheet in CutSetSheets)
            {
                // Cell B1 of each cut-set sheet holds the target model path.
                string modelPath = sheet.Cells[1, 2].Text;
                if (!string.IsNullOrEmpty(sourceModelPath))
                {
                    // The target keeps its name but takes the source model's extension, for
                    // example "out/set1.xlsx" becomes "out/set1.isx" when the source is "m.isx".
                    modelPath = Path.ChangeExtension(modelPath, Path.GetExtension(sourceModelPath));
                }
                try
                {
                    List<Failure> cutSetFailures = CutSetSheet.GetFailures(sheet);
                    RenameFailures(cutSetFailures);
                    // The source file is copied and opened only for the first sheet that gets this
                    // far; later sheets reuse the same open document.
                    if (currentDocument == null)
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(modelPath));
                        File.Copy(sourceModelPath, modelPath, true);
                        currentDocument = simxService.App.Documents.Open(modelPath);
                        currentDocument.CalculationMode = SimCalculationMode.simCalculationModeTransient;
                    }
                    // If the user cancels inside this call, nothing is saved for this sheet and
                    // the loop moves on.
                    CommitCutSetFailures(modelPath, cutSetFailures);
                }
                catch (Exception ex)
                {
                    // Any failure removes the target file. Choosing OK continues with the next
                    // sheet, and Cancel stops the loop.
                    File.Delete(modelPath);
                    if (DialogResult.Cancel == MessageBox.Show(ex.Message, Resources.MessageBoxTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Error))
                    {
                        break;
                    }
                }
            }
            // Closes the working copy, which stays open across all sheets; the source document was
            // released earlier.
            if (currentDocument != null)
            {
                currentDocument.Close();
            }
        }

        protected abstract IEnumerable<Worksheet> CutSetSheets { get; }

        /// <summary>
        /// Writing allFailures first sets every listed failure to its summary value, so settings
        /// from the previous sheet do not carry over into the shared document. If either pass is
        /// cancelled, SaveAs is skipped.
        /// </summary>
        private void CommitCutSetFailures(string modelPath, List<Failure> cutSetFailures)
        {
            if (!CommitFailures(allFailures, Resources.ErrorResetCutSetFailures))
            {
                return;
            }
            if (!CommitFailures(cutSetFailures, Resources.ErrorCommitCutSetFailures))
            {
                return;
            }
            currentDocument.SaveAs(modelPath);
        }

        private void InitializeSimulationX()
        {
            if (simxService.App == null)
            {
                throw new Exception(Resources.WarningSimXConnectionFailed);
            }
        }

        private void InitializeSourceModel()
        {
            string selectedModel = modelSelector.SelectedModel;
            if (selectedModel == null)
            {
                throw new Exception(Resources.ErrorNoModelSelected);
            }
            currentDocument = null;
            // Matches on FullName with an exact, case-sensitive comparison.
            foreach (dynamic document in simxService.App.Documents)
            {
                if (string.Equals(document.FullName, selectedModel))
                {
                    currentDocument = document;
                    break;
                }
            }
            if (currentDocument == null)
            {
                throw new Exception(Resources.ErrorModelNotOpen);
            }
            sourceModelPath = currentDocument.FullName;
        }

        private bool ContinueAfterSavingChanges()
        {
            // Choosing Yes saves the source so the later file copy includes unsaved edits;
            // choosing No copies the last saved file.
            switch ((DialogResult)MessageBox.Show(string.Format(Resources.InfoSaveChanges, Path.GetFileName(currentDocument.FullName)), Resources.MessageBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
            {
                case DialogResult.Cancel:
                    return false;
                case DialogResult.Yes:
                    currentDocument.Save();
                    break;
                case DialogResult.No:
                    break;
            }
            // Clearing the document makes Execute open a fresh copy from disk instead of changing
            // the source model.
            currentDocument = null;
            return true;
        }

        private void InitializeWorkbook()
        {
            workbook = excelService.App.ActiveWorkbook;
            if (workbook == null)
            {
                throw new Exception(Resources.ErrorNoFTAWorkbookWithCutSetOpened);
            }
            if (WorksheetUtilities.IsEditing(excelService.App))
            {
                throw new Exception(Resources.ErrorIsEditing);
            }
        }

        private void InitializeFailureParameters()
        {
            Worksheet parameterSheet;
            try
            {
                // FindSheet's two exception types are turned into separate user-facing messages.
                parameterSheet = WorksheetUtilities.FindSheet(workbook, ParameterSheet.MatchesHeader);
            }
            catch (InvalidOperationException)
            {
                throw new Exception(Resources.ErrorMissingParameterSheet);
            }
            catch (KeyNotFoundException)
            {
                throw new Exception(Resources.ErrorSelectParameterSheet);
            }
            parameterMap = ParameterSheet.GetBooleanParameterMap(parameterSheet);
        }

        private void InitializeAllFailures()
        {
            Worksheet cutSetSummarySheet;
            try
            {
                // Sheet lookup and error translation work the same way as for the parameter sheet.
                cutSetSummarySheet = WorksheetUtilities.FindSheet(workbook, CutSetSummarySheet.MatchesHeader);
            }
            catch (InvalidOperationException)
            {
                throw new Exception(Resources.ErrorMissingCutSetSummarySheet);
            }
            catch (KeyNotFoundException)
            {
                throw new Exception(Resources.ErrorSelectCutSetSummarySheet);
            }
            allFailures = CutSetSummarySheet.GetFailures(cutSetSummarySheet);
            RenameFailures(allFailures);
        }

        /// <summary>
        /// Replaces each failure's ParameterName with the one from the parameter map. It throws on
        /// the first full name that is not in the map, which aborts the whole command, or the
        /// current sheet when called inside the loop.
        /// </summary>
        private void RenameFailures(IEnumerable<Failure> failures)
        {
            foreach (Failure failure in failures)
            {
                if (!parameterMap.TryGetValue(failure.FullParameterName, out Failure failureParameter))
                {
                    throw new Exception(string.Format(Resources.ErrorUnknownFailureParameter, failure.FullParameterName));
                }
                failure.ParameterName = failureParameter.ParameterName;
            }
        }

        private bool CommitFailures(List<Failure> failures, string errorMsgFormat)
        {
            // After the user answers No once, later write errors in this pass are skipped without
            // asking again.
            bool force = false;
            foreach (Failure failure in failures)
            {
                try
                {
                    dynamic failureParameter = currentDocument.Parameters[failure.FullParameterName];
                    failureParameter.Value = failure.ParameterValue;
                }
                catch
                {
                    if (force)
                    {
                        continue;
                    }
                    // Yes skips this failure but asks again on the next error. No skips all
                    // further errors, and Cancel returns false so the model is not saved.
                    DialogResult result = MessageBox.Show(string.Format(errorMsgFormat, failure.FullParameterName, Path.GetFileName(currentDocument.FullName)), Resources.MessageBoxTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Error);
                    if (result == DialogResult.Cancel)
                    {
                        return false;
                    }
                    if (result == DialogResult.No)
                    {
                        force = true;
                    }
                }
            }
            return true;
        }
    }
}
