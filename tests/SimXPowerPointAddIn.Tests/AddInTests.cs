/*
 * Tests the PowerPoint add-in. Each test builds a presentation with one slide, starts the add-in
 * and ribbon, and turns every Boolean setting off. It builds a model with visible, hidden and
 * protected parameters, results, components, a connection, two natural frequency modes and a
 * two-page result window, then presses Connect. Tests press ribbon buttons and drive the model
 * explorer pane, with dialogs answered on a timer that records message box texts. They then read
 * slides, tables and charts. The settings object and environment are process-wide, so test
 * parallelization is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SimHost;
using SimX39;
using SimXPowerPointAddIn;
using Xunit;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Settings = SimXPowerPointAddIn.Properties.Settings;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimXPowerPointAddIn.Tests
{
    /// <summary>The add-in in the stand-in presentation program, connected to a stand-in model.</summary>
    public class AddInTests : IDisposable
    {
        /// <summary>
        /// One fixed folder under the temp path, shared by every run.
        /// </summary>
        static readonly string root = Path.Combine(Path.GetTempPath(), "SimXPowerPointAddIn.Tests");

        /// <summary>
        /// Runs once, before the first instance, so that per-user files and the Mono registry land
        /// in the temp folder.
        /// </summary>
        static AddInTests()
        {
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("HOME", root);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", root);
        }

        readonly PowerPoint.Application powerPoint = new PowerPoint.Application();
        readonly PowerPoint.Presentation presentation;
        readonly ThisAddIn addIn;
        readonly RibbonPowerPoint ribbon;
        readonly SimApplication host = new SimApplication();
        readonly SimDocument doc;
        readonly SimEntity t, mass, x, spring;
        /// <summary>
        /// Texts of the message boxes that Answer closed during the test.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public AddInTests()
        {
            presentation = powerPoint.Presentations.Add();
            // The presentation's only slide. Import_CancelledAddsNothing relies on there being
            // just one.
            presentation.Slides.AddSlide(1, presentation.SlideMaster.CustomLayouts[2]);
            addIn = new ThisAddIn(new Microsoft.Office.Tools.Factory(), powerPoint);
            addIn.OnStartup();
            ribbon = new RibbonPowerPoint();
            ribbon.PerformLoad();
            // Each Boolean option declared on Settings is set to false, so saved values from
            // earlier tests do not carry over.
            foreach (PropertyInfo p in typeof(Settings).GetProperties().Where(p => p.PropertyType == typeof(bool) && p.DeclaringType == typeof(Settings)))
                p.SetValue(Settings.Default, false);

            doc = host.Documents.Add("Model1");
            doc.Comment = "Oscillator";
            doc.FullName = "/tmp/Oscillator.isx";
            doc.AddParameter("g", 9.81, "m/s2", "gravity");
            // h is hidden and p below is protected; both must be left out of parameter tables.
            doc.AddParameter("h", 1.0, "", "hidden").SetProperty(SimProperty.simIsHidden, 1);
            t = doc.AddResult("t", "s", "time", new double[] { 0, 1, 2, 3 });
            mass = doc.AddComponent("mass1", host.AddType("Mechanics.Mass"), "mass");
            mass.AddParameter("m", 2.0, "kg", "mass");
            mass.AddParameter("p", 1.0, "", "protected").SetProperty(SimProperty.simIsProtected, 1);
            x = mass.AddResult("x", "m", "position", new double[] { 0, 0.5, -0.2, 0.1 });
            spring = doc.AddComponent("spring1", host.AddType("Mechanics.Spring"), "spring");
            spring.AddParameter("k", 100.0, "N/m", "stiffness");
            doc.AddConnection("Connection1").AddParameter("r", 0.5, "m", "offset");
            // Real part -0.5 and imaginary part 2π make an oscillating mode of 1 Hz, since 2π / 2π
            // = 1.
            SimMode oscillating = doc.NaturalFrequencies.AddMode(-0.5, 2 * Math.PI);
            oscillating.AddDeviation("mass1.x", 1.0, 0.0);
            // This deviation is small enough to count as negligible and is left out of the
            // deviation table.
            oscillating.AddDeviation("spring1.dx", 0.00001, 0.0);
            oscillating.KineticEnergies.Add("mass1", 0.75);
            oscillating.PotentialEnergies.Add("spring1", 0.25);
            // A mode with no imaginary part is a real mode; its time constant is 1 / 2 = 0.5 s.
            doc.NaturalFrequencies.AddMode(-2.0, 0);
            SimResultWindow window = doc.AddResultWindow("Positions");
            window.AddPage("Page 1", x);
            window.AddPage("Page 2", t);

            // The host is handed over before Connect, so Connect finds a running tool.
            addIn.SimXApp = host;
            ribbon.buttonConnect.PerformClick();
        }

        /// <summary>
        /// xUnit makes a new instance per test, so the add-in is shut down after each one.
        /// </summary>
        public void Dispose() => addIn.OnShutdown();

        // ----- helpers -----

        List<PowerPoint.Slide> Slides => presentation.Slides.Cast<PowerPoint.Slide>().ToList();
        /// <summary>
        /// Copies the slide's shapes into a list so they can be indexed.
        /// </summary>
        static List<PowerPoint.Shape> Shapes(PowerPoint.Slide s) => s.Shapes.Cast<PowerPoint.Shape>().ToList();
        static string Text(PowerPoint.Table table, int row, int column) => table.Cell(row, column).Shape.TextFrame.TextRange.Text;
        /// <summary>
        /// Reads every column of one table row as text.
        /// </summary>
        static string[] Row(PowerPoint.Table table, int row) => Enumerable.Range(1, table.Columns.Count).Select(c => Text(table, row, c)).ToArray();
        /// <summary>
        /// The first slide of the active window's selection is where context-menu and chart inserts
        /// go.
        /// </summary>
        PowerPoint.Slide Current => powerPoint.ActiveWindow.Selection.SlideRange[1];

        /// <summary>Answers each form that opens while the returned timer runs (message boxes are recorded and closed).</summary>
        Timer Answer(Action<PropertiesReport> choose)
        {
            // The timer ticks every 50 ms while a form stays open, so done makes sure each form is
            // handled once.
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied, because closing a form changes OpenForms while it is being
                // walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && done.Add(f)).ToList())
                {
                    // With a choose action the options dialog is filled in and confirmed. With
                    // null it is cancelled.
                    if (f is PropertiesReport report && choose != null)
                    {
                        choose(report);
                        ((Button)report.AcceptButton).PerformClick();
                    }
                    else if (f is PropertiesReport cancelled)
                        ((Button)cancelled.CancelButton).PerformClick();
                    else
                    {
                        // A message box's text is taken from its private string fields, joined by
                        // spaces. This is how "not running" is found.
                        messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(fi => fi.FieldType == typeof(string)).Select(fi => fi.GetValue(f))));
                        f.Close();
                    }
                }
            };
            // Ticks run inside a modal dialog's message loop. Disposing the returned timer in a
            // using block stops the answering.
            timer.Start();
            return timer;
        }

        void Import(Action<PropertiesReport> choose)
        {
            // Import's options dialog is answered by choose; a null choose cancels the import.
            using (Answer(choose))
                ribbon.buttonImport.PerformClick();
        }

        ModelExplorer ShowExplorer()
        {
            // The toggle shows the pane for this presentation, and its control is the explorer.
            ribbon.toggleButtonModelExplorer.PerformClick();
            return (ModelExplorer)addIn.GetTaskPane(presentation).Control;
        }

        /// <summary>
        /// Reads a private instance field by name, such as the explorer's tree or tool strip.
        /// </summary>
        static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Checks a tree node as a mouse click does (the handler sees a user action).</summary>
        static void Check(ModelExplorer explorer, string key)
        {
            // Finds the node by key anywhere in the tree; Single throws if the key is missing or
            // found twice.
            TreeView tree = Get<TreeView>(explorer, "treeView1");
            TreeNode node = tree.Nodes.Find(key, true).Single();
            node.Checked = true;
            // Setting Checked alone does not pass ByMouse, so the handler is invoked again with
            // ByMouse to take the user path.
            explorer.GetType().GetMethod("treeView1_AfterCheck", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(explorer, new object[] { tree, new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
        }

        /// <summary>Opens the tree's context menu as a right click does.</summary>
        static void OpenContextMenu(ModelExplorer explorer, TreeView tree)
            => explorer.GetType().GetMethod("contextMenuStrip1_Opening", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(explorer, new object[] { tree.ContextMenuStrip, new System.ComponentModel.CancelEventArgs() });

        // ----- jobs -----

        [Fact]
        public void Connect_ListsTheOpenModelsAndFollowsTheHost()
        {
            // Items show the document's comment as label and carry its name as tag.
            Assert.Equal(new[] { "Oscillator" }, ribbon.dropDownModel.Items.Select(i => i.Label));
            Assert.Equal("Model1", ribbon.dropDownModel.SelectedItem.Tag);
            // After Connect the import and update buttons are enabled.
            Assert.True(ribbon.buttonImport.Enabled && ribbon.buttonUpdate.Enabled);

            // Opening this path runs the initializer, which sets the document's comment to
            // "Second".
            host.Files["/tmp/Second.ism"] = d => d.Comment = "Second";
            // The add-in follows the host's open event: the new model is listed and selected.
            SimDocument second = host.Documents.Open("/tmp/Second.ism");
            Assert.Equal(new[] { "Oscillator", "Second" }, ribbon.dropDownModel.Items.Select(i => i.Label));
            Assert.Equal("Second", ribbon.dropDownModel.SelectedItem.Tag);
            // A document added and closed again leaves the list as it was.
            host.Documents.Add("Model3").Close();

            // A second Connect must not subscribe to the host a second time, so one
            // AfterNewDocument handler remains.
            ribbon.buttonConnect.PerformClick(); // a second connect follows the events once
            Assert.Equal(1, host.AfterNewDocument.Count);
            second.Close();
            doc.Close();
            Assert.Empty(ribbon.dropDownModel.Items);
            // Once every model is closed the list is empty and import and update are disabled.
            Assert.False(ribbon.buttonImport.Enabled || ribbon.buttonUpdate.Enabled);
        }

        [Fact]
        public void Connect_WithoutARunningToolWarnsAndStaysUnconnected()
        {
            // With no host handed over, Connect finds no running tool.
            addIn.SimXApp = null;
            using (Answer(null))
                ribbon.buttonConnect.PerformClick();
            // The failed Connect leaves SimXApp null and shows the "not running" warning.
            Assert.Null(addIn.SimXApp);
            Assert.Contains(messages, m => m.Contains("not running"));
        }

        [Theory]
        [InlineData("DiagramView")]
        [InlineData("Parameters")]
        [InlineData("Results")]
        [InlineData("Frequencies")]
        [InlineData("ResultDiagrams")]
        public void Import_AddsTheSlidesOfEachOptionGroup(string group)
        {
            // Turns exactly one option group on and the rest off, so only that group's slides are
            // added.
            Import(d =>
            {
                d.IncludeDiagramView = group == "DiagramView";
                d.IncludeGlobalParameters = d.IncludeElementParameters = d.IncludeConnectionParameters = group == "Parameters";
                d.IncludeGlobalResults = d.IncludeElementResults = d.IncludeConnectionResults = group == "Results";
                d.IncludeFrequencies = d.DrawBars = group == "Frequencies";
                d.IncludeResultDiagrams = group == "ResultDiagrams";
            });
            // Skips the slide that was already there.
            List<PowerPoint.Slide> added = Slides.Skip(1).ToList();
            List<PowerPoint.Shape> first = added.Select(s => Shapes(s)[0]).ToList();
            switch (group)
            {
                case "DiagramView":
                    PowerPoint.Shape picture = Assert.Single(first);
                    Assert.Equal(PowerPoint.MsoShapeType.msoPicture, picture.Type);
                    // The picture is centred on a 720 by 540 point slide.
                    Assert.Equal((720 - picture.Width) / 2, picture.Left, 3); // centred on the slide
                    Assert.Equal((540 - picture.Height) / 2, picture.Top, 3);
                    // The temporary picture file is gone after the insert.
                    Assert.False(File.Exists(picture.PictureFile));
                    break;
                case "Parameters":
                    // Each table's alternative text "parameters:<name>" is the tag Update later
                    // uses to find it.
                    Assert.Equal(new[] { "parameters:Model1", "parameters:mass1", "parameters:spring1", "parameters:Connection1" }, first.Select(s => s.AlternativeText));
                    Assert.Equal(new[] { "Global Parameters", "mass1", "spring1", "Connection1" }, first.Select(s => Text(s.Table, 1, 1)));
                    break;
                case "Results":
                    // Row 2 holds the first result: t for the model, x for mass1. spring1 and
                    // Connection1 have no results, so their tables have only the header row.
                    Assert.Equal(new[] { "t", "x", null, null }, first.Select(s => s.Table.Rows.Count > 1 ? Text(s.Table, 2, 2) : null));
                    break;
                case "Frequencies":
                    // One frequencies table, then an owner-headed table for each of the two modes'
                    // deviation and energy tables.
                    Assert.Equal(new[] { "Number", "Owner", "Owner", "Owner", "Owner" }, first.Select(s => Text(s.Table, 1, 1)));
                    // The third added slide is the first mode's energy table, with bars for
                    // spring1 and mass1.
                    Assert.Equal(2, Shapes(added[2]).Count(s => s.Type == PowerPoint.MsoShapeType.msoAutoShape)); // energy bars
                    break;
                case "ResultDiagrams":
                    // Each result window page becomes one picture.
                    Assert.Equal(2, first.Count(s => s.Type == PowerPoint.MsoShapeType.msoPicture));
                    break;
            }
            Assert.Empty(messages);
        }

        [Fact]
        public void Import_CancelledAddsNothing()
        {
            // The option is on, but cancelling the dialog must still add no slide.
            Settings.Default.IncludeGlobalParameters = true;
            using (Answer(null))
                ribbon.buttonImport.PerformClick();
            Assert.Single(Slides);
        }

        [Fact]
        public void ReportOptions_AreKeptOnOkOnly()
        {
            Settings.Default.DrawBars = true;
            // Confirming the dialog stores all three options.
            using (Answer(d => { d.IncludeElementResults = true; d.IncludeFrequencies = true; d.DrawBars = true; }))
                ribbon.groupReporting.PerformDialogLauncherClick();
            Assert.True(Settings.Default.IncludeElementResults && Settings.Default.IncludeFrequencies && Settings.Default.DrawBars);

            // a new dialog starts from the kept options; the bars box follows the frequencies box
            bool barsEnabled = true, elementResults = false;
            // The second dialog starts from the kept options. Unticking frequencies disables the
            // bars box. This dialog is confirmed too, so frequencies off is stored.
            using (Answer(d => { elementResults = d.IncludeElementResults; d.IncludeFrequencies = false; barsEnabled = Get<CheckBox>(d, "checkBoxBars").Enabled; }))
                ribbon.groupReporting.PerformDialogLauncherClick();
            Assert.True(elementResults);
            Assert.False(barsEnabled);

            // The third dialog is cancelled, so the values from the second stay.
            using (Answer(null)) // cancelled: nothing changes
                ribbon.groupReporting.PerformDialogLauncherClick();
            Assert.False(Settings.Default.IncludeFrequencies);
            Assert.True(Settings.Default.IncludeElementResults);
        }

        [Fact]
        public void Update_WritesTheModelsNewValuesIntoTablesAndCharts()
        {
            // The parameter tables go to slides 2 and 3; the chart is placed on slide 1 directly.
            Import(d => d.IncludeGlobalParameters = d.IncludeElementParameters = true);
            var importer = new Importer();
            importer.CreateChart(Slides[0], "x", t, x);

            ((SimEntity)doc.Lookup("g")).Value = 10.0;
            ((SimEntity)mass.Parameters["m"]).Value = 5.0;
            // New model values must reach existing shapes through Update alone.
            x.Series = new double[] { 1, 2, 3, 4 };
            ribbon.buttonUpdate.PerformClick();

            // Row 1 is the merged header and row 2 the captions, so row 3 holds the first
            // parameter.
            Assert.Equal(new[] { "gravity", "g", "m/s2", "10" }, Row(Shapes(Slides[1])[0].Table, 3));
            Assert.Equal(new[] { "mass", "m", "kg", "5" }, Row(Shapes(Slides[2])[0].Table, 3));
            PowerPoint.Shape chart = Shapes(Slides[0])[0];
            // The tag names the x-axis result, then each curve, by path inside the model; Update
            // redraws the series from it.
            Assert.Equal("chart:t:mass1.x", chart.AlternativeText);
            PowerPoint.Series series = Assert.Single(chart.Chart.Series.Cast<PowerPoint.Series>());
            Assert.Equal(new double[] { 1, 2, 3, 4 }, (double[])series.Values);
            Assert.Equal("mass1.x", series.Name);
        }

        [Fact]
        public void Update_OfAModelNoLongerListedChangesNothing()
        {
            Import(d => d.IncludeGlobalParameters = true);
            ((SimEntity)doc.Lookup("g")).Value = 10.0;
            // The drop-down entry still shows the old comment, so Update finds no model for it and
            // the table keeps 9.81.
            doc.Comment = "Renamed"; // the list entry no longer names the model
            ribbon.buttonUpdate.PerformClick();
            Assert.Equal("9.81", Text(Shapes(Slides[1])[0].Table, 3, 4));
        }

        [Fact]
        public void ModelExplorer_ShowsTheModelTree()
        {
            ModelExplorer explorer = ShowExplorer();
            // Showing the explorer makes this presentation's pane visible.
            Assert.True(addIn.GetTaskPane(presentation).Visible);
            TreeView tree = Get<TreeView>(explorer, "treeView1");
            TreeNode model = Assert.Single(tree.Nodes.Cast<TreeNode>());
            // Order under the model: diagram view, the global result t, the components, the
            // connection, the frequency tables, then the result window.
            Assert.Equal(new[] { "diagramView", "Model1.t", "Model1.mass1", "Model1.spring1", "Model1.Connection1", "EFTable", "displWnd1" },
                model.Nodes.Cast<TreeNode>().Select(n => n.Name));
            Assert.Equal("Model1.mass1.x", model.Nodes["Model1.mass1"].Nodes.Cast<TreeNode>().Single().FullPath);
            // Each mode gets a deviation table node and an energy table node.
            Assert.Equal(new[] { "DeviationTable1", "EnergyTable1", "DeviationTable2", "EnergyTable2" }, model.Nodes["EFTable"].Nodes.Cast<TreeNode>().Select(n => n.Name));
            // One node per result window page, shown by its text.
            Assert.Equal(new[] { "Page 1", "Page 2" }, model.Nodes["displWnd1"].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // another presentation gets its own pane when its window activates
            PowerPoint.Presentation other = powerPoint.Presentations.Add();
            // Each presentation gets its own pane.
            Assert.NotSame(addIn.GetTaskPane(presentation), addIn.GetTaskPane(other));
            // The new presentation's pane is not shown, so the toggle shows unchecked.
            Assert.False(ribbon.toggleButtonModelExplorer.Checked);
        }

        [Fact]
        public void ModelExplorer_InsertsAParameterTableFromTheContextMenu()
        {
            ModelExplorer explorer = ShowExplorer();
            TreeView tree = Get<TreeView>(explorer, "treeView1");
            // The context menu inserts into the current slide for the selected node.
            tree.SelectedNode = tree.Nodes.Find("Model1.mass1", true).Single();
            tree.ContextMenuStrip.Items["cmdInsertParamTable"].PerformClick();
            PowerPoint.Shape table = Assert.Single(Shapes(Current));
            Assert.Equal("parameters:mass1", table.AlternativeText);
            // Row 3 is m; the protected p is left out.
            Assert.Equal(new[] { "mass", "m", "kg", "2" }, Row(table.Table, 3));

            tree.ContextMenuStrip.Items["cmdInsertResultTable"].PerformClick();
            // The result table shows x with its last value, 0.1.
            Assert.Equal(new[] { "position", "x", "m", "0.1" }, Row(Shapes(Current)[1].Table, 2));
        }

        [Fact]
        public void ModelExplorer_InsertsChartsOfTheCheckedResults()
        {
            ModelExplorer explorer = ShowExplorer();
            ToolStrip toolStrip = Get<ToolStrip>(explorer, "toolStrip1");
            Check(explorer, "Model1.mass1.x");
            // Yt needs one checked result; Yx needs two.
            Assert.True(toolStrip.Items["tsButtonNewChartYt"].Enabled);
            Assert.False(toolStrip.Items["tsButtonNewChartYx"].Enabled);

            // One result gives a new slide with its chart over t.
            toolStrip.Items["tsButtonNewChartYt"].PerformClick(); // one result: a new slide with its chart over t
            Assert.Equal(2, Slides.Count);
            PowerPoint.Shape chart = Assert.Single(Shapes(Slides[1]));
            Assert.Equal("chart:t:mass1.x", chart.AlternativeText);

            // With t also checked, Yx makes one chart of two results.
            Check(explorer, "Model1.t");
            toolStrip.Items["tsButtonNewChartYx"].PerformClick(); // two results: one chart of one over the other
            PowerPoint.Shape xy = Shapes(Current).Last();
            // The tag puts mass1.x first, as the x-axis, and the series is named "t/mass1.x".
            Assert.Equal("chart:mass1.x:t", xy.AlternativeText);
            Assert.Equal("t/mass1.x", xy.Chart.Series[1].Name);
        }

        [Fact]
        public void ModelExplorer_ContextMenuAfterARebuildInsertsTheSelectedElementsTable()
        {
            ModelExplorer explorer = ShowExplorer();
            TreeView tree = Get<TreeView>(explorer, "treeView1");
            tree.SelectedNode = tree.Nodes.Find("Model1.mass1", true).Single();
            // Toggling off and on builds the tree anew, so the node selected earlier belongs to
            // the old tree.
            ribbon.toggleButtonModelExplorer.PerformClick(); // off and on: the tree is built anew
            ribbon.toggleButtonModelExplorer.PerformClick();
            // The context menu opens once after the rebuild, before the new selection.
            OpenContextMenu(explorer, tree); // a right click

            tree.SelectedNode = tree.Nodes.Find("Model1.spring1", true).Single();
            OpenContextMenu(explorer, tree);
            Assert.True(tree.ContextMenuStrip.Items["cmdInsertParamTable"].Enabled);
            tree.ContextMenuStrip.Items["cmdInsertParamTable"].PerformClick();
            // The table belongs to the node selected in the new tree, spring1.
            Assert.Equal("parameters:spring1", Assert.Single(Shapes(Current)).AlternativeText);
        }

        [Fact]
        public void ModelExplorer_ContextMenuWithNoNodeSelectedOffersNoInserts()
        {
            ModelExplorer explorer = ShowExplorer();
            TreeView tree = Get<TreeView>(explorer, "treeView1");
            // With no selected node, the menu's insert entries are disabled.
            tree.SelectedNode = null;
            OpenContextMenu(explorer, tree);
            Assert.False(tree.ContextMenuStrip.Items["cmdInsertParamTable"].Enabled);
        }

        [Fact]
        public void ModelExplorer_ChartsTheCheckedResultsAfterARebuild()
        {
            ModelExplorer explorer = ShowExplorer();
            TreeView tree = Get<TreeView>(explorer, "treeView1");
            ToolStrip toolStrip = Get<ToolStrip>(explorer, "toolStrip1");
            // tsBtnCheck is pressed before the rebuild; the checks below act on the new tree.
            toolStrip.Items["tsBtnCheck"].PerformClick();
            tree.SelectedNode = tree.Nodes.Find("Model1.mass1", true).Single();
            ribbon.toggleButtonModelExplorer.PerformClick();
            ribbon.toggleButtonModelExplorer.PerformClick();
            Check(explorer, "Model1.t");
            Check(explorer, "Model1.mass1.x");
            // Two results checked after the rebuild still give one chart.
            toolStrip.Items["tsButtonNewChartYx"].PerformClick();
            Assert.Equal("chart:mass1.x:t", Assert.Single(Shapes(Current)).AlternativeText);
        }

        [Fact]
        public void ModelExplorer_InsertsParameterTablesOfTheCheckedElements()
        {
            ModelExplorer explorer = ShowExplorer();
            ToolStrip toolStrip = Get<ToolStrip>(explorer, "toolStrip1");
            toolStrip.Items["tsBtnCheck"].PerformClick();
            Check(explorer, "Model1.mass1"); // the element and its result x: only the element gets a table
            // The parameter table button is enabled once an element is checked.
            Assert.True(toolStrip.Items["tsButtonNewParamTable"].Enabled);

            toolStrip.Items["tsButtonNewParamTable"].PerformClick(); // a new slide with the table
            Assert.Equal(2, Slides.Count);
            Assert.Equal("parameters:mass1", Assert.Single(Shapes(Slides[1])).AlternativeText);
        }

        [Fact]
        public void ModelSelection_ActivatesTheChosenModel()
        {
            // A second model gives the drop-down two entries.
            SimDocument second = host.Documents.Add("Model2");
            second.Comment = "Second";
            // Choosing entry 0 makes the first model active in the host and in the ribbon.
            ribbon.dropDownModel.PerformSelectionChanged(0);
            Assert.Same(doc, host.ActiveDocument);
            Assert.Same(doc, ribbon.GetActiveDocument());
            // The super tip shows the chosen model's full path.
            Assert.Equal("/tmp/Oscillator.isx", ribbon.dropDownModel.SuperTip);
        }

        // ----- rules -----

        [Fact]
        public void ParametersTable_HeaderAndRowsPerEntityKind()
        {
            // Tables for the model and for mass1 are placed on the same slide.
            var importer = new Importer();
            importer.CreateParametersTable(Slides[0], "", doc);
            importer.CreateParametersTable(Slides[0], "", mass);
            List<PowerPoint.Shape> tables = Shapes(Slides[0]);
            // the model: "Global Parameters", hidden ones left out
            Assert.Equal(3, tables[0].Table.Rows.Count);
            // The header cells are merged, so all four read the same text.
            Assert.Equal(Enumerable.Repeat("Global Parameters", 4), Row(tables[0].Table, 1)); // merged header
            Assert.Equal(new[] { "Comment", "Name", "Unit", "Value" }, Row(tables[0].Table, 2));
            // The caption row is italic.
            Assert.Equal(Microsoft.Office.Core.MsoTriState.msoTrue, tables[0].Table.Cell(2, 1).Shape.TextFrame.TextRange.Font.Italic);
            // an element: its name, protected ones left out
            Assert.Equal(3, tables[1].Table.Rows.Count);
            // An element's table is headed by its name; its protected p is left out, leaving m
            // alone.
            Assert.Equal("mass1", Text(tables[1].Table, 1, 1));
            // the comment column doubled, taken from name and unit, given to value
            float w = tables[1].Width / 4;
            Assert.Equal(new[] { 2 * w, w / 2, w / 2, 2 * w }, Enumerable.Range(1, 4).Select(c => tables[1].Table.Columns[c].Width));
        }

        [Fact]
        public void FrequenciesTable_NumbersOscillatingAndRealModesApart()
        {
            // A third mode with real part -1 and imaginary part 4π, so 2 Hz.
            doc.NaturalFrequencies.AddMode(-1.0, 4 * Math.PI);
            // Runs the host's calculation; the table shows its result.
            doc.NaturalFrequencies.DoCalculation(false);
            new Importer().CreateFrequenciesTable(Slides[0], "", doc.NaturalFrequencies);
            PowerPoint.Table table = Shapes(Slides[0])[0].Table;
            // For -0.5 ± 2πi: |λ| = √(4π² + 0.25) ≈ 6.303. That gives 6.303 / 2π = 1.00316, 0.5 /
            // 6.303 = 0.0793267 and 1 / 0.5 = 2, the numbers in the row.
            Assert.Equal(new[] { "f1", "1", "1.00316", "0.0793267", "2" }, Row(table, 2));
            // The real mode gets its own numbering, T1, and only the last column: 1 / 2 = 0.5.
            Assert.Equal(new[] { "T1", "", "", "", "0.5" }, Row(table, 3));
            // The 2 Hz mode is f2, with 1 / 1 = 1 in the last column, so oscillating modes count
            // 1, 2 apart from the real ones.
            Assert.Equal(new[] { "f2", "2", "2.00632", "0.0793267", "1" }, Row(table, 4));
        }

        [Fact]
        public void DeviationAndEnergyTables_LeaveOutNegligibleRowsAndDrawBars()
        {
            doc.NaturalFrequencies.DoCalculation(false);
            dynamic mode = doc.NaturalFrequencies.Item(1);
            // A loss energy small enough to count as negligible.
            mode.LossEnergies.Add("damper1", 1e-13);
            var importer = new Importer();
            importer.CreateDeviationTable(Slides[0], "", mode, doc, false);
            PowerPoint.Table deviations = Shapes(Slides[0])[0].Table;
            // The header and mass1.x only; spring1.dx at 1e-5 is dropped.
            Assert.Equal(2, deviations.Rows.Count);
            Assert.Equal(new[] { "mass1.x", "1", "0" }, Row(deviations, 2));

            importer.CreateEnergyTable(Slides[0], "", mode, doc, true);
            List<PowerPoint.Shape> shapes = Shapes(Slides[0]);
            PowerPoint.Table energies = shapes[1].Table;
            // group totals (bold) then their items; a group with only negligible items keeps its total
            Assert.Equal(new[] { "WPot", "spring1", "WKin", "mass1", "WLoss" }, Enumerable.Range(2, 5).Select(r => Text(energies, r, 1)));
            // Values are trimmed before comparing.
            Assert.Equal(new[] { "0.25", "0.25", "0.75", "0.75" }, Enumerable.Range(2, 4).Select(r => Text(energies, r, 2).Trim()));
            Assert.Equal(Microsoft.Office.Core.MsoTriState.msoTrue, energies.Cell(2, 2).Shape.TextFrame.TextRange.Font.Bold);
            // bars: one per item, its width the value's share of the cell, green for potential, blue for kinetic
            List<PowerPoint.Shape> bars = shapes.Skip(2).ToList();
            // One bar per shown item: green for spring1's potential energy, blue for mass1's
            // kinetic.
            Assert.Equal(new[] { ColorTranslator.ToWin32(Color.Green), ColorTranslator.ToWin32(Color.Blue) }, bars.Select(b => b.Fill.ForeColor.RGB));
            PowerPoint.Cell barCell = energies.Cell(3, 3);
            // spring1 holds the whole potential total, 0.25 of all energy, so its bar is 0.25
            // times the cell's width less 10.
            Assert.Equal(0.25f * (barCell.Shape.Width - 10), bars[0].Width, 3);
            // The bar's left edge is the bar cell's left plus the widths of the first two columns.
            Assert.Equal(barCell.Shape.Left + energies.Columns[1].Width + energies.Columns[2].Width, bars[0].Left, 3);
            Assert.Equal("\n", barCell.Shape.TextFrame.TextRange.Text);
            // The bar cell holds just a newline at font size 3.
            Assert.Equal(3, barCell.Shape.TextFrame.TextRange.Font.Size);
        }

        [Fact]
        public void Chart_AxesAndLegendFollowTheCurveCount()
        {
            // v has two components per time step, so it draws as two curves.
            SimEntity v = mass.AddResult("v", "m/s", "velocity", new double[,] { { 0, 1 }, { 2, 3 }, { 4, 5 }, { 6, 7 } });
            var importer = new Importer();
            importer.CreateChart(Slides[0], "", t, x);
            importer.CreateChart(Slides[0], "", t, new List<dynamic> { x, v });
            List<PowerPoint.Shape> charts = Shapes(Slides[0]);

            PowerPoint.Chart one = charts[0].Chart;
            // One scalar curve has no legend; its name goes on the value axis.
            Assert.False(one.HasLegend); // one scalar curve: its name is on the axis
            PowerPoint.Axis time = one.Axes(PowerPoint.XlAxisType.xlCategory);
            // The time axis runs exactly from the first to the last t, 0 to 3.
            Assert.Equal(new[] { 0.0, 3.0 }, new[] { time.MinimumScale, time.MaximumScale });
            Assert.Equal("t[s]", time.AxisTitle.Text);

            PowerPoint.Chart two = charts[1].Chart;
            Assert.Equal("chart:t:mass1.x:mass1.v", charts[1].AlternativeText);
            // A vector's components are named with 1-based subscripts.
            Assert.Equal(new[] { "mass1.x", "mass1.v[1]", "mass1.v[2]" }, two.Series.Cast<PowerPoint.Series>().Select(s => s.Name));
            Assert.Equal(new double[] { 1, 3, 5, 7 }, (double[])two.Series[3].Values); // a vector's elements split apart
            // The second curve's axis title names it with its unit.
            Assert.Equal("mass1.v[m/s]", two.Axes(PowerPoint.XlAxisType.xlValue, PowerPoint.XlAxisGroup.xlSecondary).AxisTitle.Text);
            // With several curves the legend is shown at the top.
            Assert.Equal(PowerPoint.XlLegendPosition.xlLegendPositionTop, two.Legend.Position);
        }

        [Fact]
        public void Chart_PutsTheSecondCurvesComponentsOnTheSecondaryAxis_AlsoOnUpdate()
        {
            SimEntity v = mass.AddResult("v", "m/s", "velocity", new double[,] { { 0, 1 }, { 2, 3 }, { 4, 5 }, { 6, 7 } });
            var importer = new Importer();
            importer.CreateChart(Slides[0], "", t, new List<dynamic> { x, v });
            PowerPoint.Chart chart = Shapes(Slides[0])[0].Chart;
            // x is drawn on the primary axis, and both components of v on the secondary one.
            var groups = new[] { "xlPrimary", "xlSecondary", "xlSecondary" }; // x, then both components of v
            Assert.Equal(groups, chart.Series.Cast<PowerPoint.Series>().Select(s => s.AxisGroup.ToString()));
            // Update redraws the series, and the axis groups must survive it.
            importer.Update(doc);
            Assert.Equal(groups, chart.Series.Cast<PowerPoint.Series>().Select(s => s.AxisGroup.ToString()));
        }

        [Fact]
        public void Update_KeepsACurveTheModelLacksInTheTagAndDrawsTheOthers()
        {
            var importer = new Importer();
            importer.CreateChart(Slides[0], "", t, x);
            PowerPoint.Shape chart = Shapes(Slides[0])[0];
            // The tag now names a result the model does not have, ahead of mass1.x.
            chart.AlternativeText = "chart:t:mass1.gone:mass1.x";
            importer.Update(doc);
            // Update keeps the unknown name in the tag but draws only the curves it can find.
            Assert.Equal("chart:t:mass1.gone:mass1.x", chart.AlternativeText);
            Assert.Equal("mass1.x", Assert.Single(chart.Chart.Series.Cast<PowerPoint.Series>()).Name);
        }

        [Fact]
        public void Update_FindsTablesByTheirTagAndHeaders()
        {
            // a table of the user's own with the captions in row 1, tagged for mass1
            PowerPoint.Shape own = Slides[0].Shapes.AddTable(3, 3);
            own.AlternativeText = "parameters:mass1";
            // ToList runs the Select so that the three captions are actually written.
            new[] { "Name", "Value", "Unit" }.Select((h, i) => own.Table.Cell(1, i + 1).Shape.TextFrame.TextRange.Text = h).ToList();
            own.Table.Cell(2, 1).Shape.TextFrame.TextRange.Text = "m";
            // x is a result, not a parameter, so its row is kept as the user left it.
            own.Table.Cell(3, 1).Shape.TextFrame.TextRange.Text = "x"; // a result: not written
            own.Table.Cell(3, 2).Shape.TextFrame.TextRange.Text = "kept";
            // A table without a tag is left alone even if its captions match.
            PowerPoint.Shape untagged = Slides[0].Shapes.AddTable(2, 2);
            untagged.Table.Cell(1, 1).Shape.TextFrame.TextRange.Text = "Name";
            untagged.Table.Cell(2, 1).Shape.TextFrame.TextRange.Text = "m";

            new Importer().Update(doc);
            Assert.Equal(new[] { "m", "2", "kg" }, Row(own.Table, 2));
            Assert.Equal(new[] { "x", "kept", "" }, Row(own.Table, 3));
            Assert.Equal(new[] { "m", "" }, Row(untagged.Table, 2));
        }

        [Fact]
        public void HostLookup_AnswersNoLicenceEntryEvenByADocumentOfThatName()
        {
            // Looking up this document's own name gives null, while an ordinary document finds
            // itself by name.
            SimDocument licence = host.Documents.Add("$Program.Sim.Tools.Licence");
            Assert.Null(licence.Lookup(licence.Name));
            Assert.Same(doc, doc.Lookup("Model1"));
        }

        [Fact]
        public void FrequencyTitle_IsATimeConstantForRealModesElseTheFrequency()
        {
            // A real mode shows its time constant: for -2, 1 / 2 = 0.5 s. A zero mode gives 0
            // rather than an error.
            Assert.Equal(" T = 0.5 [s]", RibbonPowerPoint.GetFTitle(new SimMode(-2, 0)));
            Assert.Equal(" T = 0 [s]", RibbonPowerPoint.GetFTitle(new SimMode(0, 0)));
            // The frequency is the imaginary part over 2π, 2π / 2π = 1 Hz. The real part -1 is not
            // used, which would have given about 1.0126.
            Assert.Equal(" f = 1 [Hz]", RibbonPowerPoint.GetFTitle(new SimMode(-1, 2 * Math.PI)));
        }
    }
}
