/*
 * Refreshes the active worksheet from the parameters of the document returned by GetActiveDocument
 * when the Refresh button is clicked. Names are read down column A from row 2 until the first
 * empty cell. Each parameter that is found is handed to HandleParameter, and its name is shown in
 * black. Names that are not found turn red with a warning unless formulas are kept. Exceptions
 * from single rows are collected and shown together once the loop ends.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

using Microsoft.Office.Tools.Ribbon;

namespace SimXExcelAddIn
{
    public partial class RibbonExcel
    {
        private void Refresh_Click(object sender, RibbonControlEventArgs e)
        {
            RefreshParameters(false);
        }

        #region Refresh
        /// <summary>
        /// bKeepFormulas is passed through to HandleParameter and, when true, suppresses the
        /// not-found warning and red marking.
        /// </summary>
        private void RefreshParameters(bool bKeepFormulas)
        {
            dynamic workbook = GetActiveDocument();
            if (workbook == null)
                return;

            // Nothing is refreshed while CheckExcelEditMode reports true.
            if (CheckExcelEditMode())
                return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            Workbook workbook2 = Globals.ThisAddIn.Application.ActiveWorkbook;
            Worksheet worksheet = workbook2.ActiveSheet;
            StringBuilder stringBuilder = new StringBuilder();
            int iRow = 2;
            while (true)
            {
                // An empty cell yields a null Value, so this check must come before the string
                // assignment; a null or empty name ends the scan.
                if (worksheet.Cells[iRow, 1].Value == null)
                {
                    break;
                }
                string parameterName = worksheet.Cells[iRow, 1].Value;
                if (parameterName.Length == 0)
                {
                    break;
                }
                try
                {
                    dynamic parameter = null;
                    // A failing lookup is caught below and its message recorded, so the remaining
                    // rows are still processed.
                    parameter = workbook.Parameters.Item(parameterName);

                    if (parameter != null)
                    {
                        HandleParameter(workbook, worksheet, worksheet.Cells, iRow, parameter, parameter.Parent, bKeepFormulas);
                        worksheet.Cells[iRow, 1].Font.Color = ColorTranslator.ToOle(Color.Black);
                    }
                    else if (bKeepFormulas == false)
                    {
                        MessageBox.Show(string.Format(global::SimXExcelAddIn.Properties.Resources.WarningSimXParameterNotFound, parameterName), "SimulationX Excel-AddIn", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        worksheet.Cells[iRow, 1].Font.Color = ColorTranslator.ToOle(Color.Red);
                    }
                }
                catch (Exception ex)
                {
                    stringBuilder.Append(ex.Message + "\n");
                }
                iRow++;
            }
            Globals.ThisAddIn.Application.SendKeys("{UP}");

            if (stringBuilder.Length > 0)
            {
                MessageBox.Show(stringBuilder.ToString());
            }
        }
        #endregion
    }
}
