// The spreadsheet add-in (part 015) on the stand-in spreadsheet program and simulation host: the
// example plays the office program (starts the add-in, loads its ribbon) and the user (presses the
// ribbon's buttons, confirms the import options after a moment) and prints the sheet after each step.
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SimXExcelAddIn;
using Excel = Microsoft.Office.Interop.Excel;

static class Program
{
    static RibbonExcel ribbon;

    [STAThread]
    static void Main(string[] args)
    {
        int delay = args.Length > 0 ? int.Parse(args[0]) : 500;

        // the office program: a workbook, the add-in, its ribbon
        var excel = new Excel.Application();
        excel.Workbooks.Add();
        var addIn = new ThisAddIn(new Microsoft.Office.Tools.Factory(), excel);
        addIn.OnStartup();
        ribbon = new RibbonExcel();
        ribbon.PerformLoad();

        // the simulation host with a small model: a mass on a spring
        var app = new SimHost.SimApplication();
        SimHost.SimDocument doc = app.Documents.Add("Model1");
        doc.Comment = "Spring-mass model";
        doc.FullName = "/tmp/Model1.isx";
        doc.AddParameter("tStop", 2.0, "s", "stop time").OfferUnits("s", "min");
        var mass = doc.AddComponent("mass1", app.AddType("Mechanics.Mass"), "a mass");
        mass.AddParameter("m", 2.0, "kg", "mass").OfferUnits("kg", "g");
        var spring = doc.AddComponent("spring1", app.AddType("Mechanics.Spring"), "a spring");
        spring.AddParameter("k", 50.0, "N/m", "stiffness").OfferUnits("N/m", "N/mm");
        app.Simulator = d =>
        {
            double m = Convert.ToDouble(((SimHost.SimEntity)d.Lookup("mass1.m")).Eval()), k = Convert.ToDouble(((SimHost.SimEntity)d.Lookup("spring1.k")).Eval());
            double w = Math.Sqrt(k / m);
            double[] t = { 0, 0.5, 1.0, 1.5, 2.0 };
            d.AddResult("t", "s", "time", t);
            d.AddResult("x", "m", "position", t.Select(ti => Math.Round(0.1 * Math.Cos(w * ti), 4)).ToArray());
        };

        // the connect step finds the running host through COM; here the host is handed over
        Globals.ThisAddIn.SimXApp = app;
        Globals.ThisAddIn.RunningSimXVersion = AddInCommons.EnumSimXVersion.SimulationX45;
        Press("buttonConnect");
        Console.WriteLine("Models: " + string.Join(", ", ((RibbonDropDown)Find("dropDownModel")).Items.Select(i => i.Label)));

        // Import parameters: the options dialog comes up; OK after a moment
        var timer = new Timer { Interval = delay };
        timer.Tick += (s, e) =>
        {
            var options = Application.OpenForms.OfType<OptionsImportParams>().FirstOrDefault();
            if (options == null) return;
            timer.Stop();
            Console.WriteLine("Options: nested " + options.FindRecursive + ", reals " + options.IncludeReals);
            options.AcceptButton.PerformClick();
        };
        timer.Start();
        Press("buttonImportParameters");
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        Print("Parameters", sheet);

        // the user types a new mass and publishes it
        sheet.Cells[3, 4] = 8.0;
        Press("buttonPublish");
        Console.WriteLine("Model: mass1.m = " + ((SimHost.SimEntity)doc.Lookup("mass1.m")).Eval());

        Press("buttonStart");
        Console.WriteLine("After Start: Start " + Enabled("buttonStart") + ", Reset " + Enabled("buttonReset"));

        // the results on a new sheet
        excel.ActiveWorkbook.Sheets.Add();
        Press("buttonImportResults");
        Print("Results", excel.ActiveWorkbook.ActiveSheet);

        Press("buttonReset");
        Console.WriteLine("After Reset: Start " + Enabled("buttonStart") + ", Reset " + Enabled("buttonReset"));

        Press("buttonSelectFromModel");
        var pane = Globals.ThisAddIn.GetModelExplorer(excel.ActiveWorkbook);
        var tree = (TreeView)pane.Control.Controls.Find("treeView1", true)[0];
        Console.WriteLine("Model explorer: " + string.Join(", ", tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text)));
        addIn.OnShutdown();
    }

    static RibbonControl Find(string name)
    {
        return ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items)
            .SelectMany(c => c is RibbonBox box ? box.Items : new[] { c }.ToList())
            .First(c => c.Name == name);
    }

    static void Press(string name)
    {
        Console.WriteLine("> " + Find(name).Label);
        ((RibbonButton)Find(name)).PerformClick();
    }

    static bool Enabled(string name) => Find(name).Enabled;

    static void Print(string title, Excel.Worksheet sheet)
    {
        Console.WriteLine(title + ":");
        object[,] values = sheet.UsedRange.Value;
        for (int r = values.GetLowerBound(0); r <= values.GetUpperBound(0); r++)
        {
            var row = Enumerable.Range(values.GetLowerBound(1), values.GetLength(1)).Select(c => Convert.ToString(values[r, c]));
            Console.WriteLine("  " + string.Join("\t", row));
        }
    }
}
