/*
 * Imports a HiPHOPS XML file chosen by the user into the active Excel workbook. Execute runs its
 * steps in a fixed order: ask for a path, validate the file, read events and cut sets, make sure a
 * workbook exists, write the cut set summary, and add a parameter sheet. The steps pass data
 * through the fileName, eventsDic and cutSets fields, so each step depends on the ones before it.
 * Any failing check throws with a resource message before the workbook is touched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Microsoft.Office.Tools.Excel;
using Excel = Microsoft.Office.Interop.Excel;

using AddInCommons;

namespace SafetyDesignerExcelAddIn.Commands
{
    public class ImportCommand : RibbonButtonCommand
    {
        readonly IApplicationService excelService;
        readonly IUserDialogService openFileDialogService;

        string fileName;
        Dictionary<string, Failure> eventsDic;
        List<CutSet> cutSets;

        public ImportCommand(IApplicationService excelService, IUserDialogService openFileDialogService)
        {
            this.excelService = excelService;
            this.openFileDialogService = openFileDialogService;
        }

        public override void Execute()
        {
            // A null or empty path from the dialog means the user cancelled, so nothing is read or
            // written.
            if (CancelImport()) return;
            CheckIsValid();
            ImportHipHopsXML();
            InitializeWorkbook();
            CreateCutSetSummary();
            CreateFailureParameterMapping();
        }


        private bool CancelImport()
        {
            fileName = openFileDialogService.GetUserInput();

            return String.IsNullOrEmpty(fileName);
        } 

        private void CheckIsValid()
        {
            var isValid = false;
            // Any exception from the check counts as an invalid file, so the user sees a single
            // message.
            try { isValid = XMLInterface.IsHipHopsXML(fileName); } catch { }

            if (!isValid)
            {
                var msg = Properties.Resources.ErrorHiPHOPSImport;
                throw new Exception(msg);
            }
        }

        private void ImportHipHopsXML()
        {
            eventsDic = XMLInterface.GetEvents(fileName, EventKind.Basic | EventKind.Normal);
            // GetCutSets is given the event dictionary, so the events must be loaded first.
            cutSets = XMLInterface.GetCutSets(fileName, eventsDic).ToList();
        }

        private void InitializeWorkbook()
        {
            if (WorksheetUtilities.IsEditing(excelService.App))
            {
                var msg = Properties.Resources.ErrorIsEditing;
                throw new Exception(msg);
            }

            if (excelService.App.ActiveWorkbook == null)
                excelService.App.Workbooks.Add();
        }

        private void CreateCutSetSummary()
        {
            var wb = excelService.App.ActiveWorkbook;
            // Example: for C:\data\model.xml the path passed on is C:\data\CutSetAna.
            var fn = Path.Combine(Path.GetDirectoryName(fileName), "CutSetAna");
            Excel.Worksheet sheet = wb.ActiveSheet;
            CutSetSummarySheet.Write(sheet, cutSets, fn);
        }

        private void CreateFailureParameterMapping()
        {
            var wb = excelService.App.ActiveWorkbook;
            Excel.Worksheet sheet = wb.ActiveSheet;

            // Excel activates the newly added sheet, so sheet.Activate below brings the summary
            // sheet back into view.
            Excel.Worksheet paramSheet = wb.Sheets.Add(After: sheet);
            ParameterSheet.Write(paramSheet, eventsDic.Values);

            sheet.Activate();
        }
    }
}
