/*
 * Copies the selected cut sets of the summary sheet into one new variants sheet. Selected rows are
 * first reduced to those that map onto a cut set. The command throws if nothing is selected or no
 * selected row qualifies.
 */
using System;
using System.Linq;
using SafetyDesignerExcelAddIn.Properties;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace SafetyDesignerExcelAddIn.Commands
{
    public class VariantsExamineCommand : ExamineCommand
    {
        public VariantsExamineCommand(IApplicationService excelService) : base(excelService)
        {
        }

        public override void Execute()
        {
            base.Execute();

            if (selectedCutSetCells == null || selectedCutSetCells.Count == 0)
            {
                throw new Exception(Resources.ErrorExaminingNoCutSetCreated);
            }

            var cutSets = CutSetSummarySheet.GetCutSets(summarySheet);
            // Cut sets start at sheet row 4, so row r maps to cutSets[r - 4]. For example, with 3
            // cut sets, rows 4 to 6 are kept and rows 3 and 7 are dropped. Grouping by row removes
            // duplicates.
            var selectedCutSetRows = (from Range cell in selectedCutSetCells
                                      group cell by cell.Row into g
                                      select g.Key)
                                     .Where(i => i >= 4 && i - 4 < cutSets.Count)
                                     .ToArray();
            if (!selectedCutSetRows.Any())
            {
                throw new Exception(Resources.ErrorExaminingNoCutSetCreated);
            }

            // One sheet holds all the selected rows, unlike the model command, which adds a sheet
            // per cut set.
            var newVariantsSheet = WorksheetUtilities.AppendNewWorksheet(workbook, Resources.VariantsNameFormat);
            VariantsSheet.Write(newVariantsSheet, cutSets, selectedCutSetRows);
        }
    }
}
