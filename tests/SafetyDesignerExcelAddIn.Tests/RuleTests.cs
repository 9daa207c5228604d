/*
 * Tests the rules behind the fault-tree Excel add-in: reading the results XML into events and cut
 * sets, the failure-to-parameter naming, Modelica helper-type generation, the variants document
 * builder, sheet recognition and the error messages of the ribbon commands. Lower-level facts call
 * the static readers and writers directly. Workbook tests use the inherited members. Import builds
 * the workbook from the sample file Xml. Connect binds the model. Press clicks a ribbon button,
 * answers each box with the given function and returns the shown texts. Every test writes its
 * files into the inherited folder Dir.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SafetyDesignerExcelAddIn.Commands;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace SafetyDesignerExcelAddIn.Tests
{
    /// <summary>The rules the jobs rest on: reading the fault-tree result, failures, the Modelica
    /// generator, the variants builder, sheet recognition and the error paths of the commands.</summary>
    public class RuleTests : AddIn
    {
        /// <summary>
        /// Writes the text into Dir and returns the full path. A second call with the same name
        /// overwrites the file, so several tests can reuse "other.xml".
        /// </summary>
        string WriteFile(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void XmlInterface_ReadsTheEventKindsAskedForAndRejectsUnknownEvents()
        {
            // A file whose only content is an empty Results element is not taken as a fault-tree
            // result, so the check looks past the root name.
            Assert.True(XMLInterface.IsHipHopsXML(Xml));
            Assert.False(XMLInterface.IsHipHopsXML(WriteFile("other.xml", "<Results />")));

            // With EventKind.Basic only basic events come back, and the values keep the order in
            // which the file lists them.
            Dictionary<string, Failure> basic = XMLInterface.GetEvents(Xml, EventKind.Basic);
            Assert.Equal(new[] { "pump.Leak", "pump.Blocked", "valve.StuckClosed" }, basic.Values.Select(f => f.FullName));
            // Without a kind every event is read, keyed by its id as a string; event "4" is a
            // normal, non-basic event.
            Assert.Equal(EventKind.Normal, XMLInterface.GetEvents(Xml)["4"].Kind);

            // Cut sets come back in file order, here one of size 1 and one of size 2.
            CutSet[] cutSets = XMLInterface.GetCutSets(Xml).ToArray();
            Assert.Equal(new[] { 1, 2 }, cutSets.Select(c => c.CutSetSize));
            Assert.Equal(new[] { "PowerLoss", "pump.Leak" }, cutSets[1].Failures.Select(f => f.FullName));

            // a cut set naming an event the table lacks stops the reading
            var unknown = XMLInterface.GetCutSets(Xml, basic);
            // GetCutSets reads lazily: the exception comes only when ToList enumerates the
            // sequence, not at the call. Event "4" fails here because the table passed in holds
            // basic events only.
            Assert.Equal("The cut set refers to the unknown event '4'.", Assert.Throws<Exception>(() => unknown.ToList()).Message);
        }

        [Fact]
        public void XmlInterface_ReadsTheUnavailabilityAlikeOnACommaLocale()
        {
            // The culture is saved so that the finally block can restore it for later tests in the
            // same thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting uses a comma as the decimal separator, and the file's numbers must
            // still come back as 0.5 and 0.25.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new[] { 0.5, 0.25 }, XMLInterface.GetCutSets(Xml).Select(c => c.Unavailability));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void CutSetSummary_ReadsNoHeadersOrUnavailabilitiesBackAsCutSetsOrFailures()
        {
            // A new workbook's first sheet serves as the summary sheet.
            Excel.Worksheet sheet = Excel.Workbooks.Add().Sheets[1];
            // With no cut sets only the header rows are written, and both readers must skip them
            // and return nothing.
            CutSetSummarySheet.Write(sheet, new List<CutSet>(), Dir);
            Assert.Empty(CutSetSummarySheet.GetCutSets(sheet));
            Assert.Empty(CutSetSummarySheet.GetFailures(sheet));

            // a cut set without failures: the data ends in the unavailability column
            CutSetSummarySheet.Write(sheet, new List<CutSet> { new CutSet { TopEvent = "No flow", CutSetSize = 0, Severity = "Critical", Unavailability = 0.5 } }, Dir);
            // With size 0 the row holds no failure names, so the unavailability cell must not be
            // read back as a failure.
            Assert.Empty(CutSetSummarySheet.GetFailures(sheet));
        }

        [Fact]
        public void Failure_SplitsItsNameChecksParameterNamesAndGivesItsValue()
        {
            // Component is the name up to the last dot. The parameter name puts "b" in front of
            // the last part, so "plant.pump.Leak" becomes "plant.pump.bLeak".
            var failure = new Failure { FullName = "plant.pump.Leak" };
            Assert.Equal("plant.pump", failure.Component);
            Assert.Equal("plant.pump.bLeak", failure.FullParameterName);
            // A name without a dot has no component, so the full parameter name is just "b" plus
            // the name.
            Assert.Equal("bPowerLoss", new Failure { FullName = "PowerLoss" }.FullParameterName);

            // A quoted name is accepted, and so is a name of letters, digits and underscore.
            failure.ParameterName = "'leak switch'";
            failure.ParameterName = "b_1";
            // A leading digit or a hyphen throws, and the rejected assignments leave the last
            // valid value "b_1" in place.
            Assert.Throws<ArgumentException>(() => failure.ParameterName = "1b");
            Assert.Throws<ArgumentException>(() => failure.ParameterName = "b-1");
            Assert.Equal("b_1", failure.ParameterName);

            // An inactive failure gives "false" whatever its times. An active one gives "true"
            // without times, "time >= on" with an on time, "time < off" with an off time, and both
            // joined by "and".
            Assert.Equal("false", new Failure { Active = false, OnTime = 1 }.ParameterValue);
            Assert.Equal("true", new Failure { Active = true }.ParameterValue);
            Assert.Equal("time >= 1.5", new Failure { Active = true, OnTime = 1.5 }.ParameterValue);
            Assert.Equal("time < 2", new Failure { Active = true, OffTime = 2 }.ParameterValue);
            Assert.Equal("time >= 1 and time < 2", new Failure { Active = true, OnTime = 1, OffTime = 2 }.ParameterValue);
        }

        [Fact]
        public void ModelicaCodeGenerator_WritesOneHelperTypePerComponentWithUniqueNames()
        {
            // The model already has a component called NewPump, so the generator must pick the
            // next free name, NewPump1.
            Model.AddComponent("NewPump");   // the name is taken in the model
            var generator = new ModelicaCodeGenerator(Model);

            // Add returns a short text of what it will do: a failure of a component leads to a new
            // model type for that component.
            Assert.Equal("Generate model NewPump1", generator.Add(new Failure { FullName = "pump.Leak" }));
            // A failure without a component becomes a parameter of the model itself, so it does
            // not appear in the helper code below.
            Assert.Equal("Generate failure parameter", generator.Add(new Failure { FullName = "PowerLoss", Active = true }));

            // Each new type sits in a Helper class and extends the component's old type, with one
            // parameter per failure whose default is false. Newlines are normalised so that the
            // expected text holds on every platform.
            Assert.Equal("class Helper\r\nmodel NewPump1 \"NewPump1\" extends Lib.Pump;\r\n"
                + "_iti_parameter Boolean bLeak=false \"Switch for pump.Leak event\" annotation(Dialog(tab=\"Failure Events\"));\r\n"
                + "end NewPump1;\r\nend Helper;\r\n", generator.GenerateModelicaCode().Replace(Environment.NewLine, "\r\n"));
            // No component lacked a type and no type is shared, so nothing is warned about.
            Assert.Empty(generator.CollectWarnings());
        }

        [Fact]
        public void ModelicaCodeGenerator_ReusesBooleansAndRefusesClashes()
        {
            // An existing Boolean parameter named like the failure parameter is reused rather than
            // generated again.
            Model.AddParameter("bPowerLoss", "false").Type = Host.AddType("Boolean", SimHost.SimEntity.Cls.ModType);
            // A Real parameter and a result under the name the failure would need are clashes that
            // throw "not a Boolean".
            Model.AddParameter("bSpeed", 1.0).Type = Host.AddType("Real", SimHost.SimEntity.Cls.ModType);
            Model.AddResult("bFlow");
            var generator = new ModelicaCodeGenerator(Model);

            Assert.Equal("Failure parameter exists", generator.Add(new Failure { FullName = "PowerLoss" }));
            Assert.Contains("not a Boolean", Assert.Throws<Exception>(() => generator.Add(new Failure { FullName = "Speed" })).Message);
            Assert.Contains("not a Boolean", Assert.Throws<Exception>(() => generator.Add(new Failure { FullName = "Flow" })).Message);
            generator.Add(new Failure { FullName = "pump.Leak" });
            // Adding the same failure a second time throws.
            Assert.Contains("more than once", Assert.Throws<Exception>(() => generator.Add(new Failure { FullName = "pump.Leak" })).Message);
        }

        [Fact]
        public void ModelicaCodeGenerator_WarnsOfMissingComponentsSubComponentsAndSharedTypes()
        {
            // pump2 has the same type as pump, so giving pump a new type raises the shared-type
            // case.
            Model.AddInstance("pump2", (SimHost.SimEntity)Host.Lookup("Lib.Pump"), 0, 0);
            ((SimHost.SimEntity)Model.Lookup("pump")).AddComponent("motor", Host.AddType("Lib.Motor"));
            var generator = new ModelicaCodeGenerator(Model);
            // The four failures cover a missing component, a sub-component, and two components of
            // one type; pump.Leak itself warns of nothing.
            foreach (string name in new[] { "tank.Leak", "pump.motor.Hot", "pump.Leak", "pump2.Leak" })
                generator.Add(new Failure { FullName = name });

            // Warnings come in the order the failures were added. Each names the parameters that
            // are skipped or the component that changes.
            Assert.Equal(new[]
            {
                "The model has no component 'tank'; the parameters bLeak are not generated.",
                "The type of the sub-component 'pump.motor' cannot be replaced; the parameters bHot are not generated.",
                "The component 'pump2' gets a new type, like another component of the type 'Lib.Pump'.",
            }, generator.CollectWarnings());
        }

        [Fact]
        public void Mapping_AnsweredNoToItsWarnings_LeavesModelAndSheetAlone()
        {
            // Builds the workbook from the sample result and connects it to the model, the usual
            // start of a mapping.
            Import();
            Connect();
            // Row 5 of the parameter sheet now names a component the model lacks, so the mapping
            // must warn.
            Sheet("Failure Parameters").Cells[5, 1] = "tank";   // a component the model lacks

            // The single warning is answered No, which must cancel the whole mapping.
            var shown = Press("buttonMapping", text => DialogResult.No);

            Assert.StartsWith("The model has no component 'tank'", Assert.Single(shown));
            // Nothing was written: no bPowerLoss parameter, pump keeps its type, and cell E1 of
            // the parameter sheet stays empty.
            Assert.Null(Model.Lookup("bPowerLoss"));
            Assert.Equal("Lib.Pump", ((SimHost.SimEntity)Model.Lookup("pump")).Type.Ident);
            Assert.Equal("", (string)Sheet("Failure Parameters").Cells[1, 5].Text);
        }

        [Fact]
        public void VariantsDocumentBuilder_KeepsEveryParameterInEveryVariant()
        {
            // Parameters are kept once each, so the second "a" is dropped. The variant sets b to
            // "time > 1".
            VariantsDocumentBuilder builder = VariantsDocumentBuilder.CreateDocument()
                .WithParameters(new[] { "a", "b", "a" })
                .WithVariant("time > 1", "b", "b");
            // A parameter added after the variant still gets a value in it.
            builder.WithParameter("c");

            // A variant naming x, which is not among the parameters, throws.
            Assert.Throws<ArgumentException>(() => builder.WithVariant("true", "c", "x"));
            VariantsDocument document = builder.WithResult(1, "flow", "l/min").Build();

            Assert.Equal(new[] { "a", "b", "c" }, document.Parameters.Select(p => p.Name));
            // Every parameter the variant does not set is filled with "false", including c, which
            // was added later.
            Assert.Equal(new[] { "a=false", "b=time > 1", "c=false" }, document.Variants.Single().Data.Select(d => d.Name + "=" + d.Value));
            Assert.Equal("flow", document.Results.Single().Name);
        }

        [Fact]
        public void Sheets_AreRecognisedByTheirOwnHeadersOnly()
        {
            // Import creates the summary and parameter sheets; three new sheets are added for a
            // cut set sheet, a variants sheet and an empty one.
            Import();
            Excel.Worksheet summary = Sheet("Cut Set Summary"), parameters = Sheet("Failure Parameters");
            Excel.Worksheet cutSet = Book.Sheets.Add(), variants = Book.Sheets.Add(), empty = Book.Sheets.Add();
            CutSetSheet.Write(cutSet, new[] { "pump.Leak" }, Dir);
            VariantsSheet.Write(variants, XMLInterface.GetCutSets(Xml).ToList(), new[] { 4 });

            var recognisers = new Func<Excel.Worksheet, bool>[] { CutSetSummarySheet.MatchesHeader, ParameterSheet.MatchesHeader, CutSetSheet.MatchesHeader, VariantsSheet.MatchesHeader };
            var sheets = new[] { summary, parameters, cutSet, variants, empty };
            // For sheet s, only recogniser s may answer true. The empty fifth sheet (s = 4) gets
            // false from all four, since r only runs from 0 to 3.
            for (int s = 0; s < sheets.Length; s++)
                Assert.Equal(Enumerable.Range(0, 4).Select(r => r == s).ToArray(), recognisers.Select(r => r(sheets[s])).ToArray());

            // a second parameter sheet: the active one decides, else none
            ParameterSheet.Write(Book.Sheets.Add(), XMLInterface.GetEvents(Xml).Values);
            // With two parameter sheets and neither one active, FindSheet cannot choose and throws
            // KeyNotFoundException.
            summary.Activate();
            Assert.Throws<KeyNotFoundException>(() => WorksheetUtilities.FindSheet(Book, ParameterSheet.MatchesHeader));
            parameters.Activate();
            // Once one of them is active, that sheet is the one returned.
            Assert.Same(parameters, WorksheetUtilities.FindSheet(Book, ParameterSheet.MatchesHeader));
            // When no sheet matches at all, a different exception is thrown:
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => WorksheetUtilities.FindSheet(Book, s => false));
        }

        [Fact]
        public void Connect_ListsTheOpenModelsAndSelectsTheActiveOne()
        {
            // A second open document gives the drop-down two entries.
            SimHost.SimDocument second = Host.Documents.Add("Valves");
            second.FullName = Path.Combine(Dir, "Valves.ism");
            // Model is made active so that Connect selects it.
            Model.Activate();

            Connect();

            var dropDown = (RibbonDropDown)Control("dropDownModel");
            // Each item's super tip holds a document's full path, in the host's order.
            Assert.Equal(new[] { Model.FullName, second.FullName }, dropDown.Items.Select(i => i.SuperTip));
            Assert.Equal(0, dropDown.SelectedItemIndex);
            // The screen tip shows only the selected model's file name.
            Assert.Equal("Model: Pumps.isx", dropDown.ScreenTip);

            // with no open model the list is emptied, then the warning comes
            Host.Quit();
            // A new host without documents means there is no model to list.
            var empty = new SimHost.SimApplication();
            var error = Assert.Throws<Exception>(() => new ConnectCommand(new ModelSelectorDropDown(dropDown)).FillModelSelector(empty));
            Assert.Equal("The simulation host has no open model.", error.Message);
            // The list and screen tip are cleared before the exception, so no entry of the earlier
            // host stays selectable.
            Assert.Empty(dropDown.Items);
            Assert.Equal("No model selected", dropDown.ScreenTip);
        }

        [Fact]
        public void Commands_ReportBadInputInAnErrorBox()
        {
            // Import of a file that isn't a fault-tree result: the box, and no workbook
            var import = Globals.Factory.GetRibbonFactory().CreateRibbonButton();
            // The command is bound to a new button with an input that returns the non-result file,
            // so the check fails before any workbook is made.
            new ImportCommand(new ExcelApplicationService(), new Input(WriteFile("other.xml", "<Results />"))).RegisterTo(import);
            Assert.Equal(new[] { "The file is not a HiP-HOPS results file." }, Press(import));
            // No workbook was created for the rejected file.
            Assert.Null(Book);

            Import();
            // Mapping before Connect reports the missing connection.
            Assert.Equal(new[] { "No connection to the simulation host." }, Press("buttonMapping"));
            Connect();
            ((RibbonDropDown)Control("dropDownModel")).SelectedItemIndex = -1;
            // With no drop-down entry selected, Commit asks for a model.
            Assert.Equal(new[] { "No model is selected. Connect to the simulation host and select a model." }, Press("buttonCommit"));
            // Sheet 2 is active rather than the summary, so the examine and variants commands
            // refuse.
            Book.Sheets[2].Activate();
            Assert.Equal(new[] { "Select the cut set summary sheet first." }, Press("buttonModelExamine"));
            Assert.Equal(new[] { "Select a variants sheet first." }, Press("buttonCreateVariantsDocument"));

            // Edit mode is checked before the command's own checks.
            Excel.CellEditMode = true;
            Assert.Equal(new[] { "A cell is being edited. Finish editing the cell first." }, Press("buttonVariantExamine"));
        }

        [Fact]
        public void CommitAll_ReportsEachBadCutSetSheetAndSavesTheOthers()
        {
            // Builds the cut set sheets for the tests that need them.
            PrepareCutSetSheets();
            Sheet("Cut Set Summary").Range["A4"].Select();
            // Examining row 4 again adds a third sheet, CutSet 3, and shows no message.
            Assert.Empty(Press("buttonModelExamine"));      // row 4 again: CutSet 3
            Sheet("CutSet 1").Cells[4, 2] = "yes";           // not a truth value
            Sheet("CutSet 2").Cells[4, 1] = "tank.Leak";     // not on the parameter sheet

            // "Save" questions are answered Yes; any other box gets OK.
            var shown = Press("buttonCommitAll", text => text.StartsWith("Save") ? DialogResult.Yes : DialogResult.OK);

            // The first shown message is skipped. The two errors follow in sheet order, one per
            // bad sheet, and the bad sheets are not saved.
            Assert.Equal(new[] { "'yes' in cell B4 is not TRUE or FALSE.", "The failure 'tank.bLeak' is not on the failure parameter sheet." }, shown.Skip(1));
            // Only the good sheet is written, as a model file in the CutSetAna folder.
            Assert.Equal(new[] { "CutSet 3.isx" }, Directory.GetFiles(Path.Combine(Dir, "CutSetAna")).Select(Path.GetFileName));
        }
    }
}
