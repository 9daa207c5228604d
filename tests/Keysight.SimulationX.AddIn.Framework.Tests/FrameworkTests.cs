/*
 * Tests the add-in framework against an in-process SimHost model that Model builds. The model has
 * one document with a time result, and a mass component with a scalar and an array parameter, a
 * two-element result and a hidden result; the document also has a connection. SupervisedSimApp and
 * SupervisedSimDoc must forward calls and events while the host lives, and throw SystemException
 * with a fixed message once it is gone. VarBrowser is driven through its private fields and
 * handlers by reflection. Panel is checked twice: with no host while the message loop is pumped,
 * and with a SupervisedSimApp written into its private field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Keysight.SimulationX.AddIn.Framework;
using SimHost;
using Xunit;
using FwPanel = Keysight.SimulationX.AddIn.Framework.Panel;
using States = Keysight.SimulationX.AddIn.Framework.SimulationXEnums.SimSolutionStates;

public class FrameworkTests
{
    /// <summary>
    /// Returns the application and hands the document out as well, so tests can raise events, set
    /// its solution state or close it directly on the host side.
    /// </summary>
    static SimApplication Model(out SimDocument doc)
    {
        var app = new SimApplication();
        doc = app.Documents.Add("Model1");
        doc.AddResult("t", "s", "time", new double[] { 0, 1 });
        SimEntity mass = doc.AddComponent("mass1", app.AddType("Mech.Mass"), "mass");
        mass.AddParameter("m", 2.0, "kg");
        mass.AddParameter("v0", new double[] { 1, 2 }, "m/s");
        mass.AddResult("x", "m", "position", new double[,] { { 0, 0 }, { 1, 2 } });
        // The hidden flag lets the browser tests check that hidden results are left out of the
        // tree.
        mass.AddResult("hidden", "m").SetProperty(SimulationXEnums.SimProperty.simIsHidden, 1);
        doc.AddConnection("Connection1");
        return app;
    }

    /// <summary>
    /// Reads a private instance field by name; a wrong name makes GetField return null, and the
    /// call then fails with NullReferenceException.
    /// </summary>
    static T Field<T>(object o, string name) =>
        (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// The method is looked up on VarBrowser whatever o is, and an exception thrown by the handler
    /// arrives wrapped in TargetInvocationException.
    /// </summary>
    static void Call(object o, string name, params object[] args) =>
        typeof(VarBrowser).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    [Fact]
    public void SupervisedSimApp_PassesCallsAndEvents_AndTurnsADeadHostIntoSystemException()
    {
        SimApplication app = Model(out SimDocument doc);
        var simX = new SupervisedSimApp(app);
        Assert.True(simX.IsValid());
        Assert.Equal("4.5.0", simX.Version);
        Assert.Equal("Model1", (string)simX.ActiveDocument.Name);
        Assert.Equal(2.0, (double)simX.Lookup("Model1.mass1.m").Value);
        // A path the model does not contain yields null rather than an exception.
        Assert.Null(simX.Lookup("$Program.Sim.Tools.Anything"));

        var seen = new List<string>();
        simX.AfterSimulation += d => seen.Add("sim " + ((dynamic)d).Name);
        // The handler sets cancel through the ref parameter, and the host reads that value back
        // when it decides whether to close.
        simX.BeforeCloseDocument += (object d, ref bool cancel) => cancel = true;
        doc.Start();
        Assert.False(doc.Close());           // the subscriber's cancel reaches the host
        Assert.Equal(new[] { "sim Model1" }, seen);

        // Quitting ends the host, so IsValid turns false and every later member access goes
        // through the dead-host path.
        app.Quit(false);
        Assert.False(simX.IsValid());
        var ex = Assert.Throws<SystemException>(() => simX.FullName);
        Assert.Equal("COM interface: communication error with the application.", ex.Message);
    }

    [Fact]
    public void SupervisedSimApp_DropsHostEventsOnceTheHostIsGone()
    {
        SimApplication app = Model(out SimDocument doc);
        var simX = new SupervisedSimApp(app);
        int heard = 0;
        simX.AfterCloseDocument += () => heard++;
        // While the host lives, closing the document reaches the subscriber once.
        doc.Close();
        Assert.Equal(1, heard);
        app.AfterSimulation.Raise(doc);      // no subscriber: nothing happens
        app.Quit(false);
        app.AfterCloseDocument.Raise();      // host gone: the wrapper drops it
        Assert.Equal(1, heard);
    }

    [Fact]
    public void SupervisedSimDoc_PassesCalls_AndTurnsADeadDocumentIntoSystemException()
    {
        Model(out SimDocument doc);
        var model = new SupervisedSimDoc(doc);
        Assert.Equal("Model1", model.Ident);
        Assert.Equal("kg", (string)model.Parameters["mass1.m"].Unit);
        // x was added as a two-by-two array and reports two elements.
        Assert.Equal(2, (int)model.Results["mass1.x"].ValueSize);
        model.Start();
        Assert.Equal((int)States.SimStopped, model.SolutionState);
        // Once the document is closed, the wrapper reports itself invalid and its members throw
        // the document variant of the message.
        model.Close(false);
        Assert.False(model.IsValid());
        Assert.Equal("COM interface: communication error with the document.",
            Assert.Throws<SystemException>(() => model.Name).Message);
        // a plain value is no document: the probe's binder error keeps its message
        Assert.StartsWith("Something went wrong: ", Assert.Throws<SystemException>(() => new SupervisedSimDoc(42).Saved).Message);
    }

    [Fact]
    public void VarBrowser_ListsTheTreeLazily_AndReturnsThePickedVariables()
    {
        SimApplication app = Model(out SimDocument doc);
        // With the flags false, true, true the tree lists results but not parameters: only x
        // appears under mass1. The preselection names mass1.x with element index 1.
        using (var browser = new VarBrowser(new SupervisedSimApp(app), new List<Tuple<string, int>> { Tuple.Create("mass1.x", 1) }, false, true, true))
        {
            var tree = Field<TreeView>(browser, "treeViewVar");
            var list = Field<ListView>(browser, "listView1");
            Assert.Equal("Variablenauswahl", browser.Text);
            // The tuple index is zero-based and the display is one-based, so index 1 shows as [2].
            Assert.Equal("mass1.x[2]", list.Items[0].Text);          // preselection shown with its subscript

            TreeNode root = tree.Nodes[0];
            Assert.Equal(new[] { "t", "mass1", "Connection1" }.OrderBy(s => s), root.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(s => s));
            TreeNode mass = root.Nodes["Model1.mass1"];
            // A placeholder child makes the node expandable without loading the component's
            // variables until it is opened.
            Assert.Equal("EmptyNode", mass.Nodes[0].Name);           // not loaded before it is opened
            mass.Expand();
            Assert.Equal(new[] { "x" }, mass.Nodes.Cast<TreeNode>().Select(n => n.Text));  // hidden one left out
            TreeNode x1 = mass.Nodes[0].Nodes[0];
            // The element node shows a one-based subscript but keeps the zero-based index in Tag:
            // x[1] carries 0.
            Assert.Equal(new object[] { "x[1]", 0 }, new object[] { x1.Text, x1.Tag });

            // Two double-clicks on x[1] add it only once. t has no elements and is added as a
            // whole, which makes three picks with the preselection.
            Call(browser, "treeViewVar_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(x1, MouseButtons.Left, 2, 0, 0));
            Call(browser, "treeViewVar_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(x1, MouseButtons.Left, 2, 0, 0));
            Call(browser, "treeViewVar_NodeMouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(root.Nodes["Model1.t"], MouseButtons.Left, 2, 0, 0));
            Assert.Equal("Ausgewählte Variablen: 3", Field<Label>(browser, "label1").Text);  // unique: x[1] once
            Call(browser, "buttonOK_Click", browser, EventArgs.Empty);
            // Vars keeps the preselection first, then the picks in click order; a variable picked
            // without an element gets -1.
            Assert.Equal(new[] { Tuple.Create("mass1.x", 1), Tuple.Create("mass1.x", 0), Tuple.Create("t", -1) }, browser.Vars);
        }
    }

    [Fact]
    public void VarBrowser_FilterKeepsMatchesOnly_AndParametersShowTheirElements()
    {
        SimApplication app = Model(out SimDocument doc);
        // With the flags true, false, true parameters are listed and results are not, so v0
        // appears and x does not.
        using (var browser = new VarBrowser(new SupervisedSimApp(app), new List<Tuple<string, int>> { Tuple.Create("mass1.v0", 1) }, true, false, true))
        {
            var tree = Field<TreeView>(browser, "treeViewVar");
            Assert.Equal("mass1.v0[2]", Field<ListView>(browser, "listView1").Items[0].Text);
            TreeNode mass = tree.Nodes[0].Nodes["Model1.mass1"];
            mass.Expand();
            TreeNode v0 = mass.Nodes["Model1.mass1.v0"];
            Assert.Equal(new[] { "v0[1]", "v0[2]" }, v0.Nodes.Cast<TreeNode>().Select(n => n.Text));

            // The filter "MASS" still matches mass1, so matching ignores case.
            Field<ToolStripTextBox>(browser, "toolStripTextBox1").Text = "MASS";
            // FillTree rebuilds the tree from the current filter text.
            browser.FillTree();
            TreeNode root = tree.Nodes[0];
            Assert.Equal(new[] { "mass1" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));   // connections need the exact name
            Assert.Equal(new[] { "m", "v0" }, root.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));  // filter opens all levels
        }
    }

    [Fact]
    public void Panel_Unconnected_RaisesNothingAndAllowsNothing()
    {
        using (var panel = new FwPanel())
        {
            int raised = 0;
            panel.Connected += (s, a) => raised++;
            panel.ActiveDocumentChanged += (s, a) => raised++;
            // Pumps the message loop for about 1.2 s so any connect attempt the panel makes gets
            // to run; with no host, none of them succeeds.
            DateTime end = DateTime.Now.AddMilliseconds(1200);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }  // connect attempts
            Assert.Equal(0, raised);
            Assert.Null(panel.Application);
            Assert.Null(panel.ActiveDocument);
            Assert.Equal(States.SimNoSolutionServer, panel.SolutionState);
            Assert.False(panel.CanStart() || panel.CanStop() || panel.CanReset());
            // With no host these calls must return without throwing.
            panel.Start(); panel.Stop(); panel.Reset();
        }
    }

    [Fact]
    public void Panel_Connected_FollowsTheSolutionState()
    {
        SimApplication app = Model(out SimDocument doc);
        using (var panel = new FwPanel())
        {
            // what Connect stores once it found the host
            typeof(FwPanel).GetField("simXApp", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, new SupervisedSimApp(app));
            // The Can methods follow the active document's solution state. Before the run only
            // Start is allowed; while running, only Stop. After a stop or a failure, Reset is
            // allowed.
            Assert.True(panel.CanStart());
            Assert.False(panel.CanStop() || panel.CanReset());
            doc.SolutionState = (int)States.SimRunning;
            Assert.True(panel.CanStop());
            Assert.False(panel.CanStart() || panel.CanReset());
            doc.SolutionState = (int)States.SimReady;
            // On the host, starting the document leaves it stopped, which the panel reports as
            // SimStopped.
            panel.Start();
            Assert.Equal(States.SimStopped, panel.SolutionState);
            Assert.True(panel.CanReset());
            panel.Reset();
            Assert.True(panel.CanStart());
            doc.SolutionState = (int)States.SimFailed;
            Assert.True(panel.CanReset());
            Assert.False(panel.CanStop());

            // The event arguments wrap the active document, whose members are reached through
            // dynamic casts.
            var args = new PanelEventArgs(panel.Application.ActiveDocument);
            Assert.Equal("Model1", (string)args.Document.Name);   // add-ins read the document late-bound
        }
    }
}
