/*
 * Exports the active variants sheet to an XML file chosen by the user. Execute runs five steps in
 * a fixed order, and each step fills fields that the later steps read: the workbook, the variants
 * sheet, the parameter map and the built document. A failed check throws an Exception carrying a
 * resource message, which ends the command before the save dialog opens. Parameter names read from
 * the variants sheet are swapped for the full names in the parameter sheet's boolean map before
 * the document is serialized.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Office.Interop.Excel;
using SafetyDesignerExcelAddIn.Properties;
using Range = Microsoft.Office.Interop.Excel.Range;

namespace SafetyDesignerExcelAddIn.Commands
{
    public class CreateVariantsDocumentCommand : RibbonButtonCommand
    {
        /// <summary>
        /// Static, so every instance shares one serializer for VariantsDocument, and it is built
        /// only once.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(VariantsDocument));
        private readonly IApplicationService excelService;
        private readonly IUserDialogService saveFileDialogService;
        /// <summary>
        /// These fields start as default! placeholders. Each call to Execute sets them again, so
        /// state from an earlier run is overwritten.
        /// </summary>
        private Workbook workbook = default!;
        private Dictionary<string, Failure> parameterMap = default!;
        private Worksheet variantsSheet = default!;
        private VariantsDocument document = default!;

        public CreateVariantsDocumentCommand(
            IApplicationService excelService,
            IUserDialogService saveFileDialogService)
        {
            this.excelService = excelService;
            this.saveFileDialogService = saveFileDialogService;
        }

        /// <summary>
        /// The order of the steps matters. The parameter lookup needs the workbook, and
        /// BuildDocument needs both the variants sheet and the map.
        /// </summary>
        public override void Execute()
        {
            InitializeWorkbook();
            InitializeVariantsSheet();
            InitializeBooleanParameterMap();
            BuildDocument();
            TrySaveDocument();
        }

        private void InitializeWorkbook()
        {
            workbook = excelService.App.ActiveWorkbook;
            if (workbook == null)
            {
                throw new Exception(Resources.ErrorNoFTAWorkbookWithVariantOpened);
            }

            if (WorksheetUtilities.IsEditing(excelService.App))
            {
                throw new Exception(Resources.ErrorIsEditing);
            }
        }

        private void InitializeVariantsSheet()
        {
            variantsSheet = workbook.ActiveSheet;
            if (!VariantsSheet.MatchesHeader(variantsSheet))
            {
                throw new Exception(Resources.ErrorNoVariantsSheetSelected);
            }
        }

        /// <summary>
        /// FindSheet signals two different failures, and each is turned into its own message.
        /// InvalidOperationException becomes the missing-sheet error, and KeyNotFoundException
        /// becomes the select-a-sheet error.
        /// </summary>
        private void InitializeBooleanParameterMap()
        {
            Worksheet parameterSheet;
            try
            {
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

        private void BuildDocument()
        {
            // The sheet's index column is renumbered as the variants are read.
            document = VariantsSheet.GetVariantsDocument(variantsSheet, updateRowIndexes: true);

            // Every parameter name must be a key in the map, or the export stops before anything
            // is saved. The sheet's index column may already have been renumbered by the call
            // above.
            foreach (var parameter in document.Parameters)
            {
                if (!parameterMap.TryGetValue(parameter.Name, out var expectedParameter))
                {
                    throw new Exception(string.Format(Resources.ErrorUnknownFailureParameter, parameter.Name));
                }

                parameter.Name = expectedParameter.FullParameterName;
            }

            foreach (var variant in document.Variants)
            {
                foreach (var data in variant.Data)
                {
                    // Each variant's data entry is renamed the same way, by a direct indexer
                    // lookup in the map.
                    data.Name = parameterMap[data.Name].FullParameterName;
                }
            }
        }

        private void TrySaveDocument()
        {
            // A null or empty path means nothing is written. The document stays built in the
            // field.
            var filePath = saveFileDialogService.GetUserInput();
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // Truncate empties an existing file, so bytes from a longer earlier file cannot trail
            // the new XML. Create is used for a new path. The stream is disposed when the method
            // returns.
            using var fileStream = new FileStream(filePath, File.Exists(filePath) ? FileMode.Truncate : FileMode.Create, FileAccess.Write);
            serializer.Serialize(fileStream, document);
        }
    }
}
