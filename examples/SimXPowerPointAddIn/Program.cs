// Plays the presentation program for the presentation add-in: one presentation with one slide, the
// add-in started, its ribbon loaded, the simulation host stand-in handed over as the connected tool;
// then Import (options set in the report dialog), Update after a model value changed, and an insert
// from the model explorer; prints the slides' shapes.
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using SimXPowerPointAddIn;

static class Program
{
    [STAThread]
    static void Main()
    {
        // the presentation program with one slide, the add-in and its ribbon
        var powerPoint = new PowerPoint.Application();
        PowerPoint.Presentation presentation = powerPoint.Presentations.Add();
        presentation.Slides.AddSlide(1, presentation.SlideMaster.CustomLayouts[2]);
        var addIn = new ThisAddIn(new Microsoft.Office.Tools.Factory(), powerPoint);
        addIn.OnStartup();
        var ribbon = new RibbonPowerPoint();
        ribbon.PerformLoad();

        // the simulation tool with one model
        var host = new SimHost.SimApplication();
        SimHost.SimDocument doc = host.Documents.Add("Model1");
        doc.Comment = "Oscillator";
        doc.FullName = "/tmp/Oscillator.isx";
        doc.AddParameter("g", 9.81, "m/s2", "gravity");
        SimHost.SimEntity t = doc.AddResult("t", "s", "time", new double[] { 0, 0.5, 1, 1.5, 2 });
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
            d.IncludeGlobalResults = d.IncludeElementResults = d.IncludeFrequencies = d.DrawBars = d.IncludeResultDiagrams = true;
        });
        Button(ribbon, "buttonImport").PerformClick();
        Console.WriteLine("After Import: " + presentation.Slides.Count + " slides");

        // Update after a model value changed
        ((SimHost.SimEntity)mass.Parameters["m"]).Value = 5.0;
        Button(ribbon, "buttonUpdate").PerformClick();

        // the model explorer: open it, select mass1 and insert its parameter table from the context menu
        var toggle = (RibbonToggleButton)Controls(ribbon).First(c => c.Name == "toggleButtonModelExplorer");
        toggle.PerformClick();
        var explorer = (ModelExplorer)addIn.GetTaskPane(presentation).Control;
        TreeView tree = Descendants(explorer).OfType<TreeView>().First();
        tree.SelectedNode = tree.Nodes.Find("Model1.mass1", true).First();
        tree.ContextMenuStrip.Items["cmdInsertParamTable"].PerformClick();

        foreach (PowerPoint.Slide slide in presentation.Slides)
        {
            Console.WriteLine("Slide " + slide.SlideIndex + ":");
            foreach (PowerPoint.Shape shape in slide.Shapes)
            {
                string text = shape.Type == PowerPoint.MsoShapeType.msoTable
                    ? string.Join(" | ", Enumerable.Range(1, shape.Table.Rows.Count).Select(r => string.Join(", ",
                        Enumerable.Range(1, shape.Table.Columns.Count).Select(c => shape.Table.Cell(r, c).Shape.TextFrame.TextRange.Text).Distinct())))
                    : shape.Type == PowerPoint.MsoShapeType.msoChart
                        ? string.Join(", ", shape.Chart.Series.Cast<PowerPoint.Series>().Select(s => s.Name))
                        : shape.Width + " x " + shape.Height;
                Console.WriteLine("  " + shape.Type + " [" + shape.AlternativeText + "] " + text);
            }
        }

        // the explorer as the task pane shows it (for a screenshot under Xvfb)
        if (Environment.GetEnvironmentVariable("SHOW_EXPLORER") == "1")
        {
            var form = new Form { Text = "Model Explorer", Width = 320, Height = 420 };
            explorer.Dock = DockStyle.Fill;
            form.Controls.Add(explorer);
            var close = new Timer { Interval = 8000 };
            close.Tick += (s, e) => form.Close();
            close.Start();
            Application.Run(form);
        }
        addIn.OnShutdown();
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
