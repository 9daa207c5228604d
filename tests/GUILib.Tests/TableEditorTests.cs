/*
 * Runs a non-modal TableEditor through the private click handlers, fields and chart mouse handlers
 * that it reaches by reflection, and checks the table literal that it writes back to MoText. Each
 * test opens the editor on a literal whose type has the units m and mm. It then edits the table
 * through the matrix view, the buttons, the clipboard, the diagram or the save dialog. Finally it
 * compares MoText with its line breaks removed. Application.DoEvents follows each show or click so
 * that queued window messages run before the assertions look at the result.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GUILib.ImportWizard;
using Xunit;

public class TableEditorTests
{
    /// <summary>
    /// Builds a Real table type whose dimension count is the length of the int array, and which is
    /// a curve only when it has two dimensions. The quantity has two units, so choosing mm
    /// multiplies the shown values by 1/0.001: for example, 2.5 m shows as 2500.
    /// </summary>
    private static ModelicaType Type(int dimensions)
    {
        var length = new Quantity();
        length.AddUnit("m", 1);
        length.AddUnit("mm", 0.001);
        return new ModelicaType { FullIdent = "M.tab", ValueType = EnumValueType.Real, IsCurve = dimensions == 2, DefaultValue = "0",
            Dimension = new DimensionRequirements(new int[dimensions]), Quantity = length, Unit = "m" };
    }

    /// <summary>Opens the editor (not modal) on a table literal.</summary>
    private static TableEditor Open(int dimensions, string moText)
    {
        var editor = new TableEditor { Type = Type(dimensions), MoText = moText };
        // Show keeps the test thread in control, where ShowDialog would block it; DoEvents lets
        // the form's load and layout run before the first edit.
        editor.Show();
        Application.DoEvents();
        return editor;
    }

    private static T Field<T>(object o, string name) { return Env.Field<T>(o, name); }

    private static void Click(TableEditor editor, string handler)
    {
        // Calls a private handler by name, with the editor as sender and empty arguments, as a
        // button click would. A wrong name makes GetMethod return null, and the Invoke call then
        // throws.
        typeof(TableEditor).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { editor, EventArgs.Empty });
        Application.DoEvents();
    }

    private static ModelicaMatricesView View(TableEditor editor) { return Field<ModelicaMatricesView>(editor, "dataTablesView"); }

    /// <summary>
    /// Removes CR and LF so that the assertions do not depend on the line breaks the editor puts
    /// into the literal.
    /// </summary>
    private static string Mo(TableEditor editor) { return editor.MoText.Replace("\r", "").Replace("\n", ""); }

    private static void ChooseUnit(TableEditor editor, string unit)
    {
        // Clicks the drop-down item whose text matches; First throws if no unit has that text.
        Field<UnitSelector>(editor, "unitSelector").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == unit).PerformClick();
    }

    [Fact]
    public void EditsCellsAndUnitsAndGivesTheTableLiteralBack()
    {
        using (var editor = Open(2, "{{0,0},{1,1},{2,4}}"))
        {
            // Row 1, column 1 changes from 1 to 2.5, so the second row becomes {1,2.5}.
            View(editor).SetCellValue(1, 1, 2.5);
            ChooseUnit(editor, "mm");
            Assert.Equal("mm", editor.Type.Unit);
            // Both columns are scaled, the argument column too: 1 m becomes 1000 and 2.5 m becomes
            // 2500.
            Assert.Equal("{{0,0},{1000,2500},{2000,4000}}", Mo(editor));
            ChooseUnit(editor, "m");
            // Switching back to m restores the edited values exactly, so the conversion loses
            // nothing on the way there and back.
            Assert.Equal("{{0,0},{1,2.5},{2,4}}", Mo(editor));
            editor.Close();
        }
    }

    [Fact]
    public void InsertsRemovesAndTransposesOnOnePage()
    {
        using (var editor = Open(2, "{{1,2},{3,4}}"))
        {
            var view = View(editor);
            // SelectCell takes page, row and column: this selects page 0, row 0, column 1.
            view.SelectCell(0, 0, 1);
            Click(editor, "buttonInsertRow_Click");
            // Each column is extrapolated one step backwards, 1−2 = −1 and 2−2 = 0.
            Assert.Equal("{{-1,0},{1,2},{3,4}}", Mo(editor));   // the new argument continues the first column's steps
            Click(editor, "buttonInsertColumn_Click");
            // The new column sits between the two old ones and gets their averages, for example
            // (1+2)/2 = 1.5.
            Assert.Equal("{{-1,-0.5,0},{1,1.5,2},{3,3.5,4}}", Mo(editor));   // new cells are interpolated
            // Row 0, column 1 is now the inserted row and the inserted column, so the two removals
            // take back exactly the two insertions.
            view.SelectCell(0, 0, 1);
            Click(editor, "buttonRemoveColumns_Click");
            Click(editor, "buttonRemoveRows_Click");
            Assert.Equal("{{1,2},{3,4}}", Mo(editor));
            Click(editor, "buttonTranspose_Click");
            Assert.Equal("{{1,3},{2,4}}", Mo(editor));

            // a right click on the first column header, as the window system sends it, opens the sort menu
            var grid = Field<DataGridView>(view, "dataGridView1");
            // Row −1 of GetCellDisplayRectangle is the header row, so this clicks the header of
            // column 0.
            Env.RightClick(grid, grid.GetCellDisplayRectangle(0, -1, false));
            Application.DoEvents();
            var menu = Field<ContextMenuStrip>(view, "contextMenuStrip1");
            Assert.True(menu.Visible);
            var sortDescending = Field<ToolStripMenuItem>(view, "menuItemSortRowsDescending");
            Assert.True(sortDescending.Visible && sortDescending.Enabled);
            sortDescending.PerformClick();
            menu.Close();
            // The sort orders the rows by the first column in descending order: 2 before 1.
            Assert.Equal("{{2,4},{1,3}}", Mo(editor));
            Click(editor, "buttonTranspose_Click");   // reads the current cell, which the sort restored
            Assert.Equal("{{2,1},{4,3}}", Mo(editor));
            editor.Close();
        }
    }

    [Fact]
    public void PagesAreInsertedRemovedTransposedAndSortedTogether()
    {
        using (var editor = Open(3, "{{{3,1},{1,2}},{{5,6},{7,8}}}"))
        {
            var view = View(editor);
            var grid = Field<DataGridView>(view, "dataGridView1");
            // The column widths shown for page 0, kept to compare after switching pages.
            var widths = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width).ToArray();
            Assert.Equal(2, view.PageCount);
            view.SelectCell(1, 0, 0);
            Assert.Equal(widths, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width));   // sized to its cells as page 1
            Click(editor, "buttonInsertPage_Click");
            Assert.Equal(3, view.PageCount);
            // SetCellValue takes row, column and value, and writes into the page that is shown at
            // the time.
            view.SetCellValue(0, 0, 42);   // the new page is shown, and the edit lands in it
            // The empty page is inserted at the selected index 1, and the old page 1 moves to
            // index 2.
            Assert.Equal("{{{3,1},{1,2}},{{42,0},{0,0}},{{5,6},{7,8}}}", Mo(editor));
            // a user who looks at the last page and back at the new one, then removes it: the page now at its index is shown
            view.SelectCell(2, 0, 0);
            view.SelectCell(1, 0, 0);
            Click(editor, "buttonRemovePage_Click");
            Assert.True(grid.Visible);
            // The former page 2 {{5,6},{7,8}} is now at index 1, so its first cell is shown.
            Assert.Equal(5.0, view.GetCellValue(0, 0));
            Click(editor, "buttonTranspose_Click");
            // Transpose changes only the page that is shown; page 0 stays as it is.
            Assert.Equal("{{{3,1},{1,2}},{{5,7},{6,8}}}", Mo(editor));
            view.SelectCell(0, 0, 0);
            // Selects the parameterless overload of the private Sort and calls it with page 0
            // shown.
            typeof(ModelicaMatricesView).GetMethod("Sort", BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null).Invoke(view, null);
            // Page 0 is sorted ascending by its first column, so the rows 3,1 and 1,2 swap places;
            // page 1 keeps its values.
            Assert.Equal("{{{1,2},{3,1}},{{5,7},{6,8}}}", Mo(editor));
            editor.Close();
        }
    }

    [Fact]
    public void PastesTabSeparatedTextAtTheSelectedCell()
    {
        using (var editor = Open(2, "{{0,0},{1,1},{2,4}}"))
        {
            // Three tab-separated rows, each ending in a newline, pasted below the selected cell
            // of a table with three rows.
            Clipboard.SetText("7\t8\n9\t10\n11\t12\n");
            View(editor).SelectCell(0, 1, 0);
            Click(editor, "buttonPaste_Click");
            // The paste starts at row 1, column 0: the first two clipboard rows replace rows 1 and
            // 2, and the third has no row to go into.
            Assert.Equal("{{0,0},{7,8},{9,10}}", Mo(editor));   // rows beyond the table are dropped
            editor.Close();
        }
    }

    [Fact]
    public void ReadsMatlabConcatenationAndLogsPagesThatDoNotFit()
    {
        using (var editor = Open(2, "[1, 2; 3, 4]"))
        {
            // The semicolon separates rows and the commas separate the cells in a row.
            Assert.Equal("{{1,2},{3,4}}", Mo(editor));
            editor.Close();
        }
        var fixedPages = Type(3);
        // The first dimension of the type is 1, so a literal with two pages cannot fit.
        fixedPages.Dimension = new DimensionRequirements(new[] { 1, 0, 0 });
        // The logger is reset before the step so that the error count covers only this literal,
        // and reset again after it so that later tests do not see the error.
        GUILib.Logger.DefaultInstance.Reset();
        // The editor is never shown: setting MoText alone parses the literal and logs the error.
        var editor2 = new TableEditor { Type = fixedPages, MoText = "{{{1}},{{2}}}" };
        Assert.Equal(1, GUILib.Logger.DefaultInstance.ErrorCount);
        // Only the first page is kept.
        Assert.Equal("{{{1}}}", Mo(editor2));
        GUILib.Logger.DefaultInstance.Reset();
        editor2.Dispose();
    }

    [Fact]
    public void DraggingAPointInTheDiagramEditsTheTableAndZoomCanBeUndone()
    {
        using (var editor = Open(2, "{{0,0},{1,1},{2,4}}"))
        {
            // the style saved by an earlier editor (e.g. CurveConstant) would draw over the row number
            Field<ComboBox>(editor, "comboBoxPresentation").SelectedIndex = (int)EnumDiagramStyle.Curve;
            var diagram = Field<ModelicaMatrixDiagramView>(editor, "diagramView");
            var chart = Field<System.Windows.Forms.DataVisualization.Charting.Chart>(diagram, "msChart2D");
            var area = chart.ChartAreas[0];
            // Turns data coordinates into pixels with the axis scales, and calls a private chart
            // mouse handler of the diagram view with them.
            Action<string, double, double> mouse = (handler, x, y) =>
                typeof(ModelicaMatrixDiagramView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(diagram, new object[] {
                    chart, new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(area.AxisX.ValueToPixelPosition(x)), (int)Math.Round(area.AxisY.ValueToPixelPosition(y)), 0) });

            // pick the point (1, 1) and drag it to (1.5, 3)
            mouse("msChart2D_MouseDown", 1, 1);
            // The point with x = 1 is the second point, index 1.
            Assert.Equal(1, diagram.SelectedXIndex);
            mouse("msChart2D_MouseMove", 1.5, 3);
            mouse("msChart2D_MouseUp", 1.5, 3);
            // a moved argument re-sorts the rows 100 ms later
            for (var until = DateTime.Now.AddMilliseconds(400); DateTime.Now < until; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
            // Splitting on "},{" makes element 1 the second row, "1.5,3". Element 0 still starts
            // with the opening braces.
            var row = Mo(editor).Split(new[] { "},{" }, StringSplitOptions.None)[1].Split(',').Select(double.Parse).ToArray();
            // The drag goes through rounded pixels, so the values are compared to one decimal
            // place.
            Assert.Equal(1.5, row[0], 1);
            Assert.Equal(3.0, row[1], 1);

            // The visible x range before zooming, used to check that UndoZoom gives it back.
            var fullView = area.AxisX.ScaleView.ViewMaximum - area.AxisX.ScaleView.ViewMinimum;
            // in zoom mode, drag a box from x=0.2 to x=1.2; the chart repaints while the box is dragged
            diagram.EnableZooming = true;
            foreach (var step in new[] { Tuple.Create("OnMouseDown", 0.2), Tuple.Create("OnMouseMove", 0.7), Tuple.Create("OnMouseUp", 1.2) })
            {
                // Calls the chart's own protected mouse methods, which handle the zoom box, unlike
                // the diagram's handlers used above.
                chart.GetType().GetMethod(step.Item1, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chart, new object[] {
                    new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(area.AxisX.ValueToPixelPosition(step.Item2)), (int)Math.Round(area.AxisY.ValueToPixelPosition(1)), 0) });
                chart.Refresh();
            }
            Assert.Equal(0.2, area.AxisX.ScaleView.ViewMinimum, 1);
            Assert.Equal(1.2, area.AxisX.ScaleView.ViewMaximum, 1);
            Assert.True(area.AxisX.ScrollBar.IsVisible);
            Assert.True(diagram.EnableZooming);   // zoom mode stays on after the chart repaints
            diagram.UndoZoom();
            Assert.False(area.AxisX.ScrollBar.IsVisible);
            // UndoZoom hides the scroll bar again and restores the full range.
            Assert.Equal(fullView, area.AxisX.ScaleView.ViewMaximum - area.AxisX.ScaleView.ViewMinimum);
            editor.Close();
        }
    }

    [Fact]
    public void EditingTheXColumnMovesThePointsAlongX()
    {
        using (var editor = Open(2, "{{0,5,0},{1,7,1},{2,8,4}}"))
        {
            Field<ComboBox>(editor, "comboBoxPresentation").SelectedIndex = (int)EnumDiagramStyle.Curve;
            // Column 2 is the argument and column 3 holds the values, which with one-based
            // numbering are the middle and last columns.
            Field<TextBox>(editor, "textBoxXArgument").Text = "2";
            Field<TextBox>(editor, "textBoxYValues").Text = "3";
            Click(editor, "ChartSetupChanged");
            // Row 1, column 1 is the middle column, the argument, so the second point moves from x
            // = 7 to x = 6.5.
            View(editor).SetCellValue(1, 1, 6.5);
            var chart = Field<System.Windows.Forms.DataVisualization.Charting.Chart>(Field<ModelicaMatrixDiagramView>(editor, "diagramView"), "msChart2D");
            Assert.Equal(new[] { 5.0, 6.5, 8.0 }, chart.Series[0].Points.Select(p => p.XValue));
            editor.Close();
        }
    }

    [Fact]
    public void CurveOverRowNumberDrawsEveryColumnAgainstTheRowNumber()
    {
        using (var editor = Open(2, "{{0,5},{2,7},{3,6}}"))
        {
            var combo = Field<ComboBox>(editor, "comboBoxPresentation");
            // The asserts that follow show that the last entry is CurveConstant.
            combo.SelectedIndex = combo.Items.Count - 1;   // the last style
            Field<TextBox>(editor, "textBoxYValues").Text = "1, 2";
            Click(editor, "ChartSetupChanged");
            var diagram = Field<ModelicaMatrixDiagramView>(editor, "diagramView");
            Assert.Equal(EnumDiagramStyle.CurveConstant, diagram.DiagramStyle);
            // The text "1, 2" is parsed into the column list [1, 2].
            Assert.Equal(new[] { 1, 2 }, diagram.YValues);
            var chart = Field<System.Windows.Forms.DataVisualization.Charting.Chart>(diagram, "msChart2D");
            // The x values are the row numbers 1 to 3, not the first column's 0, 2 and 3, which
            // come out as the y values of the first series.
            Assert.Equal(new[] { 1.0, 2.0, 3.0 }, chart.Series[0].Points.Select(p => p.XValue));
            Assert.Equal(new[] { 0.0, 2.0, 3.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));
            // The x axis ends one past the last row number, at 4.
            Assert.Equal(4.0, chart.ChartAreas[0].AxisX.Maximum);
            editor.Close();
        }
    }

    [Theory]
    [InlineData(1, "\t")]
    [InlineData(2, ",")]
    [InlineData(3, "PK")]
    [InlineData(4, "<")]
    [InlineData(5, "MATLAB")]
    public void SaveWritesTheFormatOfTheChosenFilter(int filterIndex, string start)
    {
        // The .dat extension is not tied to any format, so the chosen filter alone decides what is
        // written.
        var file = Env.File("saved" + filterIndex + ".dat");
        using (var editor = Open(2, "{{0,0},{1,1}}"))
        {
            var dialog = Field<SaveFileDialog>(editor, "saveFileDialog1");
            // Opening the dialog inside buttonSave_Click blocks this thread. The timer ticks
            // inside the dialog's message loop and polls every 100 ms until the dialog's form is
            // visible.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Field<Form>(dialog, "form");
                if (form == null || !form.Visible) return;
                // Stopped before the clicks so that a later tick cannot drive the dialog a second
                // time.
                timer.Stop();
                // a user who picks the file type and types a name without a known extension
                Field<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = filterIndex - 1;
                Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            };
            timer.Start();
            Click(editor, "buttonSave_Click");
            timer.Dispose();
            editor.Close();
        }
        // Strips a byte order mark and a leading '<' or '?' from the start. For the XML filter,
        // the Contains check then needs more markup after the first tag.
        var text = File.ReadAllText(file).TrimStart('\uFEFF', '<', '?');
        // Tab and comma output are checked with Contains, so any text before the row 1,1 does not
        // matter.
        if (start == "\t") Assert.Contains("1\t1", text);
        else if (start == ",") Assert.Contains("1,1", text);
        else if (start == "<") Assert.Contains("<", text);
        else Assert.StartsWith(start, text);
    }
}
