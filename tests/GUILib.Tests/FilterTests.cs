/*
 * Exercises the GUILib import-wizard filters: CSV, fixed width, XLSX, XML, MAT, Modelica array
 * literals and MATLAB concatenation literals. Most tests export a 3x2 real table to a file in
 * Env's temporary folder or to a memory stream, import it back and compare cell arrays through
 * Env.Cells. Some check format details along the way: header lines, quoting, decimal marks, sheet
 * discovery, curve splitting and malformed literals. Tests that switch the thread culture to de-DE
 * restore it in finally, and Env disables parallel test runs for the assembly, so later tests see
 * the original culture.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using GUILib.ImportWizard;
using GUILib.ImportWizard.Filter;
using Xunit;

public class FilterTests
{
    private static readonly ModelicaType Type2D = Env.Real(0, 0);
    /// <summary>
    /// Rows 0,1 / 1.5,2.5 / 2,-3, filled row by row from the six values, as the Modelica export
    /// below shows.
    /// </summary>
    private static ModelicaMatrix Table() { return Env.Matrix(Type2D, 3, 2, 0.0, 1.0, 1.5, 2.5, 2.0, -3.0); }

    [Fact]
    public void CsvRoundTrip()
    {
        var file = Env.File("rt.csv");
        // With ';' as separator, ',' as decimal mark and 0 as last argument, the export writes a
        // header line of column numbers "1;2" first and prints 1.5 as "1,5".
        new CSVIOFilter().Export(file, Table(), new CSVIOSetup(Type2D, ';', ',', 0));
        Assert.Equal("1;2\n0;1\n1,5;2,5\n2;-3\n", File.ReadAllText(file).Replace("\r", ""));
        // Importing with 1 takes the first line as the header, so the columns are named "1" and
        // "2" and the three data rows match the table.
        var back = new CSVIOFilter().Import(file, new CSVIOSetup(Type2D, ';', ',', 1));
        Assert.Equal(Env.Cells(Table()), Env.Cells(back));
        Assert.Equal(new[] { "1", "2" }, back.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
    }

    [Fact]
    public void CsvQuotesSeparatorsAndDecimalMarks()
    {
        var strings = new ModelicaType { ValueType = EnumValueType.String, DefaultValue = "", Dimension = new DimensionRequirements(new[] { 0, 0 }) };
        // Row one holds a plain field, a quoted field with ';' inside and a quoted field with
        // doubled quotes; row two holds an empty quoted field, "x " with a trailing blank, and an
        // unclosed quote.
        var text = "a;\"b;c\";\"say \"\"hi\"\"\"\n\"\";x ;\"open\n";
        var m = new CSVIOFilter().Import(new MemoryStream(Encoding.UTF8.GetBytes(text)), new CSVIOSetup(strings, ';', '.', 0));
        Assert.Equal(new object[] { "a", "b;c", "say \"hi\"" }, m.Rows[0].ItemArray);
        Assert.Equal(new object[] { "", "x", "" }, m.Rows[1].ItemArray);   // an unclosed quote drops its field

        var stream = new MemoryStream();
        // With 1 as last argument the export writes no header, so the text begins with the first
        // row, re-quoting the fields that contain the separator or quotes.
        new CSVIOFilter().Export(stream, m, new CSVIOSetup(strings, ';', '.', 1));
        Assert.StartsWith("a;\"b;c\";\"say \"\"hi\"\"\"", Encoding.UTF8.GetString(stream.ToArray()));

        // Tab-separated with ',' as decimal mark, "1,5" reads as 1.5; for a Real type the cells
        // come back as doubles, not strings.
        var reals = new CSVIOFilter().Import(new MemoryStream(Encoding.UTF8.GetBytes("1,5\t2\n")), new CSVIOSetup(Type2D, '\t', ',', 0));
        Assert.Equal(new object[] { 1.5, 2.0 }, reals.Rows[0].ItemArray);
    }

    [Fact]
    public void FixedWidthColumns()
    {
        var setup = new FixedWidthIOSetup(Type2D, '.', 0);
        // Widths 4 and 6 cut " 1.5   -2" into " 1.5" and "   -2"; the five characters left after
        // the first column are taken although the width is 6.
        setup.InitializeColumnWidths(new[] { 4, 6 });
        var m = new FixedWidthIOFilter().Import(new MemoryStream(Encoding.UTF8.GetBytes(" 1.5   -2\n  10 3.25\n")), setup);
        Assert.Equal(new[] { new object[] { 1.5, -2.0 }, new object[] { 10.0, 3.25 } }, Env.Cells(m));
        var stream = new MemoryStream();
        new FixedWidthIOFilter().Export(stream, Env.Matrix(Type2D, 1, 2, 1.5, -2.0), setup);
        // Values are right-aligned in their widths: header 1 in four characters and 2 in six, then
        // 1.5 and -2; any leading byte-order mark is trimmed before comparing.
        Assert.Equal("   1      2\n 1.5     -2\n", Encoding.UTF8.GetString(stream.ToArray()).Replace("\r", "").TrimStart('\uFEFF'));
        // a column ends with the first blank after its text; a text tail forms the last column
        Assert.Equal(new[] { 4, 3 }, FixedWidthSetupIOFilter.GetColumnWidths(new[] { false, true, true, false, false, true, true }));
    }

    [Fact]
    public void XlsxRoundTripAndTableDiscovery()
    {
        var file = Env.File("rt.xlsx");
        var a = Table(); a.TableName = "first";
        var b = Env.Matrix(Type2D, 2, 2, 5.0, 6.0, 7.0, 8.0); b.TableName = "second";
        var xlsx = new XLSXIOFilter();
        // Both tables go into one workbook; with true a header row is written above each table's
        // data, as the range A1:B3 shows.
        xlsx.MultipleExport(file, new[] { a, b }, new XLSXExportSetup(Type2D, true, null));

        // Keys are sheet names, each mapped to the tables defined on that sheet; "second" holds
        // one.
        var tables = xlsx.GetAvailableTables(file);
        Assert.Equal(new[] { "first", "second" }, tables.Keys);
        Assert.Single(tables["second"]);
        var range = xlsx.GetRange(file, "second", tables["second"][0]);
        Assert.Equal("A1:B3", range.ToString());                      // header row + 2 rows
        // RangeRef(2, 1, 3, 2) is A2:B3, the two data rows below the header.
        var back = xlsx.Import(file, new XLSXImportSetup(Type2D, "second", new RangeRef(2, 1, 3, 2)));
        Assert.Equal(new[] { new object[] { "5", "6" }, new object[] { "7", "8" } }, Env.Cells(back));   // typed later by the import page
        // An unknown sheet yields null rather than an exception.
        Assert.Null(xlsx.GetRange(file, "missing", null));
        using (var document = SpreadsheetDocument.Open(file, false))   // table ids are unique in a workbook
            Assert.Equal(new uint[] { 1, 2 }, document.WorkbookPart.WorksheetParts.SelectMany(w => w.TableDefinitionParts).Select(t => t.Table.Id.Value).OrderBy(i => i));
    }

    [Fact]
    public void XlsxWithAChartSheetAndNumbersWithoutType()
    {
        // as a spreadsheet program saves it: a chart sheet first, numbers without a cell type
        var file = Env.File("program.xlsx");
        using (var document = SpreadsheetDocument.Create(file, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
        {
            var workbook = document.AddWorkbookPart();
            workbook.Workbook = new Workbook(new Sheets());
            // The chart sheet is listed first, so discovery has to pass over a sheet that is not a
            // worksheet.
            var chart = workbook.AddNewPart<ChartsheetPart>();
            chart.Chartsheet = new Chartsheet();
            var data = workbook.AddNewPart<WorksheetPart>();
            // The cells have no DataType, so they hold only the numeric text "1.5" and "2".
            data.Worksheet = new Worksheet(new SheetData(new Row(new Cell { CellReference = "A1", CellValue = new CellValue("1.5") }, new Cell { CellReference = "B1", CellValue = new CellValue("2") }) { RowIndex = 1 }));
            workbook.Workbook.Sheets.Append(new Sheet { Id = workbook.GetIdOfPart(chart), SheetId = 1, Name = "chart" }, new Sheet { Id = workbook.GetIdOfPart(data), SheetId = 2, Name = "data" });
        }
        var xlsx = new XLSXIOFilter();
        Assert.Equal(new[] { "data" }, xlsx.GetAvailableTables(file).Keys);
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            var back = xlsx.Import(file, new XLSXImportSetup(Type2D, "data", new RangeRef(1, 1, 1, 2)));
            Assert.Equal(new[] { 1.5, 2.0 }, back.Rows[0].ItemArray.Select(Convert.ToDouble));   // as the import page types the cells
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void XmlRoundTrip()
    {
        var file = Env.File("rt.xml");
        // XML export takes a null setup.
        new XMLIOFilter().Export(file, Table(), null);
        Assert.Equal(Env.Cells(Table()), Env.Cells(new XMLIOFilter().Import(file, new IOSetup(Type2D))));
        var table = Table();
        new XMLIOFilter().MultipleExport(file, new[] { table }, null);
        // After the second MultipleExport to the same file, the file still holds exactly one
        // table, as Single requires.
        new XMLIOFilter().MultipleExport(file, new[] { table }, null);   // the same table a second time
        Assert.Equal(Env.Cells(Table()), Env.Cells(new XMLIOFilter().MultipleImport(file, new IOSetup(Type2D)).Single()));
    }

    [Fact]
    public void MatRoundTripForTablesAndCurves()
    {
        var file = Env.File("rt.mat");
        // Stored under the variable name "tab"; false keeps rows and columns as they are.
        new MATLABIOFilter().Export(file, Table(), new MATLABIOSetup(Type2D, "tab", false));
        Assert.Equal(Env.Cells(Table()), Env.Cells(new MATLABIOFilter().Import(file, new MATLABIOSetup(Type2D, "tab", false))));
        // With true the 3x2 table reads back transposed, so its first row is the first column 0,
        // 1.5, 2.
        var transposed = new MATLABIOFilter().Import(file, new MATLABIOSetup(Type2D, "tab", true));
        Assert.Equal(new object[] { 0.0, 1.5, 2.0 }, transposed.Rows[0].ItemArray);

        var curve = Env.Real(0, 0); curve.IsCurve = true;
        // A curve's 3x3 matrix is split on export: x is the first row past the corner (1, 2), y
        // the first column past it (10, 20), and f the 2x2 rest. They are stored as c_x, c_y and
        // c_f.
        new MATLABIOFilter().Export(file, Env.Matrix(curve, 3, 3, 0.0, 1.0, 2.0, 10.0, 1.0, 2.0, 20.0, 3.0, 4.0), new MATLABIOSetup(curve, "c", false));
        var x = new MATLABIOFilter().Import(file, new MATLABIOSetup(curve, "c_x", false));
        var y = new MATLABIOFilter().Import(file, new MATLABIOSetup(curve, "c_y", false));
        var f = new MATLABIOFilter().Import(file, new MATLABIOSetup(curve, "c_f", false));
        Assert.Equal(new object[] { 1.0, 2.0 }, x.Rows[0].ItemArray);
        Assert.Equal(new object[] { 10.0, 20.0 }, y.Rows[0].ItemArray);
        Assert.Equal(new[] { new object[] { 1.0, 2.0 }, new object[] { 3.0, 4.0 } }, Env.Cells(f));
        // A variable name absent from the file gives null.
        Assert.Null(new MATLABIOFilter().Import(file, new MATLABIOSetup(curve, "nothing", false)));
        // "a(1,:,2)" is rejected, while "a(:,:,2)" selects page 2, kept as the zero-based index 1.
        Assert.Throws<ArgumentException>(() => new MATLABIOSetup(Type2D, "a(1,:,2)", false));
        Assert.Equal(new ulong[] { 1 }, new MATLABIOSetup(Type2D, "a(:,:,2)", false).MatrixIndeces);
    }

    /// <summary>
    /// Exports to memory with a plain IOSetup and returns the text without a leading byte-order
    /// mark.
    /// </summary>
    private static string Export(ModelicaMatrixIOFilter filter, ModelicaMatrix m, ModelicaType type)
    {
        var stream = new MemoryStream();
        filter.Export(stream, m, new IOSetup(type));
        return Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF');
    }

    /// <summary>
    /// Imports from the UTF-8 bytes of a string with a plain IOSetup.
    /// </summary>
    private static ModelicaMatrix Import(ModelicaMatrixIOFilter filter, string text, ModelicaType type)
    {
        return filter.Import(new MemoryStream(Encoding.UTF8.GetBytes(text)), new IOSetup(type));
    }

    [Fact]
    public void ModelicaLiteralRoundTrip()
    {
        var text = Export(new ModelicaIOFilter(), Table(), Type2D);
        // Each row becomes a brace group, the groups separated by "," and a line break; whole
        // numbers print without decimals and 1.5 uses a dot.
        Assert.Equal("{{0,1},\n{1.5,2.5},\n{2,-3}}", text.Replace("\r", ""));
        Assert.Equal(Env.Cells(Table()), Env.Cells(Import(new ModelicaIOFilter(), text, Type2D)));
        var file = Env.File("rt.mo");
        File.WriteAllText(file, text);
        Assert.Equal(Env.Cells(Table()), Env.Cells(new ModelicaIOFilter().Import(file, new IOSetup(Type2D))));
        File.WriteAllText(file, "{{{1,2}},{{3,4}}}");
        // A three-level literal under a 3-D type gives one table per outer element, here two.
        Assert.Equal(2, new ModelicaIOFilter().MultipleImport(file, new IOSetup(Env.Real(0, 0, 0))).Count());
        // A 1-D type reads a flat list as one column with a value per row; blanks around braces
        // and commas are accepted.
        Assert.Equal(new object[] { 1.0, 2.0, 3.0 }, Import(new ModelicaIOFilter(), " { 1 , 2 , 3 } ", Env.Real(0)).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));

        var pages = new ModelicaIOFilter().MultipleImport(new MemoryStream(Encoding.UTF8.GetBytes("{{{1,2}},{{3,4}}}")), new IOSetup(Env.Real(0, 0, 0))).Select(Env.Cells).ToArray();
        Assert.Equal(2, pages.Length);
        Assert.Equal(new object[] { 3.0, 4.0 }, pages[1][0]);
        // Text after the literal throws ArgumentException; ToArray inside the lambda makes the
        // whole result get read within Assert.Throws.
        Assert.Throws<ArgumentException>(() => new ModelicaIOFilter().MultipleImport(new MemoryStream(Encoding.UTF8.GetBytes("{{{1}}} x")), new IOSetup(Env.Real(0, 0, 0))).ToArray());
    }

    [Fact]
    public void ModelicaLiteralReadsDotDecimalsUnderACommaCulture()
    {
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            // "1.5" and "0.25" read as 1.5 and 0.25 under de-DE, so the literal is not parsed with
            // the culture's ',' decimal mark.
            Assert.Equal(new object[] { 1.5, 0.25 }, Import(new ModelicaIOFilter(), "{1.5, 0.25}", Env.Real(0)).Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void MatlabConcatenationLiteralRoundTrip()
    {
        var text = Export(new MatlabConcatIOFilter(), Table(), Type2D);
        // Columns are joined by ", " and rows by "; " inside one pair of brackets.
        Assert.Equal("[0, 1; 1.5, 2.5; 2, -3]", text);
        Assert.Equal(Env.Cells(Table()), Env.Cells(Import(new MatlabConcatIOFilter(), text, Type2D)));
        // Horizontal joining of three-row column vectors gives the same table.
        Assert.Equal(Env.Cells(Table()), Env.Cells(Import(new MatlabConcatIOFilter(), "[[0; 1.5; 2], [1; 2.5; -3]]", Type2D)));
        // Vertical joining of a 1x2 row and a 2x2 block gives the same table.
        Assert.Equal(Env.Cells(Table()), Env.Cells(Import(new MatlabConcatIOFilter(), "[[0, 1]; [1.5, 2.5; 2, -3]]", Type2D)));
        // A 1x2 row placed beside a 2x1 column has unequal heights and throws.
        Assert.ThrowsAny<Exception>(() => Import(new MatlabConcatIOFilter(), "[[1, 2], [3; 4]]", Type2D));
        // The two '[' in " [ [x" give 2.
        Assert.Equal(2, MatlabConcatIOFilter.Count(" [ [x", '['));
    }
}
