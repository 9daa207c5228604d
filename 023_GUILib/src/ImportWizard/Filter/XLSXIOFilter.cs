/*
 * Converts between ModelicaMatrix tables and Excel Open XML workbooks using the Open XML SDK.
 * Export writes one worksheet per matrix, in this order: an optional header row, the data rows,
 * list validations for enum cells, and a table definition; every string cell goes into one shared
 * string table for the whole workbook. Import opens one worksheet, builds a matrix sized by the
 * setup's range, may take column names from the first row in that range, and then copies cell
 * values into it. The current* fields are set by each public entry method and read by the private
 * helpers, which work only while the document that method opened is still open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using GUILib.Properties;

namespace GUILib.ImportWizard.Filter
{
    /// <summary>
    /// Filter for Microsoft Excel Open XML Format.
    /// </summary>
    public class XLSXIOFilter : MultipleMatrixIOFilter
    {
        /// <summary>
        /// Document opened or created by the latest public call; it is disposed when that call's
        /// using block ends.
        /// </summary>
        private SpreadsheetDocument currentDocument;
        /// <summary>
        /// During export it is created lazily by InsertSharedStringItem and reset per export;
        /// during import it is read from the workbook and stays null if the file has no shared
        /// string part.
        /// </summary>
        private SharedStringTable currentSharedStringTable;
        private Worksheet currentWorksheet;
        private SheetData currentSheetData;
        /// <summary>
        /// Matrix being written during export, or being built during import.
        /// </summary>
        private ModelicaMatrix currentTable;

        /// <summary>
        /// The setups are cast from the IOSetup argument, so passing another setup type throws
        /// InvalidCastException.
        /// </summary>
        private XLSXExportSetup exportSetup;
        private XLSXImportSetup importSetup;

        /// <inheritdoc />
        public override void MultipleExport(string fileName, IEnumerable<ModelicaMatrix> matrices, IOSetup setup)
        {
            // Stored in a field because WriteSheet, WriteTable, AddValidations and FormatAsTable
            // read its AsTable and Enums settings.
            exportSetup = (XLSXExportSetup)setup;

            using (currentDocument = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook))
            {
                // Create a workbook:
                currentDocument.AddWorkbookPart();
                // The Sheets element must exist before WriteSheet appends a Sheet entry for each
                // matrix.
                currentDocument.WorkbookPart.Workbook = new Workbook();
                currentDocument.WorkbookPart.Workbook.AppendChild(new Sheets());

                // The shared string table will be created once for the workbook and shared between worksheets.
                currentSharedStringTable = null;

                // Compares the count of distinct non-empty names with the count of all matrices,
                // so an empty name also counts as a clash; for example names "A", "A", "B" give 2
                // < 3, and "A", "" give 1 < 2.
                var hasDuplicateTableNames = matrices.Select(t => t.TableName).Where(n => !string.IsNullOrEmpty(n)).Distinct().Count() < matrices.Count();

                var tableIndex = 1;
                foreach (var table in matrices)
                {
                    currentTable = table;

                    if (hasDuplicateTableNames)
                    {
                        // Every matrix is renamed, not just the clashing ones, and the caller's
                        // TableName values change too; for example three tables get
                        // DefaultTableName followed by 1, 2 and 3.
                        currentTable.TableName = $"{Resources.DefaultTableName}{tableIndex}";
                    }

                    // tableIndex starts at 1 and becomes the sheet's SheetId.
                    WriteSheet(tableIndex);
                    tableIndex++;
                }

                // The table exists only if at least one cell was written as a shared string, and
                // it must be saved before the document is disposed.
                if (currentSharedStringTable is { })
                {
                    currentSharedStringTable.Save();
                }
            }
        }


        /// <summary>
        /// Creates the data within a worksheet.
        /// Since all worksheets share the same shared string table, this table must already be instantiated.
        /// </summary>
        /// <param name="tableIndex">
        /// Index of the sheet. This index can be used to determine the id of the worksheet, which starts at 1.
        /// The index must not exceed <see cref="UInt32.MaxValue"/>.
        /// </param>
        private void WriteSheet(int tableIndex)
        {
            // Each sheet gets a fresh Worksheet, which the helpers called below reach through
            // currentWorksheet.
            currentWorksheet = new Worksheet();

            var workbookPart = currentDocument.WorkbookPart;
            workbookPart.AddNewPart<WorksheetPart>();
            // The part just added is assumed to be the last one in WorksheetParts.
            workbookPart.WorksheetParts.Last().Worksheet = currentWorksheet;

            // SheetData is appended first so that it comes before the DataValidations and
            // TableParts elements appended later, as the worksheet schema requires.
            currentSheetData = currentWorksheet.AppendChild(new SheetData());

            if (exportSetup.AsTable)
            {
                // Create header row:
                WriteHeader();
            }

            // Create data rows:
            WriteTable();

            if (exportSetup.Enums is { })
            {
                // This needs to be done after WriteTable, because it uses the RowIndex property.
                AddValidations();
            }

            if (exportSetup.AsTable)
            {
                // This needs to be done after WriteTable, because it uses the RowIndex property.
                FormatAsTable();
            }

            // Finalize sheet:
            currentWorksheet.Save();
            // The relationship id links the Sheet entry to its worksheet part; the matrix's
            // TableName becomes the tab name.
            var sheet = new Sheet { Id = workbookPart.GetIdOfPart(workbookPart.WorksheetParts.Last()), SheetId = (uint)tableIndex, Name = currentTable.TableName };
            workbookPart.Workbook.GetFirstChild<Sheets>().AppendChild(sheet);
            workbookPart.Workbook.Save();
        }

        /// <summary>
        /// Writes one Row per DataRow, numbering rows upward from the first free row.
        /// </summary>
        private void WriteTable()
        {
            // Row 1 holds the header when AsTable is set, so data starts at row 2; otherwise it
            // starts at row 1.
            uint index = (uint)(exportSetup.AsTable ? 2 : 1);

            foreach (DataRow tableRow in currentTable.Rows)
            {
                var rowElement = currentSheetData.AppendChild(new Row { RowIndex = index++ });
                WriteRow(rowElement, tableRow.ItemArray);
            }
        }

        /// <summary>
        /// Writes the column names as strings into row 1, so they end up in the shared string
        /// table.
        /// </summary>
        private void WriteHeader()
        {
            string[] headerValues = currentTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            var rowElement = currentSheetData.AppendChild(new Row { RowIndex = 1 });
            WriteRow(rowElement, headerValues);
        }

        /// <summary>
        /// Gives each value a cell whose reference combines the row's RowIndex with a one-based
        /// column number; array position 0 becomes column 1.
        /// </summary>
        private void WriteRow(Row rowElement, Array dataRow)
        {
            for (int column = 0; column < dataRow.Length; column++)
            {
                var cell = rowElement.AppendChild(new Cell { CellReference = RangeRef.SingleRefToString((int)(uint)rowElement.RowIndex, column + 1) });
                WriteCell(cell, dataRow.GetValue(column));
            }
        }

        /// <summary>
        /// Picks the cell type from the value's runtime type; GetValue reverses this mapping on
        /// import.
        /// </summary>
        private void WriteCell(Cell cell, object value)
        {
            if (value is bool b)
            {
                // Boolean cells use style index 1, so a stylesheet has to exist before that index
                // is set.
                CreateStylesPart();

                cell.CellValue = new CellValue(b ? "1" : "0");
                cell.DataType = CellValues.Boolean;
                cell.StyleIndex = 1;
            }
            else if (value is int)
            {
                // Only int takes this branch; other integer types such as long fall through to the
                // string branch.
                cell.CellValue = new CellValue(value.ToString());
                cell.DataType = CellValues.Number;
            }
            else if (value is double d)
            {
                // A NaN or infinite value is stored as the #NUM! error, which GetValue reads back
                // as NaN, so infinities come back as NaN.
                if (double.IsNaN(d) || double.IsInfinity(d))
                {
                    cell.CellValue = new CellValue("#NUM!");
                    cell.DataType = CellValues.Error;
                }
                else
                {
                    // "R" with the invariant culture writes the value with a dot as the decimal
                    // separator, which double.Parse in GetValue reads back to the same double.
                    cell.CellValue = new CellValue(d.ToString("R", CultureInfo.InvariantCulture));
                    cell.DataType = CellValues.Number;
                }
            }
            else if (value is ModelicaEnumAlternative enumAlternative)
            {
                // Only the alternative's Ident is stored, as a plain string.
                var insertIndex = InsertSharedStringItem(enumAlternative.Ident);
                cell.CellValue = new CellValue(insertIndex.ToString());
                cell.DataType = CellValues.SharedString;
            }
            else
            {
                // Interpolation turns null into an empty string; every other value uses its
                // ToString text.
                var insertIndex = InsertSharedStringItem($"{value}");
                cell.CellValue = new CellValue(insertIndex.ToString());
                cell.DataType = CellValues.SharedString;
            }
        }

        /// <summary>
        /// Reuses an existing styles part and sets its stylesheet only when none is there, so
        /// repeated calls for many boolean cells add nothing more.
        /// </summary>
        private void CreateStylesPart()
        {
            var workbook = currentDocument.WorkbookPart;
            var stylesPart = workbook.GetPartsOfType<WorkbookStylesPart>().FirstOrDefault() ?? workbook.AddNewPart<WorkbookStylesPart>();

            if (stylesPart.Stylesheet is null)
            {
                stylesPart.Stylesheet = new CustomStylesheet();
            }
        }

        /// <summary>
        /// Returns the zero-based position of text in the shared string table, appending it first
        /// if it is not already there.
        /// </summary>
        private int InsertSharedStringItem(string text)
        {
            // The table is created on first use, so workbooks without string cells get no shared
            // string content.
            if (currentSharedStringTable is null)
            {
                var workbook = currentDocument.WorkbookPart;
                var shareStringTablePart = workbook.GetPartsOfType<SharedStringTablePart>().FirstOrDefault() ?? workbook.AddNewPart<SharedStringTablePart>();
                currentSharedStringTable = shareStringTablePart.SharedStringTable ?? (shareStringTablePart.SharedStringTable = new SharedStringTable());
            }

            int i = 0;
            // Linear search by InnerText; for example, with items "x" and "y", "y" returns 1,
            // while "z" is appended and returns 2.
            foreach (var element in currentSharedStringTable.Elements<SharedStringItem>())
            {
                if (element.InnerText == text)
                {
                    return i;
                }

                i++;
            }

            currentSharedStringTable.AppendChild(new SharedStringItem(new Text(text)));
            return i;
        }

        /// <summary>
        /// Adds one list validation per distinct enum name, built from the Enums table, whose
        /// columns the code uses as 0 = column index, 1 = data row index and 2 = enum name.
        /// </summary>
        private void AddValidations()
        {
            var dataValidations = new DataValidations { Count = 0 };
            // Maps a zero-based data row index to a sheet RowIndex: with a header, data row 3 is
            // sheet row 5; without one, it is row 4.
            var offset = exportSetup.AsTable ? 2 : 1; // Offset between RowIndex and DataRow index
            var handledEnumNames = new HashSet<string>();

            foreach (DataRow row in exportSetup.Enums.Rows)
            {
                var enumName = row[2].ToString();
                // Each name is handled once, because the Select call below gathers all rows of
                // that name in one pass.
                if (string.IsNullOrEmpty(enumName) || !handledEnumNames.Add(enumName))
                {
                    continue;
                }

                // Single quotes are doubled so the name is read as a literal inside the
                // DataTable.Select filter.
                var select = $"{exportSetup.Enums.Columns[2].ColumnName}='{enumName.Replace("'", "''")}'";
                var rows = exportSetup.Enums.Select(select);
                if (!rows.Any())
                {
                    continue;
                }

                // Column and row indexes are unboxed as uint, so those Enums columns must hold
                // uint values; the cell references are joined with spaces into one multi-range.
                var alternatives = string.Join(" ", rows.Select(r => RangeRef.SingleRefToString((int)(uint)r[1] + offset, (int)(uint)r[0] + 1)));
                var dataValidation = new DataValidation
                {
                    Type = DataValidationValues.List,
                    AllowBlank = false,
                    ShowInputMessage = false,
                    ShowErrorMessage = false,
                    SequenceOfReferences = new ListValue<StringValue> { InnerText = alternatives },
                };
                // The list formula is the enum name in double quotes, taken from the first
                // matching row.
                dataValidation.AppendChild(new Formula1 { Text = $"\"{rows[0][2]}\"" });
                dataValidations.Count++;
                dataValidations.Append(dataValidation);
            }

            // An empty DataValidations element is not written.
            if (dataValidations.Count > 0)
            {
                // AddValidations runs before FormatAsTable, so dataValidations comes before
                // tableParts in the worksheet, in schema order.
                currentWorksheet.Append(dataValidations);
            }
        }

        /// <summary>
        /// Adds a table definition over the header and data rows, with an autofilter and one column
        /// entry per matrix column.
        /// </summary>
        private void FormatAsTable()
        {
            var tableParts = new TableParts { Count = 1 };
            // The relationship id is the fixed string "rId2", which is also used when the table
            // definition part is added below.
            tableParts.Append(new TablePart { Id = "rId2" });
            currentWorksheet.Append(tableParts);
            var tableDefinitionPart = currentWorksheet.WorksheetPart.AddNewPart<TableDefinitionPart>("rId2");
            // The range covers the header row plus every data row; for example, 3 rows and 2
            // columns give rows 1 to 4 and columns 1 to 2.
            var reference = new RangeRef(1, 1, currentTable.Rows.Count + 1, currentTable.Columns.Count).ToString();
            // The Id is the number of worksheet parts so far, which equals this sheet's
            // tableIndex, so each table in the workbook gets its own Id.
            var table = new Table
            {
                Id = (uint)currentDocument.WorkbookPart.WorksheetParts.Count(),
                Name = currentTable.TableName,
                DisplayName = currentTable.TableName,
                Reference = reference,
                TotalsRowShown = false,
            };
            table.Append(new AutoFilter { Reference = reference });

            // The table needs one definition per column.
            var tableColumns = new TableColumns { Count = (uint)currentTable.Columns.Count };
            for (int i = 0; i < currentTable.Columns.Count; i++)
            {
                // Table column names match the header cells that WriteHeader wrote from the same
                // ColumnName values.
                tableColumns.Append(new TableColumn { Id = (uint)(i + 1), Name = currentTable.Columns[i].ColumnName });
            }
            table.Append(tableColumns);

            table.Append(new TableStyleInfo
            {
                Name = "TableStyleLight2",
                ShowFirstColumn = false,
                ShowLastColumn = false,
                ShowRowStripes = true,
                ShowColumnStripes = true,
            });

            tableDefinitionPart.Table = table;
        }

        /// <summary>
        /// Gets the dimension of the table within the given <paramref name="workSheetName"/>.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="workSheetName">
        ///  Name of the worksheet to use.
        ///  Use <see cref="IEnumerable{T}"/> with <see cref="Workbook.Sheets"/> element of the opened document to acquire all worksheet names within a document.
        /// </param>
        /// <param name="tableName">Name of the table within the worksheet.</param>
        /// <returns>The range of the table or of all filled cells, or null if the worksheet is missing or contains no cells.</returns>
        public RangeRef GetRange(string fileName, string workSheetName, string tableName)
        {
            // The stream is disposed once the range has been computed.
            using (var stream = GetImportStream(fileName))
            {
                return GetRange(stream, workSheetName, tableName);
            }
        }

        /// <summary>
        /// Gets the dimension of the table within the given <paramref name="workSheetName"/>.
        /// </summary>
        /// <param name="stream">The stream to read the document from.</param>
        /// <param name="workSheetName">
        ///  Name of the worksheet to use.
        ///  Use <see cref="IEnumerable{T}"/> with <see cref="Workbook.Sheets"/> element of the opened document to acquire all worksheet names within a document.
        /// </param>
        /// <param name="tableName">Name of the table within the worksheet.</param>
        /// <returns>The range of the table or of all filled cells, or null if the worksheet is missing or contains no cells.</returns>
        public RangeRef GetRange(Stream stream, string workSheetName, string tableName)
        {
            // The document is opened read-only.
            using (currentDocument = SpreadsheetDocument.Open(stream, false))
            {
                currentWorksheet = GetWorksheet(workSheetName);

                if (currentWorksheet is null)
                {
                    return null;
                }

                // A table with the given name takes precedence over the extent of the filled
                // cells.
                var table = GetTable(tableName);
                if (table is { })
                {
                    return RangeRef.Parse(table.Table.Reference);
                }

                if (!currentWorksheet.Descendants<Cell>().Any())
                {
                    return null;
                }

                // Start values that the first filled cell replaces; for example, cells at row 2
                // column 2 and row 5 column 4 give rows 2 to 5 and columns 2 to 4.
                int rowFrom = int.MaxValue;
                int rowTo = 0;
                int colFrom = int.MaxValue;
                int colTo = 0;
                foreach (var cell in currentWorksheet.Descendants<Cell>())
                {
                    // Cells that are present but have no value text do not widen the range.
                    if (!string.IsNullOrEmpty(cell.CellValue?.Text))
                    {
                        var range = RangeRef.Parse(cell.CellReference);
                        rowFrom = Math.Min(rowFrom, range.RowFrom);
                        rowTo = Math.Max(rowTo, range.RowTo);
                        colFrom = Math.Min(colFrom, range.ColumnFrom);
                        colTo = Math.Max(colTo, range.ColumnTo);
                    }
                }

                return new RangeRef(rowFrom, colFrom, rowTo, colTo);
            }
        }

        /// <summary>
        /// Returns the first table definition in the current worksheet whose name equals tableName,
        /// or null.
        /// </summary>
        private TableDefinitionPart GetTable(string tableName)
        {
            foreach (var tablePart in currentWorksheet.WorksheetPart.TableDefinitionParts)
            {
                if (string.Equals(tablePart.Table.Name, tableName))
                {
                    return tablePart;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a list of tables that can be used for import.
        /// </summary>
        /// <param name="fileName">The name of the file to open.</param>
        /// <returns>A dictionary where the key are worksheet names and the values are arrays of table names.</returns>
        public IDictionary<string, string[]> GetAvailableTables(string fileName)
        {
            using (var stream = GetImportStream(fileName))
            {
                return GetAvailableTables(stream);
            }
        }

        /// <summary>
        /// Gets a list of tables that can be used for import.
        /// </summary>
        /// <param name="stream">The stream to read the document from.</param>
        /// <returns>A dictionary where the key are worksheet names and the values are arrays of table names.</returns>
        public IDictionary<string, string[]> GetAvailableTables(Stream stream)
        {
            using (currentDocument = SpreadsheetDocument.Open(stream, false))
            {
                var result = new Dictionary<string, string[]>();
                // Sheets are listed in workbook order, and sheets that have no part or no cells
                // are left out.
                foreach (Sheet sheet in currentDocument.WorkbookPart.Workbook.Sheets)
                {
                    currentWorksheet = (currentDocument.WorkbookPart.GetPartById(sheet.Id) as WorksheetPart)?.Worksheet;

                    if (currentWorksheet is null || !currentWorksheet.Descendants<Cell>().Any())
                    {
                        continue;
                    }

                    result.Add(sheet.Name,
                        currentWorksheet.WorksheetPart.TableDefinitionParts
                            .Select(tdp => new
                            {
                                Name = tdp.Table.Name.Value,
                                Reference = RangeRef.Parse(tdp.Table.Reference),
                            })
                            .OrderBy(o => o.Reference.Row)
                            .ThenBy(o => o.Reference.Column)
                            .Select(o => o.Name)
                            .ToArray());
                }

                return result;
            }
        }

        /// <inheritdoc />
        public override ModelicaMatrix Import(string fileName, IOSetup setup)
        {
            using (var stream = GetImportStream(fileName))
            {
                return Import(stream, setup);
            }
        }

        /// <inheritdoc />
        public override ModelicaMatrix Import(Stream stream, IOSetup setup)
        {
            // Stored in a field because CreateTable, RenameColumns and FillTable read its range,
            // type and worksheet name.
            importSetup = (XLSXImportSetup)setup;

            using (currentDocument = SpreadsheetDocument.Open(stream, false))
            {
                // A null or empty worksheet name selects the first sheet.
                currentWorksheet = GetWorksheet(importSetup.WorksheetName);

                if (currentWorksheet is null)
                {
                    return null;
                }

                currentSheetData = currentWorksheet.Elements<SheetData>().FirstOrDefault();
                currentSharedStringTable = currentDocument.WorkbookPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault()?.SharedStringTable;

                // The table is created even when the sheet has no SheetData, which gives a matrix
                // of empty rows the size of the range.
                CreateTable();

                if (currentSheetData is { })
                {
                    FillTable();
                }

                return currentTable;
            }
        }

        /// <summary>
        /// Returns the first sheet whose name matches, or the first sheet of all when worksheetName
        /// is null or empty; null if nothing matches.
        /// </summary>
        private Worksheet GetWorksheet(string worksheetName)
        {
            foreach (var sheetElement in currentDocument.WorkbookPart.Workbook.Sheets)
            {
                var sheet = (Sheet)sheetElement;
                if (string.IsNullOrEmpty(worksheetName) || string.Equals(worksheetName, sheet.Name))
                {
                    return (currentDocument.WorkbookPart.GetPartById(sheet.Id) as WorksheetPart)?.Worksheet;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds an empty matrix shaped by the import range, with one column per range column and
        /// one row per range row, so FillTable can write by offset.
        /// </summary>
        private void CreateTable()
        {
            // The setup type's settings are copied, except ValueType, which is left as Undefined.
            ModelicaType type = new ModelicaType()
            {
                Dimension = importSetup.Type.Dimension,
                EnumAlternatives = importSetup.Type.EnumAlternatives,
                IsCurve = importSetup.Type.IsCurve,
                Quantity = importSetup.Type.Quantity,
                ValueType = EnumValueType.Undefined,
            };
            // Only a null worksheet name falls back to the default table name; an empty name is
            // kept.
            currentTable = new ModelicaMatrix(importSetup.WorksheetName ?? Resources.DefaultTableName, type);

            // Default column names come from the column numbers of the range, one per column.
            string[] columnNames = Enumerable.Range(importSetup.Range.ColumnFrom, importSetup.Range.Columns).Select(i => RangeRef.GetColumnString(i)).ToArray();
            if (currentSheetData is { } && currentSharedStringTable is { })
            {
                // The header is the row in the range with the lowest RowIndex; it stays inside the
                // range, so FillTable also writes its cells into table row 0.
                var headerRow = currentSheetData.Elements<Row>()
                    .Where(r => (r.RowIndex?.HasValue ?? false) && importSetup.Range.ContainsRow((int)r.RowIndex.Value))
                    .OrderBy(r => r.RowIndex.Value).FirstOrDefault();
                RenameColumns(columnNames, headerRow);
            }

            // Create tables
            foreach (var columnName in columnNames)
            {
                currentTable.AddColumn(columnName);
            }

            // Rows are added empty so that FillTable can index them directly.
            for (int i = 0; i < importSetup.Range.Rows; i++)
            {
                currentTable.Rows.Add(Array.Empty<object>());
            }
        }

        /// <summary>
        /// Replaces default names with the text of shared-string cells in the header row; other
        /// cell types keep their default names.
        /// </summary>
        private void RenameColumns(string[] columnNames, Row headerRow)
        {
            if (headerRow is null)
            {
                return;
            }

            foreach (var cell in headerRow.Elements<Cell>())
            {
                if (cell.DataType?.Value != CellValues.SharedString)
                {
                    continue;
                }

                var cellRef = RangeRef.Parse(cell.CellReference);
                if (!importSetup.Range.ContainsColumn(cellRef.Column))
                {
                    continue;
                }

                var index = int.Parse(cell.CellValue.Text);
                var columnName = currentSharedStringTable.ElementAt(index).InnerText;
                // Converts the sheet column to a table index; for example, a range starting at
                // column 3 puts column 5 at index 2.
                var tableColumnIndex = cellRef.Column - importSetup.Range.ColumnFrom;
                columnNames[tableColumnIndex] = columnName;
            }
        }

        /// <summary>
        /// Copies each cell that falls inside the import range into the matching table row and
        /// column; rows without a RowIndex are skipped.
        /// </summary>
        private void FillTable()
        {
            foreach (var row in currentSheetData.Elements<Row>())
            {
                if (row.RowIndex == null || !row.RowIndex.HasValue || !importSetup.Range.ContainsRow((int)row.RowIndex.Value))
                {
                    continue;
                }

                // Converts the sheet row to a table row; for example, with RowFrom 4, sheet row 6
                // lands in table row 2.
                var rowIndex = (int)(row.RowIndex - importSetup.Range.RowFrom);
                var tableRow = currentTable.Rows[rowIndex];
                foreach (var cell in row.Elements<Cell>())
                {
                    var cellRef = RangeRef.Parse(cell.CellReference);
                    if (!importSetup.Range.ContainsColumn(cellRef.Column))
                    {
                        continue;
                    }

                    var tableColumnIndex = cellRef.Column - importSetup.Range.ColumnFrom;

                    tableRow[tableColumnIndex] = GetValue(cell);
                }
            }
        }

        /// <summary>
        /// Turns a cell back into a value according to its data type, the reverse of WriteCell.
        /// </summary>
        private object GetValue(Cell cell)
        {
            // Cells without a data type are read as numbers, or as raw text when they do not
            // parse; an empty cell becomes DBNull.
            if (cell.DataType is null)
            {
                return cell.CellValue?.Text is string text && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number) ? number : cell.CellValue?.Text ?? (object)DBNull.Value;
            }

            var cellValue = cell.DataType.Value;

            // Only the text "1" counts as true; any other text reads as false.
            if (cellValue == CellValues.Boolean)
            {
                return string.Equals("1", cell.CellValue.Text);
            }

            // Number text is parsed with the invariant culture, so text that is not a number
            // throws.
            if (cellValue == CellValues.Number)
            {
                return double.Parse(cell.CellValue.Text, CultureInfo.InvariantCulture);
            }

            // Only #NUM! maps to NaN, matching what WriteCell writes for NaN and infinity; every
            // other error becomes DBNull.
            if (cellValue == CellValues.Error)
            {
                return cell.CellValue.Text == "#NUM!" ? double.NaN : (object)DBNull.Value;
            }

            if (cellValue == CellValues.SharedString)
            {
                if (currentSharedStringTable is null)
                {
                    return DBNull.Value;
                }

                // The cell value is a zero-based position in the shared string table.
                var stringId = int.Parse(cell.CellValue.Text);
                return currentSharedStringTable.ElementAt(stringId).InnerText;
            }

            // Any other data type, such as inline strings or formula string results, becomes
            // DBNull.
            return DBNull.Value;
        }
    }
}
