/*
 * Drives the Word add-in end to end against a live Word instance. Each test builds a Word1, which
 * opens an empty document, starts the add-in and ribbon, fills a SimApplication with a small
 * oscillator model and presses Connect. Tests then act through ribbon buttons, the model
 * explorer's tree, context menu and toolbar, or call Importer directly. They read the outcome back
 * as Word tables, inline pictures and charts, found by a table's Descr tag or a chart's
 * alternative text. Dialogs are answered by a polling timer started before the button that opens
 * them, and report options are rewritten from Settings.Default at every import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SimHost;
using SimXWordAddIn;
using Xunit;
using Settings = SimXWordAddIn.Properties.Settings;
using Word = Microsoft.Office.Interop.Word;

// Globals (the add-in, the connected host) and the report settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimXWordAddIn.Tests
{
    /// <summary>The word processor with an empty document, the add-in started and connected to a stand-in model.</summary>
    sealed class Word1
    {
        public readonly Word.Application App = new Word.Application();
        public readonly Word.Document Document;
        public readonly ThisAddIn AddIn;
        public readonly RibbonWord Ribbon;
        public readonly SimApplication Sim = new SimApplication();
        public readonly SimDocument Model;
        /// <summary>
        /// T is the model-level time result with samples 0, 1, 2; X and V are mass1's position and
        /// velocity over the same three samples, so charts can pair them point for point.
        /// </summary>
        public readonly SimEntity T, Mass, X, V;

        public Word1()
        {
            // The empty document is created first; every table, picture and chart the tests look
            // for lands in it.
            Document = App.Documents.Add();
            // The add-in is built directly over this Application and started by hand with
            // OnStartup.
            AddIn = new ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), App);
            AddIn.OnStartup();
            Ribbon = new RibbonWord();
            // PerformLoad runs the ribbon's load handling before any of its buttons are clicked.
            Ribbon.PerformLoad();

            Model = Sim.Documents.Add("Model1");
            // The comment Oscillator is what the tests expect as the model's label in the ribbon
            // list and as the first line of the diagram view import.
            Model.Comment = "Oscillator";
            // Parameter comments feed the Comment column of parameter tables; g gives the row
            // gravity, g, m/s2, 9.81.
            Model.AddParameter("g", 9.81, "m/s2", "gravity");
            T = Model.AddResult("t", "s", "time", new double[] { 0, 1, 2 });
            Mass = Model.AddComponent("mass1", Sim.AddType("Mech.Mass"), "mass");
            Mass.AddParameter("m", 2.0, "kg", "mass");
            X = Mass.AddResult("x", "m", "position", new double[] { 0, 0.5, 1 });
            V = Mass.AddResult("v", "m/s", "velocity", new double[] { 1, 2, 3 });
            Model.AddConnection("Connection1", "link").AddParameter("r", 0.0, "m", "offset");
            // One mode with real part -0.5 and imaginary part 6.28, one deviation and one kinetic
            // energy entry, so the frequency import has a table of numbers and two Owner tables to
            // write.
            SimMode mode = Model.NaturalFrequencies.AddMode(-0.5, 6.28);
            mode.AddDeviation("mass1.x", 1.0, 120.0);
            mode.KineticEnergies.Add("mass1", 0.6);
            // Two pages, one per result, which the result-diagram import is expected to turn into
            // two pictures and the explorer into two child nodes.
            SimResultWindow window = Model.AddResultWindow("Window");
            window.AddPage("Page A", X);
            window.AddPage("Page B", V);

            // The host is assigned before Connect is clicked, so the click finds this model to
            // list.
            Globals.ThisAddIn.SimXApp = Sim;
            Ribbon.buttonConnect.PerformClick();
        }

        /// <summary>Ticks the named report options (all others off) and imports, pressing OK in the dialog.</summary>
        public void Import(params string[] options)
        {
            // Every setting is rewritten, not only the named ones, so options ticked by an earlier
            // test never carry over; a name that matches no setting is ignored, because the loop
            // walks the settings rather than the arguments.
            foreach (SettingsProperty p in Settings.Default.Properties) Settings.Default[p.Name] = options.Contains(p.Name);
            // The timer is started before the import click so it can find the dialog once it is
            // open; it polls every 50 ms.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                PropertiesReport dialog = Application.OpenForms.OfType<PropertiesReport>().FirstOrDefault();
                // Until a PropertiesReport form is among the open forms, each tick returns at
                // once; the timer is stopped before clicking so OK is pressed only once.
                if (dialog == null) return;
                timer.Stop();
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            Ribbon.buttonImport.PerformClick();
        }

        public ModelExplorer Explorer()
        {
            // Each click flips the toggle; tests click it twice in a row to hide and show the pane
            // again.
            Ribbon.toggleButtonModelExplorer.PerformClick();
            return (ModelExplorer)AddIn.GetTaskPane(Document).Control;
        }

        /// <summary>
        /// A fresh list on each call, in document order, so indexes such as Tables[0] follow
        /// position in the document.
        /// </summary>
        public List<Word.Table> Tables => Document.Tables.Cast<Word.Table>().ToList();
        /// <summary>
        /// Single throws when no table or more than one table carries the tag, so a duplicate tag
        /// also fails the test.
        /// </summary>
        public Word.Table Table(string descr) => Tables.Single(t => t.Descr == descr);
        public List<Word.InlineShape> Shapes(Word.WdInlineShapeType type)
            => Document.InlineShapes.Cast<Word.InlineShape>().Where(s => s.Type == type && !(bool)s.Range.Information[Word.WdInformation.wdWithInTable]).ToList();

        /// <summary>
        /// Word ends a cell's text with a paragraph mark and the end-of-cell mark; trimming both
        /// makes "9.81\r\a" compare as 9.81.
        /// </summary>
        public static string Text(Word.Cell cell) => cell.Range.Text.TrimEnd('\r', '\a');
        public static string[][] Rows(Word.Table table)
            => table.Rows.Cast<Word.Row>().Select(r => r.Cells.Cast<Word.Cell>().Select(Text).ToArray()).ToArray();
        /// <summary>A table's tag, or its first header cell when it has none.</summary>
        public static string Tag(Word.Table table) => table.Descr ?? "(" + Text(table.Cell(1, 1)) + ")";

        /// <summary>
        /// The first TreeView found in a depth-first walk of the control's children.
        /// </summary>
        public static TreeView Tree(Control c) => Descendants(c).OfType<TreeView>().First();
        /// <summary>
        /// Looks in the first ToolStrip only; the string indexer gives null when no item has that
        /// name.
        /// </summary>
        public static ToolStripItem Tool(Control c, string name) => Descendants(c).OfType<ToolStrip>().First().Items[name];
        /// <summary>
        /// Preorder walk: each child comes before its own descendants, to any depth.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        /// <summary>
        /// Reaches private event handlers by name through reflection; an unknown name makes
        /// GetMethod return null and Invoke fail with a NullReferenceException, and overloads of
        /// one name throw AmbiguousMatchException.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
            => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    public class WordAddInTests
    {
        // ----- jobs -----

        [Theory]
        [InlineData("IncludeDiagramView", "", 1)]
        [InlineData("IncludeGlobalParameters", "parameters:Model1", 0)]
        [InlineData("IncludeElementParameters", "parameters:mass1", 0)]
        [InlineData("IncludeConnectionParameters", "parameters:Connection1", 0)]
        [InlineData("IncludeGlobalResults", "results:Model1", 0)]
        [InlineData("IncludeElementResults", "results:mass1", 0)]
        [InlineData("IncludeConnectionResults", "results:Connection1", 0)]
        [InlineData("IncludeFrequencies", "(Number) (Owner) (Owner)", 0)]
        [InlineData("IncludeResultDiagrams", "", 2)]
        public void Import_AppendsWhatEachOptionGroupAsks(string option, string tables, int pictures)
        {
            // Each row ticks one option only. Tables are listed by tag in document order, so
            // (Number) (Owner) (Owner) means one untagged table headed Number followed by two
            // headed Owner; the diagram options add pictures instead: one for the diagram view,
            // one per result window page.
            var w = new Word1();
            w.Import(option);
            Assert.Equal(tables, string.Join(" ", w.Tables.Select(Word1.Tag)));
            Assert.Equal(pictures, w.Shapes(Word.WdInlineShapeType.wdInlineShapePicture).Count);
            // each picture in a paragraph of its own, below its title
            Assert.All(w.Shapes(Word.WdInlineShapeType.wdInlineShapePicture), s => Assert.Equal("\r\r", w.Document.Content.Text.Substring(s.Range.Start - 1, 2)));
            // The diagram view import opens with the model's comment as its title.
            if (option == "IncludeDiagramView") Assert.StartsWith("Oscillator\r", w.Document.Content.Text);
            // every page of a result window, counted from 1 as the host's Save takes them
            if (option == "IncludeResultDiagrams") Assert.StartsWith("Page A\r\r\rPage B\r", w.Document.Content.Text);
        }

        [Fact]
        public void Update_RefreshesParameterAndResultTablesAndChartsAfterAModelChange()
        {
            var w = new Word1();
            w.Import("IncludeElementParameters", "IncludeElementResults");
            // The chart is made directly by Importer, so Update has a chart over t and x to redraw
            // beside the imported tables.
            new Importer().CreateChart(w.Document, "x", w.T, w.X, true);
            ((SimEntity)w.Mass.Parameters["m"]).Value = 5.0;
            ((SimEntity)w.Mass.Parameters["m"]).Unit = "t";
            // x's last sample goes from 1 to 7, which the result table must reflect after Update.
            w.X.Series = new double[] { 0, 3, 7 };

            w.Ribbon.buttonUpdate.PerformClick();

            // The first data row holds m as comment, name, unit, value, now with unit t and value
            // 5.
            Assert.Equal(new[] { "mass", "m", "t", "5" }, Word1.Rows(w.Table("parameters:mass1"))[1]);
            // The fourth column of each result row is expected to hold the last sample: 7 for the
            // changed x, 3 for the unchanged v.
            Assert.Equal(new[] { "7", "3" }, Word1.Rows(w.Table("results:mass1")).Skip(1).Select(r => r[3]));
            // Series are counted from 1 in Word's object model.
            Word.Series series = w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart).Single().Chart.Series[1];
            Assert.Equal(new double[] { 0, 3, 7 }, (double[])series.Values);
        }

        [Fact]
        public void Explorer_ShowsTheModelAndInsertsTablesAtTheCursor()
        {
            var w = new Word1();
            // mass2 reuses the existing Mech.Mass type looked up by name, so both masses share one
            // type.
            SimEntity mass2 = w.Model.AddComponent("mass2", (SimEntity)w.Sim.Lookup("Mech.Mass"), "mass 2");
            byte[] png = System.IO.File.ReadAllBytes(PngFile());
            // The bytes are boxed into an object array, the form TreeItemPicture is assigned here.
            w.Mass.TreeItemPicture = mass2.TreeItemPicture = png.Cast<object>().ToArray();
            w.Document.Content.Text = "end";
            // The cursor is put at the very start, before the text end, so inserts at the cursor
            // land ahead of it.
            w.Document.Range(0, 0).Select();

            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            TreeNode root = tree.Nodes[0];
            // The root's children in the order the explorer is expected to list them; index 6 is
            // the result window.
            Assert.Equal(new[] { "Diagram View", "t", "mass1", "mass2", "Connection1", "Frequencies", "Window" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Page A", "Page B" }, root.Nodes[6].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // one picture per component type
            Assert.Equal(11, tree.ImageList.Images.Count);
            // mass2's node is expected to use the last of the 11 images.
            Assert.Equal(10, root.Nodes[3].ImageIndex);

            // mass1 gets a parameter table and Connection1 a result table, each chosen by
            // selecting its node and clicking the context menu item.
            tree.SelectedNode = root.Nodes[2];
            tree.ContextMenuStrip.Items["cmdInsertParamTable"].PerformClick();
            tree.SelectedNode = root.Nodes[4];
            tree.ContextMenuStrip.Items["cmdInsertResultTable"].PerformClick();

            // Tables come back in document order, so this string also fixes where the second
            // insert lands relative to the first.
            Assert.Equal("parameters:mass1 results:Connection1", string.Join(" ", w.Tables.Select(Word1.Tag)));
            Assert.StartsWith("mass1\rend", w.Document.Content.Text);
        }

        [Fact]
        public void ExplorerToolbar_ChartsTheCheckedResults()
        {
            var w = new Word1();
            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            TreeNode mass = tree.Nodes[0].Nodes[2];
            // This button switches the tree to checkboxes, which the assert just below confirms.
            Word1.Tool(explorer, "tsBtnCheck").PerformClick();
            Assert.True(tree.CheckBoxes);

            mass.Nodes[0].Checked = true; // x
            // Calling the handler with TreeViewAction.ByMouse makes it act as on a user's check.
            Word1.Call(explorer, "treeView1_AfterCheck", tree, new TreeViewEventArgs(mass.Nodes[0], TreeViewAction.ByMouse));
            // With a single result checked, the Yx button is expected to be off; Yt still charts x
            // against time.
            Assert.False(Word1.Tool(explorer, "tsButtonNewChartYx").Enabled);
            Word1.Tool(explorer, "tsButtonNewChartYt").PerformClick();

            // Checking the element is expected to check its results too, as the next assert shows
            // for v.
            mass.Checked = true; // and all below: x, v
            Word1.Call(explorer, "treeView1_AfterCheck", tree, new TreeViewEventArgs(mass, TreeViewAction.ByMouse));
            Assert.True(mass.Nodes[1].Checked);
            Word1.Tool(explorer, "tsButtonNewChartYt").PerformClick();
            Word1.Tool(explorer, "tsButtonNewChartYx").PerformClick();

            // Sorted so the order the charts were made in does not matter. In the Yt charts t
            // follows chart:, and in the Yx chart mass1.v takes that place, ahead of mass1.x.
            var charts = w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart).Select(s => s.AlternativeText).OrderBy(s => s);
            Assert.Equal(new[] { "chart:mass1.v:mass1.x", "chart:t:mass1.x", "chart:t:mass1.x:mass1.v" }, charts);
        }

        [Fact]
        public void Explorer_ContextMenuAfterARebuildInsertsTheSelectedElementsTable()
        {
            var w = new Word1();
            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            // mass1 is selected before the rebuild, so the later menu must follow the new
            // selection, not this one.
            tree.SelectedNode = tree.Nodes[0].Nodes[2]; // mass1
            w.Ribbon.toggleButtonModelExplorer.PerformClick(); // off and on: the tree is built anew
            w.Ribbon.toggleButtonModelExplorer.PerformClick();
            // The Opening handler is called directly, as a right click on the tree would.
            Word1.Call(explorer, "contextMenuStrip1_Opening", tree.ContextMenuStrip, new CancelEventArgs()); // a right click

            tree.SelectedNode = tree.Nodes[0].Nodes[3]; // Connection1
            Word1.Call(explorer, "contextMenuStrip1_Opening", tree.ContextMenuStrip, new CancelEventArgs());
            // After the rebuild the menu must enable the insert for Connection1 and insert that
            // element's table, not mass1's.
            Assert.True(tree.ContextMenuStrip.Items["cmdInsertParamTable"].Enabled);
            tree.ContextMenuStrip.Items["cmdInsertParamTable"].PerformClick();
            Assert.Equal("parameters:Connection1", string.Join(" ", w.Tables.Select(Word1.Tag)));
        }

        [Fact]
        public void ExplorerToolbar_ChartsTheCheckedResultsAfterARebuild()
        {
            var w = new Word1();
            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            // Checkboxes are switched on before the rebuild and must still work after it.
            Word1.Tool(explorer, "tsBtnCheck").PerformClick();
            tree.SelectedNode = tree.Nodes[0].Nodes[2]; // mass1
            w.Ribbon.toggleButtonModelExplorer.PerformClick();
            w.Ribbon.toggleButtonModelExplorer.PerformClick();
            // The node is read again after the rebuild, since the tree has been built anew.
            TreeNode mass = tree.Nodes[0].Nodes[2];
            mass.Checked = true; // x, v
            Word1.Call(explorer, "treeView1_AfterCheck", tree, new TreeViewEventArgs(mass, TreeViewAction.ByMouse));
            Word1.Tool(explorer, "tsButtonNewChartYx").PerformClick();
            Assert.Equal("chart:mass1.v:mass1.x", w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart).Single().AlternativeText);
        }

        [Fact]
        public void ExplorerToolbar_InsertsParameterTablesOfTheCheckedElements()
        {
            var w = new Word1();
            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            TreeNode mass = tree.Nodes[0].Nodes[2];
            Word1.Tool(explorer, "tsBtnCheck").PerformClick();
            mass.Checked = true; // the element and its results: only the element gets a table
            Word1.Call(explorer, "treeView1_AfterCheck", tree, new TreeViewEventArgs(mass, TreeViewAction.ByMouse));
            Word1.Tool(explorer, "tsButtonNewParamTable").PerformClick();
            // Only the element's table appears, even though its result nodes were checked along
            // with it.
            Assert.Equal("parameters:mass1", string.Join(" ", w.Tables.Select(Word1.Tag)));
        }

        [Fact]
        public void Connect_ListsTheHostsModelsAndFollowsItsDocumentEvents()
        {
            var w = new Word1();
            Assert.True(w.Ribbon.buttonImport.Enabled);
            // The Connect in Word1 enables import and selects the model, labeled by its comment.
            Assert.Equal("Oscillator", w.Ribbon.dropDownModel.SelectedItem.Label);

            // A model added to the host after connecting must show up in the list; each item's Tag
            // holds the document name.
            w.Sim.Documents.Add("Model2").Comment = "Second";
            Assert.Equal(new[] { "Model1", "Model2" }, w.Ribbon.dropDownModel.Items.Select(i => (string)i.Tag));

            // without a host the list empties and import and update are off
            Globals.ThisAddIn.SimXApp = null;
            // The private list refresh is called directly once the host is gone.
            Word1.Call(w.Ribbon, "UpdateDocumentList");
            Assert.Empty(w.Ribbon.dropDownModel.Items);
            Assert.False(w.Ribbon.buttonUpdate.Enabled);
        }

        [Fact]
        public void ReportOptions_AreKeptOnOkOnly()
        {
            var w = new Word1();
            // Starts from false so each pass can show whether the dialog's change was kept.
            Settings.Default.IncludeFrequencies = false;
            // First pass cancels and expects false to stay; second presses OK and expects true to
            // be stored.
            foreach (var (ok, expected) in new[] { (false, false), (true, true) })
            {
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    PropertiesReport dialog = Application.OpenForms.OfType<PropertiesReport>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    // The option is ticked in the dialog before it is closed, so only the button
                    // decides whether it sticks.
                    dialog.IncludeFrequencies = true;
                    ((Button)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
                };
                timer.Start();
                // The reporting group's dialog launcher opens the options dialog.
                w.Ribbon.groupReporting.PerformDialogLauncherClick();
                Assert.Equal(expected, Settings.Default.IncludeFrequencies);
            }
        }

        [Fact]
        public void TaskPanes_BelongToEachDocument_AndTheToggleFollowsTheActiveOne()
        {
            var w = new Word1();
            w.Explorer();
            // Explorer() has shown the pane of the first document.
            Assert.True(w.AddIn.GetTaskPane(w.Document).Visible);

            Word.Document second = w.App.Documents.Add();
            Assert.NotNull(w.AddIn.GetTaskPane(second));
            // A new document becomes active with its own pane hidden, so the toggle follows it and
            // is off.
            Assert.False(w.Ribbon.toggleButtonModelExplorer.Checked);

            w.Document.Activate();
            // Switching back to the first document brings the toggle back on.
            Assert.True(w.Ribbon.toggleButtonModelExplorer.Checked);
        }

        // ----- rules -----

        [Fact]
        public void ParameterTable_ListsOnlyVisibleOwnParametersUnderTaggedHeaders()
        {
            var w = new Word1();
            // Hidden and protected parameters are added so the table can show they are left out:
            // only g remains.
            w.Model.AddParameter("hidden", 1.0).SetProperty(SimEntity.Cls.PropHidden, 1);
            w.Model.AddParameter("protected", 1.0).SetProperty(SimEntity.Cls.PropProtected, 1);

            new Importer().CreateParametersTable(w.Document, "Title", w.Model, true);

            Word.Table table = w.Table("parameters:Model1");
            Assert.Equal(new[] { new[] { "Comment", "Name", "Unit", "Value" }, new[] { "gravity", "g", "m/s2", "9.81" } }, Word1.Rows(table));
            // Header cells also carry their column names as cell IDs.
            Assert.Equal(new[] { "Comment", "Name", "Unit", "Value" }, table.Rows[1].Cells.Cast<Word.Cell>().Select(c => c.ID));
            // Widths are in points, 450 in all, split 4:1:1:2 between Comment, Name, Unit and
            // Value.
            Assert.Equal(new[] { 225f, 56.25f, 56.25f, 112.5f }, table.Columns.Cast<Word.Column>().Select(c => c.Width));
            Assert.Equal(Word.WdBuiltinStyle.wdStyleTableLightShadingAccent1, table.Style);
            Assert.Equal("Title\r\r", w.Document.Content.Text);
        }

        [Fact]
        public void EnumerationValues_AreWrittenByName_BooleansInLowerCase()
        {
            var w = new Word1();
            SimEntity on = w.Mass.AddParameter("on", "True", "", "switch");
            // Marked as an enumeration with True and False as its alternatives, so its value is
            // written by name.
            on.Classes.Add((int)SimX39.SimEntityClass.simEnumeration);
            on.AlternativeList.Add(new SimEntity("True", SimKind.Other));
            on.AlternativeList.Add(new SimEntity("False", SimKind.Other));

            w.Import("IncludeElementParameters");
            // Row 2 because m fills row 1; the name True is expected to be written in lower case.
            Assert.Equal("true", Word1.Rows(w.Table("parameters:mass1"))[2][3]);

            on.Value = "False";
            w.Ribbon.buttonUpdate.PerformClick();
            Assert.Equal("false", Word1.Rows(w.Table("parameters:mass1"))[2][3]);
        }

        [Fact]
        public void Update_TouchesOnlyTablesAndChartsWithTagsItCanResolve()
        {
            var w = new Word1();
            var importer = new Importer();
            importer.CreateParametersTable(w.Document, "", w.Mass, true);
            // An extra segment on the tag makes it unresolvable, so Update must leave the table
            // alone: it still shows 2 although m is now 9.
            w.Table("parameters:mass1").Descr = "parameters:mass1:extra";
            importer.CreateChart(w.Document, "x", w.T, w.X, true);
            // A chart tag naming only the axis and no results.
            w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart)[0].AlternativeText = "chart:t";
            ((SimEntity)w.Mass.Parameters["m"]).Value = 9.0;

            importer.Update(w.Model);

            Assert.Equal("2", Word1.Rows(w.Table("parameters:mass1:extra"))[1][3]);
            // The chart keeps its one series instead of being redrawn empty.
            Assert.Equal(1, w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart)[0].Chart.Series.Count);
        }

        [Fact]
        public void Chart_PutsTheSecondResultsComponentsOnTheSecondaryAxis_AlsoOnUpdate()
        {
            var w = new Word1();
            // A two-column result: three samples with two components each, giving two series.
            SimEntity a = w.Mass.AddResult("a", "m/s2", "acceleration", new double[,] { { 0, 1 }, { 2, 3 }, { 4, 5 } });
            var importer = new Importer();
            importer.CreateChart(w.Document, "x", w.T, new List<dynamic> { w.X, a }, true);
            Word.Chart chart = w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart).Single().Chart;
            var groups = new[] { "xlPrimary", "xlSecondary", "xlSecondary" }; // x, then both components of a
            Assert.Equal(groups, chart.Series.Cast<Word.Series>().Select(s => s.AxisGroup.ToString()));
            // Update redraws the chart and must give the same axis groups again.
            importer.Update(w.Model);
            Assert.Equal(groups, chart.Series.Cast<Word.Series>().Select(s => s.AxisGroup.ToString()));
        }

        [Fact]
        public void Update_KeepsAResultTheModelLacksInTheDescriptionAndDrawsTheOthers()
        {
            var w = new Word1();
            var importer = new Importer();
            importer.CreateChart(w.Document, "x", w.T, w.X, true);
            Word.InlineShape chart = w.Shapes(Word.WdInlineShapeType.wdInlineShapeChart).Single();
            // The tag names mass1.gone, which the model does not have, ahead of mass1.x.
            chart.AlternativeText = "chart:t:mass1.gone:mass1.x";
            importer.Update(w.Model);
            Assert.Equal("chart:t:mass1.gone:mass1.x", chart.AlternativeText);
            // The tag is kept whole, but only x is drawn.
            Assert.Equal(1, chart.Chart.Series.Count);
        }

        [Fact]
        public void ModeTables_SkipTinyEntries_AndDrawBarsOnlyWhenAsked()
        {
            var w = new Word1();
            var mode = new SimMode(-1.0, 0.0);
            mode.AddDeviation("big", 0.5, 30.0);
            mode.AddDeviation("tiny", 0.00001, 0.0);
            mode.PotentialEnergies.Add("spring", 0.4);
            // 1e-15 is too small to get a row, though it still counts in the WPot total.
            mode.PotentialEnergies.Add("nothing", 1e-15);
            var importer = new Importer();

            // The flag after the model turns bars on: the first table is without them, the second
            // with them.
            importer.CreateDeviationTable(w.Document, "D", mode, w.Model, false, true);
            importer.CreateDeviationTable(w.Document, "D", mode, w.Model, true, true);
            importer.CreateEnergyTable(w.Document, "E", mode, w.Model, true, true);

            Word.Table plain = w.Tables[0], barred = w.Tables[1], energy = w.Tables[2];
            // The 0.00001 deviation is dropped, leaving only big.
            Assert.Equal(new[] { new[] { "Owner", "Abs", "Arg" }, new[] { "big", "0.5", "30" } }, Word1.Rows(plain));
            Assert.Equal(4, barred.Columns.Count);
            // The bar goes into a fourth column as a picture, centered in its cell.
            Assert.Equal(1, barred.Cell(2, 4).Range.InlineShapes.Count);
            Assert.Equal(Word.WdParagraphAlignment.wdAlignParagraphCenter, barred.Cell(2, 4).Range.ParagraphFormat.Alignment);
            // the group total keeps the hidden item
            Assert.Equal(new[] { new[] { "Owner", "Value", "" }, new[] { "WPot", "0.4", "" }, new[] { "spring", "0.4", "" } }, Word1.Rows(energy).Select(r => r.Select(c => c.Trim('\n')).ToArray()));
            // The group total row is bold.
            Assert.Equal(1, energy.Cell(2, 2).Range.Font.Bold);
            Assert.Equal(1, energy.Cell(3, 3).Range.InlineShapes.Count);
            // Energy bars sit in the third column and are left aligned, unlike the centered
            // deviation bars.
            Assert.Equal(Word.WdParagraphAlignment.wdAlignParagraphLeft, energy.Cell(3, 3).Range.ParagraphFormat.Alignment);
        }

        [Fact]
        public void FrequencyTable_LabelsTimeConstantsAndFrequenciesApart()
        {
            var w = new Word1();
            var freq = new SimNaturalFrequencies();
            // A mode with no imaginary part is listed as a time constant T1, the damped one as a
            // frequency f1.
            freq.AddMode(-2.0, 0.0);
            freq.AddMode(-0.5, 6.28);
            freq.DoCalculation(false);

            new Importer().CreateFrequenciesTable(w.Document, "F", freq, true);

            string[][] rows = Word1.Rows(w.Tables[0]);
            // 0.5 is 1 divided by 2, written in the fifth column with the other columns empty.
            Assert.Equal(new[] { "T1", "", "", "", "0.5" }, rows[1]);
            Assert.Equal("f1", rows[2][0]);
            // 0.999493 matches 6.28 divided by 2π.
            Assert.Equal("0.999493", rows[2][1]);
        }

        [Theory]
        [InlineData(-2.0, 0.0, " T = 0.5 [s]")]
        [InlineData(0.0, 0.0, " T = 0 [s]")]
        [InlineData(-0.5, 6.28, " f = 0.999493 [Hz]")]
        public void FTitle_ShowsTimeConstantOrDampedFrequency(double re, double im, string title)
        {
            // The expected titles fit T = -1/re for a real mode, so re = -2 gives 0.5; re = 0
            // gives 0 rather than a division by zero; otherwise f = im / 2π, so 6.28 gives
            // 0.999493.
            Assert.Equal(title, RibbonWord.GetFTitle(new SimMode(re, im)));
        }

        [Fact]
        public void ContextMenu_IsOfferedForElementsAndConnectionsOnly()
        {
            var w = new Word1();
            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            // Child 2 is mass1 and child 3 is Connection1, both offered; child 1 is the result t,
            // not offered.
            foreach (var (node, offered) in new[] { (2, true), (3, true), (1, false) })
            {
                tree.SelectedNode = tree.Nodes[0].Nodes[node];
                Word1.Call(explorer, "contextMenuStrip1_Opening", tree.ContextMenuStrip, new CancelEventArgs());
                Assert.Equal(offered, tree.ContextMenuStrip.Items["cmdInsertParamTable"].Enabled);
            }
        }

        [Fact]
        public void ContextMenu_WithNoNodeSelectedOffersNoInserts()
        {
            var w = new Word1();
            ModelExplorer explorer = w.Explorer();
            TreeView tree = Word1.Tree(explorer);
            // With no node selected the insert item must be disabled.
            tree.SelectedNode = null;
            Word1.Call(explorer, "contextMenuStrip1_Opening", tree.ContextMenuStrip, new CancelEventArgs());
            Assert.False(tree.ContextMenuStrip.Items["cmdInsertParamTable"].Enabled);
        }

        static string PngFile()
        {
            string file = System.IO.Path.GetTempFileName();
            // A blank 16 by 16 bitmap saved as PNG under a temporary file name, giving real image
            // bytes to read back.
            using (var bmp = new System.Drawing.Bitmap(16, 16)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            return file;
        }
    }
}
