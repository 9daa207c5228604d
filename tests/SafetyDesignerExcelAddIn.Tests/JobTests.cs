/*
 * Each test runs one ribbon job on the workbook, ribbon and pump model that the AddIn base builds
 * for every test, starting from Import of the fault-tree XML. Import writes a "Cut Set Summary"
 * sheet and a "Failure Parameters" sheet. Mapping needs Connect first, and the examine jobs read
 * the rows selected on the summary sheet, so each test performs these steps in that order. Results
 * are checked through the text of sheet cells and through parameter values read back from saved
 * models by a fresh host. Message boxes are answered through Press, whose returned list also lets
 * tests assert how many appeared.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using SafetyDesignerExcelAddIn.Commands;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace SafetyDesignerExcelAddIn.Tests
{
    /// <summary>One test per ribbon button's job.</summary>
    public class JobTests : AddIn
    {
        /// <summary>
        /// Excel cells are 1-based; Text gives the displayed string of columns 1..columns.
        /// </summary>
        static string[] Row(Excel.Worksheet sheet, int row, int columns)
            => Enumerable.Range(1, columns).Select(c => (string)sheet.Cells[row, c].Text).ToArray();

        [Fact]
        public void Import_WritesTheCutSetSummaryAndTheFailureParameterSheet()
        {
            Import();

            Excel.Worksheet summary = Book.ActiveSheet;
            Assert.Equal("Cut Set Summary", summary.Name);
            // B1 holds the output folder CutSetAna next to the imported XML.
            Assert.Equal(Path.Combine(Dir, "CutSetAna"), (string)summary.Cells[1, 2].Text);
            Assert.Equal(new[] { "Top event", "Size", "Severity", "Unavailability", "Failure 1", "Failure 2" }, Row(summary, 3, 6));
            // Column 4 (Unavailability) is left out of the text comparison and is checked as a
            // number below.
            Assert.Equal(new[] { "No flow", "1", "Critical", "valve.StuckClosed", "" }, Row(summary, 4, 6).Where((t, i) => i != 3));
            // The failures follow the order of the cut set's events in the XML, ID 4 then ID 1,
            // i.e. PowerLoss then pump.Leak.
            Assert.Equal(new[] { "No flow", "2", "Critical", "PowerLoss", "pump.Leak" }, Row(summary, 5, 6).Where((t, i) => i != 3));
            Assert.Equal(0.25, (double)summary.Cells[5, 4].Value);

            Excel.Worksheet parameters = Book.Sheets[2];
            Assert.Equal("Failure Parameters", parameters.Name);
            Assert.Equal(new[] { "Component", "Event", "Kind", "Parameter" }, Row(parameters, 1, 4));
            // A normal event has no component, and each parameter name is "b" plus the event name
            // without the component prefix.
            Assert.Equal(new[] { "", "PowerLoss", "Normal", "bPowerLoss" }, Row(parameters, 2, 4));
            Assert.Equal(new[] { "pump", "Blocked", "Basic", "bBlocked" }, Row(parameters, 3, 4));
            Assert.Equal(new[] { "valve", "StuckClosed", "Basic", "bStuckClosed" }, Row(parameters, 5, 4));
        }

        [Fact]
        public void ModelExamine_AddsOneCutSetSheetPerSelectedSummaryRow()
        {
            Import();
            Excel.Worksheet summary = Book.ActiveSheet;
            summary.Range["A5:C5"].Select();   // several cells of one row: one sheet

            // An empty list means the job showed no message box.
            Assert.Empty(Press("buttonModelExamine"));

            Excel.Worksheet cutSet = Book.ActiveSheet;
            Assert.Equal("CutSet 1", cutSet.Name);
            // The two imported sheets plus the new cut-set sheet make 3.
            Assert.Equal(3, Book.Sheets.Count);
            Assert.Equal(Path.Combine(Dir, "CutSetAna", "CutSet 1.ism"), (string)cutSet.Cells[1, 2].Text);
            Assert.Equal(new[] { "Failure", "Active", "On time", "Off time" }, Row(cutSet, 3, 4));
            Assert.Equal("PowerLoss", (string)cutSet.Cells[4, 1].Text);
            Assert.Equal("pump.Leak", (string)cutSet.Cells[5, 1].Text);
            // Column 2 marks the failure as active for this cut set.
            Assert.Equal(true, cutSet.Cells[5, 2].Value);
        }

        [Fact]
        public void Mapping_CommitsHelperTypesAndSwitchesToTheSelectedModel()
        {
            Import();
            Connect();

            // Mapping uses the host and model selector that Connect set up.
            Assert.Empty(Press("buttonMapping"));

            var pump = (SimHost.SimEntity)Model.Lookup("pump");
            Assert.Equal("NewPump", pump.Type.Ident);
            // The pump instance is retyped to a new type based on its original Lib.Pump.
            Assert.Equal("Lib.Pump", pump.Type.BaseEntityList.Single().BasedOn.Ident);
            Assert.Equal("false", ((SimHost.SimEntity)Model.Lookup("pump.bLeak")).Value);
            Assert.Equal("Boolean", ((SimHost.SimEntity)Model.Lookup("valve.bStuckClosed")).Type.Ident);
            // The normal event has no component, so it becomes a top-level parameter of the type
            // registered in the base constructor.
            var powerLoss = (SimHost.SimEntity)Model.Lookup("bPowerLoss");
            Assert.Equal("BuiltIn.BoolParameter", powerLoss.Type.Ident);
            Assert.Equal("Switch for PowerLoss event", powerLoss.Comment);
            Excel.Worksheet parameters = Sheet("Failure Parameters");
            // Column E records, row by row, what Mapping did for each failure, starting with the
            // header "Report".
            Assert.Equal(new[] { "Report", "Generate failure parameter", "Generate model NewPump", "Generate model NewPump", "Generate model NewValve" },
                Enumerable.Range(1, 5).Select(r => (string)parameters.Cells[r, 5].Text));
        }

        [Fact]
        public void Commit_SavesACopyOfTheModelWithTheActiveCutSetsFailureValues()
        {
            PrepareCutSetSheets();
            Excel.Worksheet cutSet = Sheet("CutSet 2");
            // Row 4 of CutSet 2 is PowerLoss and column 3 is its on time.
            cutSet.Cells[4, 3] = 10.0;   // PowerLoss from t = 10
            cutSet.Activate();

            // Every message box is answered Yes.
            var shown = Press("buttonCommit", text => DialogResult.Yes);

            Assert.Single(shown);   // save the source model first?
            string[] files = Directory.GetFiles(Path.Combine(Dir, "CutSetAna"));
            Assert.Equal(new[] { Path.Combine(Dir, "CutSetAna", "CutSet 2.isx") }, files);
            var values = SavedParameters(files[0]);
            // An on time of 10 becomes the expression "time >= 10", while an active failure
            // without times becomes "true".
            Assert.Equal("time >= 10", values["bPowerLoss"]);
            Assert.Equal("true", values["pump.bLeak"]);
            Assert.Equal("false", values["pump.bBlocked"]);
            Assert.Equal("false", values["valve.bStuckClosed"]);
            Assert.Equal("false", ((SimHost.SimEntity)Model.Lookup("pump.bLeak")).Value);   // the source stays as it was
            Assert.Equal(1, Host.Documents.Count);   // the copy is closed again
        }

        [Fact]
        public void CommitAll_SavesOneModelCopyPerCutSetSheet()
        {
            PrepareCutSetSheets();

            var shown = Press("buttonCommitAll", text => DialogResult.Yes);

            Assert.Single(shown);
            var first = SavedParameters(Path.Combine(Dir, "CutSetAna", "CutSet 1.isx"));
            var second = SavedParameters(Path.Combine(Dir, "CutSetAna", "CutSet 2.isx"));
            // CutSet 1 holds only valve.StuckClosed, so it is the only parameter set to true.
            Assert.Equal(new object[] { "false", "false", "false", "true" }, new[] { "bPowerLoss", "pump.bLeak", "pump.bBlocked", "valve.bStuckClosed" }.Select(p => first[p]));
            // the second cut set starts from all failures reset: nothing of the first carries over
            Assert.Equal(new object[] { "true", "true", "false", "false" }, new[] { "bPowerLoss", "pump.bLeak", "pump.bBlocked", "valve.bStuckClosed" }.Select(p => second[p]));
        }

        [Fact]
        public void VariantsExamine_WritesOneVariantPerSelectedCutSet()
        {
            Import();
            // Only the selected rows matter: B4:B5 picks both cut sets even though column B is
            // Size.
            Sheet("Cut Set Summary").Range["B4:B5"].Select();

            Assert.Empty(Press("buttonVariantExamine"));

            Excel.Worksheet variants = Book.ActiveSheet;
            Assert.Equal("Variants 1", variants.Name);
            Assert.Equal(new[] { "Top event", "Index", "Condition", "PowerLoss", "pump.Leak", "valve.StuckClosed" }, Row(variants, 1, 6));
            // X marks the failures that belong to each cut set; the Condition column is skipped.
            Assert.Equal(new[] { "No flow", "1", "", "", "X" }, Row(variants, 2, 6).Where((t, i) => i != 2));
            Assert.Equal(new[] { "No flow", "2", "X", "X", "" }, Row(variants, 3, 6).Where((t, i) => i != 2));
        }

        [Fact]
        public void CreateVariantsDocument_SavesTheVariantsWithFullParameterNames()
        {
            Import();
            Sheet("Cut Set Summary").Range["A4:A5"].Select();
            Assert.Empty(Press("buttonVariantExamine"));
            Excel.Worksheet variants = Book.ActiveSheet;
            variants.Cells[2, 3] = "time > 5";   // the user's conditions
            variants.Cells[3, 3] = "true";
            // The stale index 7 must be replaced when the document is created.
            variants.Cells[2, 2] = 7;            // a stale index, renumbered
            string file = Path.Combine(Dir, "variants.xml");

            new CreateVariantsDocumentCommand(new ExcelApplicationService(), new Input(file)).Execute();

            VariantsDocument document;
            using (var stream = File.OpenRead(file))
                document = (VariantsDocument)new XmlSerializer(typeof(VariantsDocument)).Deserialize(stream);
            Assert.Equal(new[] { "bPowerLoss", "pump.bLeak", "valve.bStuckClosed" }, document.Parameters.Select(p => p.Name));
            // Every parameter is declared with the expression "{false,true}".
            Assert.All(document.Parameters, p => Assert.Equal("{false,true}", p.Expression));
            // A variant's condition becomes the value of each failure marked X in its row, and
            // every other failure is false.
            Assert.Equal(new[] { "bPowerLoss=false", "pump.bLeak=false", "valve.bStuckClosed=time > 5" }, document.Variants[0].Data.Select(d => d.Name + "=" + d.Value));
            Assert.Equal(new[] { "bPowerLoss=true", "pump.bLeak=true", "valve.bStuckClosed=false" }, document.Variants[1].Data.Select(d => d.Name + "=" + d.Value));
            // The index cell was rewritten from 7 to 1.
            Assert.Equal(1, variants.Cells[2, 2].Value);
        }
    }
}
