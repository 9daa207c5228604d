/*
 * Base for commands that act on the cells selected in a cut-set summary sheet. Execute checks that
 * a workbook is active, that no cell is being edited and that the active sheet has the summary
 * header. It then stores the selection, clipped to the used area, in selectedCutSetCells.
 * Subclasses call base.Execute first and then read the protected fields.
 */
using System;
using Microsoft.Office.Interop.Excel;
using SafetyDesignerExcelAddIn.Properties;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace SafetyDesignerExcelAddIn.Commands
{
    public abstract class ExamineCommand : RibbonButtonCommand
    {
        protected readonly IApplicationService excelService;
        protected Workbook workbook = default!;
        protected Worksheet summarySheet = default!;
        /// <summary>
        /// Null when the selection does not overlap the used area, because Intersect returns
        /// nothing in that case.
        /// </summary>
        protected Range? selectedCutSetCells;

        protected ExamineCommand(IApplicationService excelService)
        {
            this.excelService = excelService;
        }

        public override void Execute()
        {
            InitializeWorkbook();
            InitializeSummarySheet();
            InitializeSelectedCutSetCells();
        }

        private void InitializeWorkbook()
        {
            workbook = excelService.App.ActiveWorkbook;
            if (workbook == null)
            {
                throw new Exception(Resources.ErrorExaminingNoCutSetSelected);
            }

            if (WorksheetUtilities.IsEditing(excelService.App))
            {
                throw new Exception(Resources.ErrorIsEditing);
            }
        }

        private void InitializeSummarySheet()
        {
            summarySheet = workbook.ActiveSheet;
            if (!CutSetSummarySheet.MatchesHeader(summarySheet))
            {
                throw new Exception(Resources.ErrorExaminingSelectCutSetSummarySheet);
            }
        }

        private void InitializeSelectedCutSetCells()
        {
            // Clips the selection to the block from A1 to the last used cell. A whole-column
            // selection then yields only cells inside the used area.
            selectedCutSetCells = excelService.App.Intersect(excelService.App.Selection, summarySheet.Range[summarySheet.Cells[1, 1], summarySheet.Cells.SpecialCells(XlCellType.xlCellTypeLastCell)]);
        }
    }
}
