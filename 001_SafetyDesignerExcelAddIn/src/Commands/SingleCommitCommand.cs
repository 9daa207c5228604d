using System.Collections.Generic;
using Excel = Microsoft.Office.Interop.Excel;

namespace SafetyDesignerExcelAddIn.Commands
{
    internal class SingleCommitCommand : CommitCommand
    {
        /// <summary>
        /// The constructor for the object that implements the single-commit command.
        /// </summary>
        /// <param name="simxService">The service object for SimX.</param>
        /// <param name="modelSelector">The object that prompts the user to select a SimX model.</param>
        /// <param name="excelService">The service object for Excel.</param>
        public SingleCommitCommand(IApplicationService simxService, IModelSelector modelSelector,
            IApplicationService excelService)
            : base(simxService, modelSelector, excelService)
        {
        }

        /// <summary>
        /// Because this getter is an iterator, the active-sheet check and its exception run only
        /// when the caller starts enumerating, not when the property is read.
        /// </summary>
        protected override IEnumerable<Excel.Worksheet> CutSetSheets
        {
            get
            {
                // The active sheet is taken at enumeration time, so switching sheets before
                // iteration changes which sheet is checked.
                Excel.Worksheet cutSetSheet = workbook.ActiveSheet;
                if (!CutSetSheet.MatchesHeader(cutSetSheet))
                {
                    throw new System.Exception(Properties.Resources.ErrorNoCutSetSheetSelected);
                }

                // Yields at most one sheet; a non-cut-set active sheet throws instead of yielding
                // an empty sequence.
                yield return cutSetSheet;
            }
        }
    }
}
