/*
 * Presses the Excel add-in's ribbon buttons against a model built by Host.Model, which already
 * holds tStop and mass1.m, and checks what lands in the active worksheet and back in the model.
 * Parameter import is filtered by the options set through Host.Options around a click. Refresh and
 * Publish read the Name column and move values between the sheet and the model. Result tests write
 * series from the model or from package files made by Host.WritePackage, either whole or through
 * the task-pane explorers' trees. Message boxes are collected by Host.CloseMessageBoxes and file
 * dialogs answered by Host.PickFile.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using SimHost;
using SimX39;
using SimXExcelAddIn;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>The add-in's jobs, through the ribbon's buttons as a user presses them.</summary>
public class RibbonTests
{
    /// <summary>
    /// Validation lists are joined with the culture's list separator, so the expected lists are
    /// built with it rather than a fixed character.
    /// </summary>
    static string Sep => Thread.CurrentThread.CurrentCulture.TextInfo.ListSeparator;

    [Fact]
    public void ImportParameters_WritesTheRowsTheConfirmedOptionsLetThrough()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        SimEntity mass = (SimEntity)doc.Lookup("mass1");
        // n is turned from a real into an integer parameter by swapping its class, so
        // IncludeIntegers can filter it.
        SimEntity n = mass.AddParameter("n", 3, "", "count").OfferUnits();
        n.Classes.Remove(SimEntity.Cls.RealParameter);
        n.Classes.Add((int)SimEntityClass.simIntParameter);
        // Hidden, so it is expected only because IncludeInactive is set.
        mass.AddParameter("h", 1.0, "m", "hidden one").OfferUnits().SetProperty(SimProperty.simIsHidden, 1);
        // k sits one level down in sub, so FindRecursive = false keeps it out.
        mass.AddComponent("sub").AddParameter("k", 5.0, "N/m", "nested").OfferUnits();
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);

        // Options for this click: no search into sub, no integers, but inactive entries included.
        using (Host.Options(o => { o.FindRecursive = false; o.IncludeIntegers = false; o.IncludeInactive = true; }))
            ribbon.buttonImportParameters.PerformClick();

        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // Row 1 is the header, and each parameter row holds name, description, unit and value.
        // tStop comes first, then mass1's m and h. Row 5 stays empty because n and sub.k are
        // filtered out.
        Assert.Equal(new object[] { "Name", "Description", "Unit", "Value" }, Host.Row(sheet, 1, 4));
        Assert.Equal(new object[] { "tStop", "stop time", "s", 2.0 }, Host.Row(sheet, 2, 4));
        Assert.Equal(new object[] { "mass1.m", "mass", "kg", 2.0 }, Host.Row(sheet, 3, 4));
        Assert.Equal(new object[] { "mass1.h", "hidden one", "m", 1.0 }, Host.Row(sheet, 4, 4));
        Assert.Null(Host.Cell(sheet, 5, 1));
        // The unit cell gets a drop-down of the units the parameter offers, kg and g for mass1.m.
        Assert.Equal("kg" + Sep + "g", sheet.Cells[3, 3].Validation.Formula1);
    }

    [Fact]
    public void ImportParameters_Again_LeavesJustTheNewRows()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        SimEntity k = doc.AddParameter("k", 3, "", "count").OfferUnits();
        k.Classes.Remove(SimEntity.Cls.RealParameter);
        k.Classes.Add((int)SimEntityClass.simIntParameter);
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // Local helper: one import click with inactive entries included and the given integer
        // setting.
        void Import(bool integers)
        {
            using (Host.Options(o => { o.IncludeInactive = true; o.IncludeIntegers = integers; }))
                ribbon.buttonImportParameters.PerformClick();
        }

        Import(false);
        // The second import, with integers allowed, puts the top-level k on row 3.
        Import(true);
        Assert.Equal(new object[] { "k", "count", null, 3 }, Host.Row(sheet, 3, 4));
        // k has no unit, so its unit cell gets no list.
        Assert.Null(sheet.Cells[3, 3].Validation.Formula1);

        // Importing again without integers must drop k. Row 4 must end up empty, with no unit list
        // left on it.
        Import(false);
        Assert.Equal(new object[] { "tStop", "mass1.m", null }, new[] { 2, 3, 4 }.Select(r => Host.Cell(sheet, r, 1)));
        Assert.Null(sheet.Cells[4, 3].Validation.Formula1);
    }

    [Fact]
    public void ImportParameters_SkipsProtectedAlways_AndBooleansWithoutEnumerations()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        SimEntity mass = (SimEntity)doc.Lookup("mass1");
        // Protected, and expected to stay out even though IncludeInactive is set.
        mass.AddParameter("p", 1.0, "", "protected").OfferUnits().SetProperty(SimProperty.simIsProtected, 1);
        // A boolean made by swapping the class; its description starts with "=".
        SimEntity b = mass.AddParameter("b", true, "", "=on").OfferUnits();
        b.Classes.Remove(SimEntity.Cls.RealParameter);
        b.Classes.Add((int)SimEntityClass.simBoolParameter);
        SimEntity e = mass.AddParameter("e", "off", "", "mode").OfferUnits();
        e.Classes.Remove(SimEntity.Cls.RealParameter);
        e.Classes.Add((int)SimEntityClass.simEnumeration);
        // The enumeration's choices are the names in AlternativeList.
        e.AlternativeList.Add(new SimEntity("on", SimKind.Other));
        e.AlternativeList.Add(new SimEntity("off", SimKind.Other));
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;

        using (Host.Options(o => { o.IncludeInactive = true; }))
            ribbon.buttonImportParameters.PerformClick();
        // Without IncludeEnumerations neither b nor e is written, and p is left out in both
        // imports.
        Assert.Equal(new object[] { "tStop", "mass1.m", null }, new[] { 2, 3, 4 }.Select(r => Host.Cell(sheet, r, 1)));

        using (Host.Options(o => { o.IncludeInactive = true; o.IncludeEnumerations = true; }))
            ribbon.buttonImportParameters.PerformClick();
        // The "=on" description comes back with a leading space, so the cell holds text rather
        // than a formula. The boolean value reads "True" with a true/false list.
        Assert.Equal(new object[] { "mass1.b", " =on", null, "True" }, Host.Row(sheet, 4, 4));
        Assert.Equal(new object[] { "mass1.e", "mode", null, "off" }, Host.Row(sheet, 5, 4));
        Assert.Equal("true" + Sep + "false", sheet.Cells[4, 4].Validation.Formula1);
        // The enumeration's list comes from its alternatives, joined with the list separator.
        Assert.Equal("on" + Sep + "off", sheet.Cells[5, 4].Validation.Formula1);
        Assert.Null(Host.Cell(sheet, 6, 1));
    }

    [Fact]
    public void Refresh_ReadsKnownNamesFromTheModel_AndMarksUnknownOnesRed()
    {
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        sheet.Cells[1, 1] = "Name";
        sheet.Cells[2, 1] = "mass1.m";
        // The value 0.0 differs from the model's 2.0, so Refresh has to overwrite it.
        sheet.Cells[2, 4] = 0.0;
        sheet.Cells[3, 1] = "nope";
        sheet.Cells[4, 1] = "tStop";
        var boxes = new List<Form>();

        // Exactly one box is expected, reporting the unknown name nope.
        using (Host.CloseMessageBoxes(boxes))
            ribbon.buttonRefresh.PerformClick();

        Assert.Single(boxes);
        Assert.Equal(new object[] { "mass1.m", "mass", "kg", 2.0 }, Host.Row(sheet, 2, 4));
        Assert.Equal(new object[] { "tStop", "stop time", "s", 2.0 }, Host.Row(sheet, 4, 4));
        // Font colours are compared as OLE colour integers: the unknown name turns red while a
        // known one stays black.
        Assert.Equal(ColorTranslator.ToOle(Color.Red), (int)sheet.Cells[3, 1].Font.Color);
        Assert.Equal(ColorTranslator.ToOle(Color.Black), (int)sheet.Cells[2, 1].Font.Color);
    }

    [Fact]
    public void Publish_WritesChangedValuesBack_AndLeavesTheModelSaved()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        SimEntity s = ((SimEntity)doc.Lookup("mass1")).AddParameter("s", "\"abc\"", "", "name").OfferUnits();
        s.Classes.Remove(SimEntity.Cls.RealParameter);
        s.Classes.Add((int)SimEntityClass.simString);
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // The value column changes mass1.m from 2 to 5 and s from "abc" to xyz, while tStop keeps
        // its 2.
        object[,] rows = { { "Name", "Description", "Unit", "Value" }, { "mass1.m", "mass", "kg", 5.0 }, { "tStop", "stop time", "s", 2.0 }, { "mass1.s", "name", null, "xyz" } };
        sheet.Range[sheet.Cells[1, 1], sheet.Cells[4, 4]] = rows;

        ribbon.buttonPublish.PerformClick();

        // The changed number reaches the model as the string "5". tStop still holds the double
        // 2.0, which shows that an unchanged row is not written.
        Assert.Equal("5", ((SimEntity)doc.Lookup("mass1.m")).Value);
        Assert.Equal(2.0, ((SimEntity)doc.Lookup("tStop")).Value);
        // A string parameter gets its quotes back when written, and Publish leaves the document
        // saved.
        Assert.Equal("\"xyz\"", s.Value);
        Assert.True(doc.Saved);
        // After publishing, the sheet cell holds the model's text "5".
        Assert.Equal("5", Host.Cell(sheet, 2, 4));
    }

    [Fact]
    public void Publish_ANewRowWithoutDescriptionAndUnit_ThenRefresh_ReportNoError()
    {
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // The new row gives only a name and a value; description and unit stay null.
        object[,] rows = { { "Name", "Description", "Unit", "Value" }, { "tStop", null, null, 7.0 } };
        sheet.Range[sheet.Cells[1, 1], sheet.Cells[2, 4]] = rows;
        var boxes = new List<Form>();

        using (Host.CloseMessageBoxes(boxes))
        {
            ribbon.buttonPublish.PerformClick();
            ribbon.buttonRefresh.PerformClick();
        }

        // Neither the publish nor the refresh of the bare row opens a box, and the blank cells
        // stay blank.
        Assert.Empty(boxes);
        Assert.Equal(new object[] { "tStop", null, null, "7" }, Host.Row(sheet, 2, 4));
    }

    [Fact]
    public void Publish_ARowWhoseLookupFails_StillWritesTheRowsBelow()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        ((SimEntity)doc.Lookup("mass1")).AddParameter("v", null, "", "no value").OfferUnits();
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // mass1.v has no value, so publishing its row fails; the tStop row below must still be
        // written.
        object[,] rows = { { "Name", "Description", "Unit", "Value" }, { "mass1.v", "no value", null, 1.0 }, { "tStop", "stop time", "s", 7.0 } };
        sheet.Range[sheet.Cells[1, 1], sheet.Cells[3, 4]] = rows;
        var boxes = new List<Form>();

        using (Host.CloseMessageBoxes(boxes))
            ribbon.buttonPublish.PerformClick();

        // One box reports the failed row.
        Assert.Single(boxes);
        Assert.Equal("7", ((SimEntity)doc.Lookup("tStop")).Value);
    }

    [Fact]
    public void Publish_UnderACommaDecimalCulture_WritesAChangedValue()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        SimEntity x = doc.AddParameter("x", "1.5", "", "x").OfferUnits();
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        object[,] rows = { { "Name", "Description", "Unit", "Value" }, { "x", "x", null, 15.0 } };
        sheet.Range[sheet.Cells[1, 1], sheet.Cells[2, 4]] = rows;
        var culture = Thread.CurrentThread.CurrentCulture;
        // Under de-DE the decimal separator is a comma. The expected "15" shows the number is
        // still written correctly.
        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            ribbon.buttonPublish.PerformClick();
        }
        finally
        {
            // Restoring the culture in finally keeps later tests off de-DE even if the click
            // throws.
            Thread.CurrentThread.CurrentCulture = culture;
        }

        Assert.Equal("15", x.Value);
    }

    [Fact]
    public void Publish_WhileACellIsEdited_WarnsAndChangesNothing()
    {
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        sheet.Cells[2, 1] = "mass1.m";
        sheet.Cells[2, 4] = 5.0;
        // With Excel in cell edit mode, Publish must warn once and write nothing.
        excel.CellEditMode = true;
        var boxes = new List<Form>();

        using (Host.CloseMessageBoxes(boxes))
            ribbon.buttonPublish.PerformClick();

        Assert.Single(boxes);
        Assert.Equal(2.0, ((SimEntity)doc.Lookup("mass1.m")).Value);
    }

    [Fact]
    public void StartStopReset_FollowTheSolutionState()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);
        // Encodes the Enabled state of Start, Stop and Reset as 1 or 0, so "1,0,0" means only
        // Start can be pressed.
        Func<string> buttons = () => string.Join(",", new[] { ribbon.buttonStart, ribbon.buttonStop, ribbon.buttonReset }.Select(x => x.Enabled ? "1" : "0"));
        Assert.Equal("1,0,0", buttons());

        // Start runs the simulation to the stopped state before the click returns, leaving only
        // Reset enabled.
        ribbon.buttonStart.PerformClick();
        Assert.Equal(SimDocument.StateStopped, doc.SolutionState);
        Assert.Equal("0,0,1", buttons());

        ribbon.buttonReset.PerformClick();
        Assert.Equal("1,0,0", buttons());

        doc.SolutionState = SimDocument.StateRunning;
        // The state is changed outside the ribbon. Choosing the model again in the drop-down makes
        // the ribbon read the running state, leaving only Stop enabled.
        ribbon.dropDownModel.PerformSelectionChanged(0);
        Assert.Equal("0,1,0", buttons());
        ribbon.buttonStop.PerformClick();
        Assert.Equal("0,0,1", buttons());

        // The simulator is replaced by one that throws. Start then ends in the failed state, again
        // with only Reset enabled.
        app.Simulator = d => throw new InvalidOperationException("diverged");
        ribbon.buttonReset.PerformClick();
        ribbon.buttonStart.PerformClick();
        Assert.Equal(SimDocument.StateFailed, doc.SolutionState);
        Assert.Equal("0,0,1", buttons());
    }

    [Fact]
    public void ImportResults_FromTheModel_WritesTheRecordedSeries()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        doc.AddResult("t", "s", "time", new double[] { 0, 1, 2 });
        // v has no recorded data, so it gets no column.
        doc.AddResult("v", "m/s", "not recorded");
        // A 3x2 array of three time points and two components gives the columns F[1][N] and
        // F[2][N].
        doc.AddResult("F", "N", "force", new double[,] { { 1, 2 }, { 3, 4 }, { 5, 6 } });
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);

        ribbon.buttonImportResults.PerformClick();

        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        Assert.Equal(new object[] { "t[s]", "F[1][N]", "F[2][N]", null }, Host.Row(sheet, 1, 4));
        Assert.Equal(new object[] { 0.0, 1.0, 2.0 }, Host.Row(sheet, 2, 3));
        // Row 4 holds the third time point: t = 2 and F's last row, 5 and 6.
        Assert.Equal(new object[] { 2.0, 5.0, 6.0 }, Host.Row(sheet, 4, 3));
        Assert.Null(Host.Cell(sheet, 5, 1));
    }

    /// <summary>
    /// Each tuple gives name, unit, size, extra attributes and data. The GUID keeps each package
    /// file name unique.
    /// </summary>
    static string SavedModel() => Host.WritePackage("Saved" + Guid.NewGuid().ToString("N") + ".isx", null, "4.5",
        ("t", "s", "3", "", new[] { 0.0, 1, 2 }),
        ("Temp", "degC", "3", "UnitOffset=\"273.15\"", new[] { 293.15, 294.15, 295.15 }),
        ("y", "m", "3", "", new[] { 7.0, 8, 9 }));

    [Fact]
    public void ImportFromFile_WritesTheSeriesOfASavedModel()
    {
        string path = SavedModel();
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);

        using (Host.PickFile(path))
            ribbon.buttonImportFromFile.PerformClick();

        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        Assert.Equal(new object[] { "t[s]", "Temp[degC]", "y[m]" }, Host.Row(sheet, 1, 3));
        Assert.Equal(2.0, (double)Host.Cell(sheet, 4, 1));
        // Temp carries UnitOffset 273.15, so its last value, 295.15, is written as 22. The 9-digit
        // precision allows for the floating-point subtraction.
        Assert.Equal(22.0, (double)Host.Cell(sheet, 4, 2), 9);
        Assert.Equal(9.0, (double)Host.Cell(sheet, 4, 3));
    }

    [Fact]
    public void ImportFromFile_AlignsAShorterScalarSeriesAtTheBottomLikeAShorterVector()
    {
        // y has two values and F is two time points of two components, so both are one shorter
        // than t.
        string path = Host.WritePackage("Shorter" + Guid.NewGuid().ToString("N") + ".isx", null, "4.5",
            ("t", "s", "3", "", new[] { 0.0, 1, 2 }),
            ("y", "m", "2", "", new[] { 8.0, 9 }),
            ("F", "", "2,2", "", new[] { 81.0, 82, 91, 92 }));
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);

        using (Host.PickFile(path))
            ribbon.buttonImportFromFile.PerformClick();

        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // Shorter series are aligned to the bottom: row 2 holds only t, and y and F start on row
        // 3.
        Assert.Equal(new object[] { 0.0, null, null, null }, Host.Row(sheet, 2, 4));
        Assert.Equal(new object[] { 1.0, 8.0, 81.0, 82.0 }, Host.Row(sheet, 3, 4));
        Assert.Equal(new object[] { 2.0, 9.0, 91.0, 92.0 }, Host.Row(sheet, 4, 4));
    }

    [Fact]
    public void SelectFromFile_ImportsOnlyTheCheckedResults()
    {
        string path = SavedModel();
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);

        using (Host.PickFile(path))
            ribbon.buttonSelectFromFile.PerformClick();
        // The file explorer is a task pane tied to the workbook, and its controls are found by
        // name.
        CustomTaskPane pane = Globals.ThisAddIn.GetFileExplorer(excel.ActiveWorkbook);
        Assert.True(pane.Visible);
        var tree = (TreeView)pane.Control.Controls.Find("treeView1", true)[0];
        ToolStrip strip = (ToolStrip)pane.Control.Controls.Find("toolStrip1", true)[0];
        Assert.Equal(new[] { "t", "Temp", "y" }, tree.Nodes.Cast<TreeNode>().Select(x => x.Text));
        Excel.Worksheet sheet = excel.ActiveWorkbook.ActiveSheet;
        // A note in column B must survive the import.
        sheet.Cells[1, 2] = "note";
        // Turns on the tree's check boxes so results can be picked; only y is checked.
        strip.Items["btnCheckBoxes"].PerformClick();
        tree.Nodes["y"].Checked = true;
        strip.Items["btnImport"].PerformClick();

        // y goes to column A and the note in B1 stays.
        Assert.Equal(new object[] { "y[m]", "note" }, Host.Row(sheet, 1, 2));
        Assert.Equal(new object[] { 7.0, 8.0, 9.0 }, new[] { 2, 3, 4 }.Select(r => Host.Cell(sheet, r, 1)));
    }

    [Fact]
    public void SelectFromFile_ADraggedResultWithSeveralIndicesNamesEachColumnFromOne()
    {
        // F is 2x2 and M is 2x2x2. The first size counts rows, and the remaining indices name the
        // columns.
        string path = Host.WritePackage("Indexed.isx", null, "4.5",
            ("F", "", "2,2", "", new[] { 11.0, 12, 21, 22 }),
            ("M", "", "2,2,2", "", new[] { 111.0, 112, 121, 122, 211, 212, 221, 222 }));
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);

        using (Host.PickFile(path))
            ribbon.buttonSelectFromFile.PerformClick();

        CustomTaskPane pane = Globals.ThisAddIn.GetFileExplorer(excel.ActiveWorkbook);
        var tree = (TreeView)pane.Control.Controls.Find("treeView1", true)[0];
        // Drag data is headers first, with tab-separated columns and carriage-return-separated
        // rows. Each column is named with its full index: F[1] and F[2], and M[1,1] through
        // M[2,2].
        Assert.Equal("F[1]\tF[2]\r11\t12\r21\t22", Host.DragData(pane.Control, () => Host.Drag(tree, tree.Nodes["F"])));
        Assert.Equal("M[1,1]\tM[1,2]\tM[2,1]\tM[2,2]\r111\t112\t121\t122\r211\t212\t221\t222",
            Host.DragData(pane.Control, () => Host.Drag(tree, tree.Nodes["M"])));
    }

    [Fact]
    public void SelectFromModel_ShowsTheModelAndADraggedResultCarriesItsSeries()
    {
        SimApplication app = Host.Model(out SimDocument doc);
        doc.AddResult("x", "m", "position", new double[] { 1, 2, 3 });
        RibbonExcel ribbon = Host.Start(app, out Excel.Application excel);

        ribbon.buttonSelectFromModel.PerformClick();

        CustomTaskPane pane = Globals.ThisAddIn.GetModelExplorer(excel.ActiveWorkbook);
        Assert.True(pane.Visible);
        var tree = (TreeView)pane.Control.Controls.Find("treeView1", true)[0];
        TreeNode root = tree.Nodes[0];
        // The model's results come before its components under the root node.
        Assert.Equal(new[] { "x", "mass1" }, root.Nodes.Cast<TreeNode>().Select(x => x.Text));
        // the office program shows the pane, so its window exists
        object text = Host.DragData(pane.Control, () => Host.Drag(tree, root.Nodes[0]));
        // A scalar result drags as its header with unit, followed by one value per row.
        Assert.Equal("x[m]\r1\r2\r3", text);
    }

    [Fact]
    public void ModelExplorer_ContextMenu_OpensAfterTheTreeIsRebuilt_AndFollowsTheSelectedNode()
    {
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);
        ribbon.buttonSelectFromModel.PerformClick();
        var tree = (TreeView)Globals.ThisAddIn.GetModelExplorer(excel.ActiveWorkbook).Control.Controls.Find("treeView1", true)[0];
        ContextMenuStrip menu = tree.ContextMenuStrip;
        // Shows and closes the context menu, then reports whether cmdInsertParamTable was enabled
        // for the node selected at that moment.
        Func<bool> rightClick = () => { menu.Show(tree, Point.Empty); menu.Close(); return menu.Items["cmdInsertParamTable"].Enabled; };

        Assert.False(rightClick()); // the model itself
        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "mass1");
        Assert.True(rightClick());
        // After the tree is rebuilt by pressing the button again, and again with no node selected,
        // the entry is expected to be disabled.
        ribbon.buttonSelectFromModel.PerformClick();
        Assert.False(rightClick());
        tree.SelectedNode = null;
        Assert.False(rightClick());
    }
}
