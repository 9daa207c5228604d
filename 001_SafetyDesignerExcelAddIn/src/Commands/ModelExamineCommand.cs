/*
 * Writes each selected cut set of the summary sheet to its own new worksheet, along with the
 * hazard text from cell B1. Rows that yield no failures are skipped. If no sheet was created,
 * including when the selection is empty, the command throws.
 */
using System;
using System.Linq;
using SafetyDesignerExcelAddIn.Properties;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace SafetyDesignerExcelAddIn.Commands
{
    public class ModelExamineCommand : ExamineCommand
    {
        public ModelExamineCommand(IApplicationService excelService) : base(excelService)
        {
        }

        public override void Execute()
        {
            base.Execute();

            var hasNoCutSetFound = true;
            if (selectedCutSetCells != null && selectedCutSetCells.Count > 0)
            {
                var hazard = summarySheet.Cells[1, 2].Text;
                // Cells are grouped by row, so several selected cells in one row produce a single
                // sheet. Only the first cell of each row is passed on.
                foreach (var cutSetRow in selectedCutSetCells.Cast<Range>().GroupBy(r => r.Row))
                {
                    var failures = CutSetSummarySheet.GetFailuresOfSelectedCutSet(cutSetRow.First());
                    if (failures == null)
                    {
                        continue;
                    }

                    // Set only after a row yields failures. If every row returns null, the flag
                    // stays true and the exception below is thrown.
                    hasNoCutSetFound = false;
                    var cutSetSheet = WorksheetUtilities.AppendNewWorksheet(workbook, Resources.CutSetNameFormat);
                    CutSetSheet.Write(cutSetSheet, failures, hazard);
                }
            }

            if (hasNoCutSetFound)
            {
                throw new Exception(Resources.ErrorExaminingNoCutSetCreated);
            }
        }
    }
}
