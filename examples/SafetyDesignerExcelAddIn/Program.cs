// The safety designer add-in (part 001) on the stand-in spreadsheet program and simulation host: the
// example plays the office program (starts the add-in, loads its ribbon) and the user (presses the
// buttons, answers the file dialogs and message boxes) on a fault-tree result it writes, and prints
// the sheets, the model copies and the variants document made on the way.
// Usage: SafetyDesignerExcelAddInExample.exe [WORKDIR]   (default: a new temporary folder)
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SafetyDesignerExcelAddIn;
using SafetyDesignerExcelAddIn.Commands;
using Excel = Microsoft.Office.Interop.Excel;

static class Program
{
    static RibbonSafetyDesigner ribbon;

    const string FaultTree = @"<?xml version=""1.0""?>
<HiP-HOPS_Results>
  <FaultTrees>
    <FMEA>
      <Component><Name>pump</Name><Events>
        <BasicEvent ID=""1""><Name>pump.Leak</Name></BasicEvent>
        <BasicEvent ID=""2""><Name>pump.Blocked</Name></BasicEvent>
      </Events></Component>
      <Component><Name>valve</Name><Events>
        <BasicEvent ID=""3""><Name>valve.StuckClosed</Name></BasicEvent>
        <NormalEvent ID=""4""><Name>PowerLoss</Name></NormalEvent>
      </Events></Component>
    </FMEA>
    <FaultTree>
      <Name>No flow</Name>
      <Severity>Critical</Severity>
      <AllCutSets>
        <CutSets order=""1"">
          <CutSet><Unavailability>0.001</Unavailability><Events><Event ID=""3"" /></Events></CutSet>
          <CutSet><Unavailability>0.0005</Unavailability><Events><Event ID=""2"" /></Events></CutSet>
        </CutSets>
        <CutSets order=""2"">
          <CutSet><Unavailability>0.000002</Unavailability><Events><Event ID=""1"" /><Event ID=""4"" /></Events></CutSet>
        </CutSets>
      </AllCutSets>
    </FaultTree>
  </FaultTrees>
</HiP-HOPS_Results>
";

    [STAThread]
    static void Main(string[] args)
    {
        string dir = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "SafetyDesigner-" + Guid.NewGuid().ToString("N")));
        Directory.CreateDirectory(dir);
        string xml = Path.Combine(dir, "PumpFaultTree.xml");
        File.WriteAllText(xml, FaultTree);

        // the office program: the add-in and its ribbon
        var excel = new Excel.Application();
        new ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), excel);
        ribbon = new RibbonSafetyDesigner();
        ribbon.PerformLoad();

        // the simulation host with the pump model, saved in the work folder
        var host = new SimHost.SimApplication().UseModelFiles();
        host.AddType("BuiltIn.BoolParameter", SimHost.SimEntity.Cls.ModType);
        SimHost.SimDocument model = host.Documents.Add("PumpSystem");
        model.Comment = "Pump system";
        SimHost.SimEntity pumpType = host.AddType("Hydraulics.Pump");
        pumpType.AddParameter("n", 1500.0, "rpm", "speed");
        model.AddInstance("pump", pumpType, 0, 0);
        model.AddInstance("valve", host.AddType("Hydraulics.Valve"), 100, 0);
        model.SaveAs(Path.Combine(dir, "PumpSystem.isx"));

        // Import: the user picks the fault-tree result in the open dialog
        Answer(xml);
        Press("buttonImport");
        Excel.Workbook book = excel.ActiveWorkbook;
        foreach (Excel.Worksheet sheet in book.Sheets) Print(sheet);

        // Connect: finding the running host goes through WMI and COM, which don't exist here (the
        // error box is answered); the host is handed over and the model list filled as Connect does next
        Answer(DialogResult.OK);
        Press("buttonConnect");
        Globals.ThisAddIn.SimXApp = host;
        new ConnectCommand(new ModelSelectorDropDown((RibbonDropDown)Control("dropDownModel"))).FillModelSelector(host);
        Console.WriteLine("Models: " + string.Join(", ", ((RibbonDropDown)Control("dropDownModel")).Items.Select(i => i.SuperTip)));

        // Mapping: the failure switches go into the model
        Press("buttonMapping");
        Console.WriteLine("Model after mapping: " + string.Join(", ", model.Descendants().Where(e => e.IsA(SimHost.SimEntity.Cls.Parameter) != 0).Select(e => e.GetRelIdent(model) + " (" + e.Type?.Ident + ")")));
        Print(book.Sheets["Failure Parameters"]);

        // Model examine: one cut-set sheet per selected summary row
        Excel.Worksheet summary = book.Sheets[1];
        summary.Activate();
        summary.Range["A4:B6"].Select();
        Press("buttonModelExamine");
        Excel.Worksheet cutSet3 = book.Sheets["CutSet 3"];
        cutSet3.Cells[4, 3] = 10.0;   // the user lets the pump leak from t = 10 s
        Print(cutSet3);

        // Commit all: save the model first (Yes), then one model copy per cut-set sheet
        Answer(DialogResult.Yes);
        Press("buttonCommitAll");
        foreach (string file in Directory.GetFiles(Path.Combine(dir, "CutSetAna")).OrderBy(f => f))
        {
            var reader = new SimHost.SimApplication().UseModelFiles();
            SimHost.SimDocument copy = reader.Documents.Open(file);
            Console.WriteLine(Path.GetFileName(file) + ": " + string.Join(", ", copy.Descendants()
                .Where(e => e.Name.StartsWith("b")).Select(e => e.GetRelIdent(copy) + " = " + e.Value)));
        }

        // Variants examine and the variants document
        summary.Activate();
        summary.Range["A4:A6"].Select();
        Press("buttonVariantExamine");
        Print(excel.ActiveWorkbook.ActiveSheet);
        string variants = Path.Combine(dir, "Variants.xml");
        Answer(variants);
        Press("buttonCreateVariantsDocument");
        Console.WriteLine(File.ReadAllText(variants));
    }

    static System.Collections.Generic.IEnumerable<RibbonControl> Controls()
        => ribbon.Tabs.SelectMany(tab => tab.Groups).SelectMany(g => g.Items);

    static RibbonControl Control(string name) => Controls().First(c => c.Name == name);

    static void Press(string name)
    {
        Console.WriteLine("== " + ((RibbonButton)Control(name)).Label);
        ((RibbonButton)Control(name)).PerformClick();
    }

    static void Print(Excel.Worksheet sheet)
    {
        Console.WriteLine("-- sheet '" + sheet.Name + "'");
        Excel.Range last = sheet.Cells.SpecialCells(Excel.XlCellType.xlCellTypeLastCell);
        for (int r = 1; r <= last.Row; r++)
            Console.WriteLine("   " + string.Join(" | ", Enumerable.Range(1, last.Column).Select(c => (string)sheet.Cells[r, c].Text)));
    }

    static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

    /// <summary>Answers the next window as the user: a file dialog gets the path typed in, a message box the button.</summary>
    static void Answer(object answer)
    {
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
            if (form == null) return;
            timer.Stop();
            timer.Dispose();
            if (answer is string path)
            {
                Label label = Descendants(form).OfType<Label>().First(l => l.Text == "File name:");
                Descendants(form).OfType<ComboBox>().OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = path;
                Descendants(form).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                Console.WriteLine("   (dialog '" + form.Text + "': " + path + ")");
            }
            else
            {
                string text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(form) as string;
                Console.WriteLine("   (message '" + text + "': " + answer + ")");
                form.DialogResult = (DialogResult)answer;
            }
        };
        timer.Start();
    }
}
