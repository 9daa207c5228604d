using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace SafetyDesignerExcelAddIn.Commands
{
    internal class MultipleCommitCommand : CommitCommand
    {
        /// <summary>
        /// The constructor for the object that implements the multiple-commit command.
        /// </summary>
        /// <param name="simxService">The service object for SimX.</param>
        /// <param name="modelSelector">The object that prompts the user to select a SimX model.</param>
        /// <param name="excelService">The service object for Excel.</param>
        public MultipleCommitCommand(IApplicationService simxService, IModelSelector modelSelector,
            IApplicationService excelService)
            : base(simxService, modelSelector, excelService)
        {
        }

        /// <summary>
        /// Deferred iterator: sheets are tested lazily, so the caller may already have handled
        /// earlier matching sheets before any exception.
        /// </summary>
        protected override IEnumerable<Excel.Worksheet> CutSetSheets
        {
            get
            {
                bool cutSetSheetFound = false;
                // Matching sheets are yielded in workbook order.
                foreach (Excel.Worksheet cutSetSheet in workbook.Sheets)
                {
                    if (CutSetSheet.MatchesHeader(cutSetSheet))
                    {
                        cutSetSheetFound = true;
                        yield return cutSetSheet;
                    }
                }

                // This check runs only after every sheet has been scanned, so the no-cut-set error
                // is raised only when the workbook has zero matching sheets and the caller got
                // nothing.
                if (!cutSetSheetFound)
                {
                    throw new System.Exception(Properties.Resources.ErrorNoCutSetSheetFound);
                }
            }
        }
    }
}
