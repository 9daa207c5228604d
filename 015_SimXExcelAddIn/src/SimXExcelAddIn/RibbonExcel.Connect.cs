using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools.Ribbon;
using SimX39;
using AddInCommons;
using SimXExcelAddIn.Properties;
using Keysight.SimulationX.AddIn.Framework;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel
    {
        private void SimulationXRibbon_Load(object sender, RibbonUIEventArgs e)
        {
            importer = new Importer();
            Globals.ThisAddIn.Application.WorkbookActivate += Application_WorkbookActivate;
        }

        /// <summary>
        /// Finds the running simulation tool (a connection made before is kept), follows its
        /// document events and fills the model list; a model named by modelName ("" keeps the
        /// tool's active one) is activated first.
        /// </summary>
        public void Connect(string modelName)
        {
            if (Globals.ThisAddIn.SimXApp == null)
            {
                EnumSimXVersion version = EnumSimXVersion.None;
                try
                {
                    version = SimXCOMHelper.GetRunningSimXVersion();
                }
                catch (Exception)
                {
                    // no process list to search: the tool counts as not running
                }
                if (version == EnumSimXVersion.None)
                {
                    MessageBox.Show(Resources.WarningSimXNotRunning, "SimulationX Excel-AddIn", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Globals.ThisAddIn.SimXApp = SimXCOMHelper.TryGetRunningSimXApplication(version);
                if (Globals.ThisAddIn.SimXApp == null)
                {
                    MessageBox.Show(Resources.WarningSimXConnectionFailed, "SimulationX Excel-AddIn", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Globals.ThisAddIn.RunningSimXVersion = version;
            }

            dynamic simXApp = Globals.ThisAddIn.SimXApp;
            // removed first, so a second Connect does not follow the events twice
            simXApp.AfterOpenDocument -= new Action<object>(SimXApp_AfterOpenDocument);
            simXApp.AfterNewDocument -= new Action<object>(SimXApp_AfterNewDocument);
            simXApp.AfterCloseDocument -= new Action(SimXApp_AfterCloseDocument);
            simXApp.AfterSimulation -= new Action<object>(simx_AfterSimulation);
            simXApp.AfterOpenDocument += new Action<object>(SimXApp_AfterOpenDocument);
            simXApp.AfterNewDocument += new Action<object>(SimXApp_AfterNewDocument);
            simXApp.AfterCloseDocument += new Action(SimXApp_AfterCloseDocument);
            simXApp.AfterSimulation += new Action<object>(simx_AfterSimulation);

            if (!string.IsNullOrEmpty(modelName))
                simXApp.Documents.Item(modelName)?.Activate();
            UpdateDocumentList();
        }

        /// <summary>
        /// Imports the parameters of the active model into the active sheet with the options the
        /// user confirms: a header row, then name, description, unit and value per parameter. The
        /// model's own parameters are named relative to the model, those of each element relative
        /// to that element (parameters of nested elements only with FindRecursive).
        /// </summary>
        private void Import_Click(object sender, RibbonControlEventArgs e)
        {
            dynamic doc = GetActiveDocument();
            if (doc == null)
                return;

            if (CheckExcelEditMode())
                return;

            OptionsImportParams options = new OptionsImportParams();
            if (options.ShowDialog() != DialogResult.OK)
                return;

            Cursor.Current = Cursors.WaitCursor;

            var parameters = new List<KeyValuePair<object, object>>();
            foreach (dynamic p in doc.Parameters)
                parameters.Add(new KeyValuePair<object, object>(p, doc));
            foreach (dynamic element in doc.SimObjects)
                foreach (dynamic p in element.GetChildrenFiltered(SimEntityClass.simParameter, SimulationXEnums.SimChildFilter.simGetNoTypes, SimulationXEnums.SimChildFlags.simRecursive))
                    parameters.Add(new KeyValuePair<object, object>(p, element));

            Worksheet worksheet = Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
            // An earlier import's table goes first (its rows and unit lists), so that the sheet
            // holds just this import's rows.
            worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[worksheet.Rows.Count, 4]].Delete(XlDeleteShiftDirection.xlShiftUp);
            object[,] cells = new object[parameters.Count + 1, 4];
            cells[0, 0] = "Name";
            cells[0, 1] = "Description";
            cells[0, 2] = "Unit";
            cells[0, 3] = "Value";
            int r = 1;
            foreach (KeyValuePair<object, object> item in parameters)
                r = HandleParameter(doc, worksheet, cells, r, item.Key, item.Value, options, false);

            worksheet.Range[worksheet.Cells[1, 1], worksheet.Cells[r, 4]] = cells;
            Cursor.Current = Cursors.Default;
        }
    }
}
