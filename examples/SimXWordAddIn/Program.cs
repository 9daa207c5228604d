// Plays the word processor for the word-processor add-in: an empty document, the add-in started, its
// ribbon loaded, the simulation host stand-in handed over as the connected tool; then Import (options
// ticked in the report dialog), Update after a model value changed, and an insert from the model
// explorer at the cursor; prints the document's paragraphs, tables and inline shapes in order.
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Word = Microsoft.Office.Interop.Word;
using SimXWordAddIn;

static class Program
{
    [STAThread]
    static void Main()
    {
        // the word processor with an empty document, the add-in and its ribbon
        var word = new Word.Application();
        Word.Document document = word.Documents.Add();
        var addIn = new ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), word);
        addIn.OnStartup();
        var ribbon = new RibbonWord();
        ribbon.PerformLoad();

        // the simulation tool with one model
        var host = new SimHost.SimApplication();
        SimHost.SimDocument doc = host.Documents.Add("Model1");
        doc.Comment = "Oscillator";
        doc.FullName = "/tmp/Oscillator.isx";
        doc.AddParameter("g", 9.81, "m/s2", "gravity");
        doc.AddResult("t", "s", "time", new double[] { 0, 0.5, 1, 1.5, 2 });
        SimHost.SimEntity mass = doc.AddComponent("mass1", host.AddType("Mechanics.Mass"), "mass");
        mass.AddParameter("m", 2.0, "kg", "mass");
        SimHost.SimEntity x = mass.AddResult("x", "m", "position", new double[] { 0, 0.4, 0.1, -0.3, 0 });
        SimHost.SimEntity spring = doc.AddComponent("spring1", host.AddType("Mechanics.Spring"), "spring");
        spring.AddParameter("k", 100.0, "N/m", "stiffness");
        doc.AddConnection("Connection1").AddParameter("r", 0.0, "m", "offset");
        SimHost.SimMode mode = doc.NaturalFrequencies.AddMode(-0.5, 7.07);
        mode.AddDeviation("mass1.x", 1.0, 0.0);
        mode.KineticEnergies.Add("mass1", 1.0);
        mode.PotentialEnergies.Add("spring1", 1.0);
        doc.AddResultWindow("Positions").AddPage("Page 1", x);

        // Connect: the stand-in host is the tool the add-in found
        Globals.ThisAddIn.SimXApp = host;
        Button(ribbon, "buttonConnect").PerformClick();

        // Import, with every option ticked in the report dialog
        CloseReportDialogWith(d =>
        {
            d.IncludeDiagramView = d.IncludeGlobalParameters = d.IncludeElementParameters = d.IncludeConnectionParameters = true;
            d.IncludeGlobalResults = d.IncludeElementResults = d.IncludeConnectionResults = d.IncludeFrequencies = d.DrawBars = d.IncludeResultDiagrams = true;
        });
        Button(ribbon, "buttonImport").PerformClick();
        Console.WriteLine("After Import: " + document.Tables.Count + " tables, " + document.InlineShapes.Count + " inline shapes");

        // Update after a model value changed
        ((SimHost.SimEntity)mass.Parameters["m"]).Value = 5.0;
        Button(ribbon, "buttonUpdate").PerformClick();

        // the model explorer: open it, select spring1 and insert its parameter table at the cursor (the start)
        document.Range(0, 0).Select();
        var toggle = (RibbonToggleButton)Controls(ribbon).First(c => c.Name == "toggleButtonModelExplorer");
        toggle.PerformClick();
        var explorer = (ModelExplorer)addIn.GetTaskPane(document).Control;
        TreeView tree = Descendants(explorer).OfType<TreeView>().First();
        tree.SelectedNode = tree.Nodes.Find("Model1.spring1", true).First();
        tree.ContextMenuStrip.Items["cmdInsertParamTable"].PerformClick();

        Print(document);

        // the explorer as the task pane shows it (for a screenshot under Xvfb)
        if (Environment.GetEnvironmentVariable("SHOW_EXPLORER") == "1")
        {
            var form = new Form { Text = "Model Explorer", Width = 320, Height = 420 };
            explorer.Dock = DockStyle.Fill;
            form.Controls.Add(explorer);
            var close = new Timer { Interval = 3000 };
            close.Tick += (s, e) => form.Close();
            close.Start();
            Application.Run(form);
        }
        addIn.OnShutdown();
    }

    /// <summary>Each paragraph, followed by the tables and shapes anchored in it.</summary>
    static void Print(Word.Document document)
    {
        var tables = document.Tables.Cast<Word.Table>().ToList();
        var shapes = document.InlineShapes.Cast<Word.InlineShape>().Where(s => !(bool)s.Range.Information[Word.WdInformation.wdWithInTable]).ToList();
        int start = 0;
        foreach (string paragraph in document.Paragraphs)
        {
            int end = start + paragraph.Length;
            // an object at the paragraph's start stands before its text, any other one after it
            Func<int, bool> before = p => p == start && paragraph.Length > 0;
            Func<int, bool> here = p => p >= start && p <= end;
            PrintObjects(tables.Where(t => here(t.Range.Start) && before(t.Range.Start)), shapes.Where(s => here(s.Range.Start) && before(s.Range.Start)));
            if (paragraph.Length > 0) Console.WriteLine(paragraph);
            PrintObjects(tables.Where(t => here(t.Range.Start) && !before(t.Range.Start)), shapes.Where(s => here(s.Range.Start) && !before(s.Range.Start)));
            start = end + 1;
        }
    }

    static void PrintObjects(System.Collections.Generic.IEnumerable<Word.Table> tables, System.Collections.Generic.IEnumerable<Word.InlineShape> shapes)
    {
        foreach (Word.Table table in tables)
        {
            Console.WriteLine("  table [" + table.Descr + "]");
            foreach (Word.Row row in table.Rows)
                Console.WriteLine("    " + string.Join(" | ", row.Cells.Cast<Word.Cell>().Select(c =>
                    c.Range.Text.TrimEnd('\r', '\a').Replace("\n", "") + (c.Range.InlineShapes.Count > 0 ? "[bar]" : ""))));
        }
        foreach (Word.InlineShape shape in shapes)
            Console.WriteLine("  " + shape.Type + " [" + shape.AlternativeText + "] " + (shape.HasChart
                ? string.Join(", ", shape.Chart.Series.Cast<Word.Series>().Select(s => s.Name))
                : shape.Width + " x " + shape.Height));
    }

    static System.Collections.Generic.IEnumerable<RibbonControl> Controls(RibbonBase ribbon)
        => ribbon.Tabs.SelectMany(tab => tab.Groups).SelectMany(g => g.Items);

    static RibbonButton Button(RibbonBase ribbon, string name) => (RibbonButton)Controls(ribbon).First(c => c.Name == name);

    static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

    /// <summary>Answers the next report dialog as a user would: ticks the options and presses OK.</summary>
    static void CloseReportDialogWith(Action<PropertiesReport> choose)
    {
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            PropertiesReport dialog = Application.OpenForms.OfType<PropertiesReport>().FirstOrDefault();
            if (dialog == null) return;
            timer.Stop();
            choose(dialog);
            ((Button)dialog.AcceptButton).PerformClick();
        };
        timer.Start();
    }
}
