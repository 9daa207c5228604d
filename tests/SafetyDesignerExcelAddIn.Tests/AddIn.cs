using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SafetyDesignerExcelAddIn.Commands;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

// The add-in keeps its state in static Globals: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SafetyDesignerExcelAddIn.Tests
{
    /// <summary>
    /// The add-in as the office runtime starts it (ThisAddIn, the ribbon, Load) on the stand-in
    /// spreadsheet program, and the stand-in host with a pump model saved in a temporary folder.
    /// </summary>
    public abstract class AddIn : IDisposable
    {
        protected const string FaultTree = @"<?xml version=""1.0""?>
<HiP-HOPS_Results><FaultTrees>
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
  <FaultTree><Name>No flow</Name><Severity>Critical</Severity><AllCutSets>
    <CutSets order=""1"">
      <CutSet><Unavailability>0.5</Unavailability><Events><Event ID=""3"" /></Events></CutSet>
    </CutSets>
    <CutSets order=""2"">
      <CutSet><Unavailability>0.25</Unavailability><Events><Event ID=""4"" /><Event ID=""1"" /></Events></CutSet>
    </CutSets>
  </AllCutSets></FaultTree>
</FaultTrees></HiP-HOPS_Results>";

        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "safetydesigner-" + Guid.NewGuid().ToString("N"));
        protected readonly string Xml;
        protected readonly Excel.Application Excel = new Excel.Application();
        protected readonly RibbonSafetyDesigner Ribbon;
        protected readonly SimHost.SimApplication Host = new SimHost.SimApplication().UseModelFiles();
        protected readonly SimHost.SimDocument Model;

        protected AddIn()
        {
            Directory.CreateDirectory(Dir);
            Xml = Path.Combine(Dir, "tree.xml");
            File.WriteAllText(Xml, FaultTree);
            new ThisAddIn(new Microsoft.Office.Tools.Excel.ApplicationFactory(), Excel);
            Ribbon = new RibbonSafetyDesigner();
            Ribbon.PerformLoad();

            Host.AddType("BuiltIn.BoolParameter", SimHost.SimEntity.Cls.ModType);
            Model = Host.Documents.Add("Pumps");
            Model.AddInstance("pump", Host.AddType("Lib.Pump"), 0, 0);
            Model.AddInstance("valve", Host.AddType("Lib.Valve"), 0, 0);
            Model.SaveAs(Path.Combine(Dir, "Pumps.isx"));
        }

        public void Dispose()
        {
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        protected Excel.Workbook Book => Excel.ActiveWorkbook;

        protected Excel.Worksheet Sheet(string name) => Book.Sheets[name];

        /// <summary>Import as the ribbon builds it, the open dialog answering <paramref name="file"/>.</summary>
        protected void Import(string file = null)
            => new ImportCommand(new ExcelApplicationService(), new Input(file ?? Xml)).Execute();

        /// <summary>What Connect does once it has found the host (the COM lookup doesn't exist here).</summary>
        protected void Connect()
        {
            Globals.ThisAddIn.SimXApp = Host;
            new ConnectCommand(new ModelSelectorDropDown((RibbonDropDown)Control("dropDownModel"))).FillModelSelector(Host);
        }

        /// <summary>Import, connect, map and examine every cut set: the cut-set sheets ready to commit.</summary>
        protected void PrepareCutSetSheets()
        {
            Import();
            Connect();
            Assert.Empty(Press("buttonMapping"));
            Excel.Worksheet summary = Sheet("Cut Set Summary");
            summary.Activate();
            summary.Range["A4:A5"].Select();
            Assert.Empty(Press("buttonModelExamine"));
        }

        protected RibbonControl Control(string name)
            => Ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items).First(c => c.Name == name);

        /// <summary>Presses a ribbon button; each message box shown is answered by <paramref name="answer"/>
        /// (OK when none). Returns the messages shown.</summary>
        protected static List<string> Press(RibbonControl button, Func<string, DialogResult> answer = null)
        {
            var shown = new List<string>();
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && handled.Add(f)).ToList())
                    {
                        string text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string;
                        shown.Add(text ?? form.Text);
                        form.DialogResult = answer?.Invoke(text) ?? DialogResult.OK;
                    }
                };
                timer.Start();
                ((RibbonButton)button).PerformClick();
            }
            return shown;
        }

        protected List<string> Press(string name, Func<string, DialogResult> answer = null) => Press(Control(name), answer);

        /// <summary>The parameters of a saved model, read back by a fresh host: identifier -> value.</summary>
        protected static Dictionary<string, object> SavedParameters(string file)
        {
            SimHost.SimDocument doc = new SimHost.SimApplication().UseModelFiles().Documents.Open(file);
            return doc.Descendants().Where(e => e.IsA(SimHost.SimEntity.Cls.Parameter) != 0).ToDictionary(e => e.GetRelIdent(doc), e => e.Value);
        }

        /// <summary>A dialog answering a fixed input.</summary>
        protected class Input : IUserDialogService
        {
            private readonly string value;
            public Input(string value) { this.value = value; }
            public string GetUserInput() => value;
        }
    }
}
