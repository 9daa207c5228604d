// Example for part 023: imports tables through the import wizards (driven to Finish), runs the parameter
// export wizard, round-trips a table through each file filter, and edits a 2-D and a 3-D table in the table editor.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUILib.ImportWizard;
using GUILib.ImportWizard.Filter;
using GUILib.ParameterExport;

class Program
{
    static readonly string Dir = Path.Combine(Path.GetTempPath(), "guilib-example");

    [STAThread]
    static void Main(string[] args)
    {
        Directory.CreateDirectory(Dir);
        var type = new ModelicaType
        {
            FullIdent = "Model.table", ValueType = EnumValueType.Real, IsCurve = true,
            Dimension = new DimensionRequirements(new[] { 0, 0 }), DefaultValue = "0"
        };

        var table = new ModelicaMatrix("table", type);
        table.Fill(new object[] { 0.0, 1.0, 1.0, 2.5, 2.0, 3.0 }, 3, 2);

        // each filter's round trip on a file it writes
        // the text export writes its header line when no lines are skipped; the import takes it from the first skipped line
        RoundTrip("csv", new CSVIOFilter(), table, new CSVIOSetup(type, ';', ',', 0), new CSVIOSetup(type, ';', ',', 1));
        var xlsx = new XLSXIOFilter();
        xlsx.Export(Path.Combine(Dir, "table.xlsx"), table, new XLSXExportSetup(type, false, null));
        var range = xlsx.GetRange(Path.Combine(Dir, "table.xlsx"), null, null);
        Print("xlsx " + range, xlsx.Import(Path.Combine(Dir, "table.xlsx"), new XLSXImportSetup(type, null, range)));
        RoundTrip("xml", new XMLIOFilter(), table, null, new IOSetup(type));
        RoundTrip("mat", new MATLABIOFilter(), table, new MATLABIOSetup(type, "table", false), new MATLABIOSetup(type, "table_data", false));
        TextRoundTrip(new ModelicaIOFilter(), table, type);
        TextRoundTrip(new MatlabConcatIOFilter(), table, type);

        // the 2-D import wizard on a CSV and on an XLSX file
        var csv = Path.Combine(Dir, "input.csv");
        File.WriteAllText(csv, "0,10\n1,20\n2,15\n");
        Print("wizard csv", RunWizard(new ImportWizard2D(type, csv), w => w.Matrix));
        Print("wizard xlsx", RunWizard(new ImportWizard2D(type, Path.Combine(Dir, "table.xlsx")), w => w.Matrix));

        // the parameter export wizard
        using (var wizard = new ParameterExportWizard())
        {
            wizard.Shown += (s, e) => wizard.AcceptButton.PerformClick();
            Console.WriteLine("export wizard: " + wizard.ShowDialog());
            Console.WriteLine("  reals={0} integers={1} booleans={2} strings={3} enums={4} inactive={5} recursive={6}",
                wizard.IncludeReals, wizard.IncludeIntegers, wizard.IncludeBooleans, wizard.IncludeStrings,
                wizard.IncludeEnumerations, wizard.IncludeInactive, wizard.FindRecursive);
        }

        // the table editor on a 2-D and on a 3-D table with a length unit
        var length = new Quantity();
        length.AddUnit("m", 1);
        length.AddUnit("mm", 0.001);
        EditTable(new ModelicaType { FullIdent = "Model.curve", ValueType = EnumValueType.Real, IsCurve = true, DefaultValue = "0",
            Dimension = new DimensionRequirements(new[] { 0, 0 }), Quantity = length, Unit = "m" }, "{{0,0},{1,1},{2,4}}");
        EditTable(new ModelicaType { FullIdent = "Model.map", ValueType = EnumValueType.Real, DefaultValue = "0",
            Dimension = new DimensionRequirements(new[] { 0, 0, 0 }), Quantity = length, Unit = "m" }, "{{{1,2},{3,4}},{{5,6},{7,8}}}");
    }

    static void EditTable(ModelicaType type, string moText)
    {
        using (var editor = new TableEditor { Type = type, MoText = moText })
        {
            // a user who types 2.5 into row 2, column 2, switches the unit to mm and presses OK
            editor.Shown += (s, e) =>
            {
                Find<ModelicaMatricesView>(editor, v => true).SetCellValue(1, 1, 2.5);
                var unitSelector = Find<ToolStrip>(editor, t => t.Items.OfType<UnitSelector>().Any()).Items.OfType<UnitSelector>().First();
                unitSelector.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "mm").PerformClick();
                editor.AcceptButton.PerformClick();
            };
            Console.WriteLine("table editor " + type.Dimension + ": " + editor.ShowDialog() + ", unit " + type.Unit);
            Console.WriteLine("  " + editor.MoText.Replace("\n", "\n  "));
        }
    }

    static T Find<T>(Control parent, Func<T, bool> match) where T : Control
    {
        foreach (Control c in parent.Controls)
        {
            var found = c is T t && match(t) ? t : Find(c, match);
            if (found != null) return found;
        }
        return null;
    }

    static T RunWizard<TW, T>(TW wizard, Func<TW, T> result) where TW : Form
    {
        using (wizard)
        {
            // a user who presses Next until the wizard closes
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { if (wizard.Visible) wizard.AcceptButton.PerformClick(); };
            wizard.Shown += (s, e) => timer.Start();
            var answer = wizard.ShowDialog();
            timer.Dispose();
            Console.WriteLine(wizard.GetType().Name + ": " + answer);
            return result(wizard);
        }
    }

    static void RoundTrip(string extension, ModelicaMatrixIOFilter filter, ModelicaMatrix table, IOSetup exportSetup, IOSetup importSetup = null)
    {
        var file = Path.Combine(Dir, "table." + extension);
        filter.Export(file, table, exportSetup);
        Print(extension, filter.Import(file, importSetup ?? exportSetup));
    }

    static void TextRoundTrip(ModelicaMatrixIOFilter filter, ModelicaMatrix table, ModelicaType type)
    {
        var stream = new MemoryStream();
        filter.Export(stream, table, new IOSetup(type));
        var text = System.Text.Encoding.UTF8.GetString(stream.ToArray());
        Print(filter.GetType().Name + " " + text, filter.Import(new MemoryStream(stream.ToArray()), new IOSetup(type)));
    }

    static void Print(string title, DataTable matrix)
    {
        Console.WriteLine(title + ": " + matrix);
        if (matrix == null) return;
        foreach (DataRow row in matrix.Rows)
            Console.WriteLine("  " + string.Join("  ", row.ItemArray));
    }
}
