/*
 * Tests the import wizards, the base wizard and the parameter export wizard by showing them
 * without blocking and pressing the accept button, which acts as Next and finally as Finish. The
 * tests write their input files themselves, as CSV text or through XLSXIOFilter exports, then
 * check DialogResult and the matrix the wizard builds. Page controls are found by type in the
 * control tree, and private fields are read by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GUILib.ImportWizard;
using GUILib.ImportWizard.Filter;
using GUILib.ImportWizard.Pages;
using GUILib.ParameterExport;
using Xunit;

public class WizardTests
{
    private static T Field<T>(object o, string name) { return Env.Field<T>(o, name); }

    private static T Find<T>(Control parent) where T : Control
    {
        // Looks among the direct children first, then searches each child's subtree in turn, and
        // returns null if no control of the type exists.
        return parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
    }

    /// <summary>Shows the wizard (not modal) and presses Next/Finish the given number of times.</summary>
    private static DialogResult Drive(Form wizard, int presses)
    {
        wizard.Show();
        Application.DoEvents();
        for (var i = 0; i < presses; i++)
        {
            // The accept button is Next on every page but the last and Finish on the last.
            wizard.AcceptButton.PerformClick();
            Application.DoEvents();
        }
        // Stays at None until a press finishes the wizard, so callers can tell Next from Finish.
        return wizard.DialogResult;
    }

    /// <summary>Each preview column is at least as wide as the text of its widest cell.</summary>
    private static void AssertColumnsFitCells(DataGridView grid)
    {
        foreach (DataGridViewColumn column in grid.Columns)
            Assert.True(column.Width >= grid.Rows.Cast<DataGridViewRow>().Max(r => TextRenderer.MeasureText(r.Cells[column.Index].FormattedValue as string, grid.Font).Width),
                column.HeaderText + ": " + column.Width + " px");
    }

    [Fact]
    public void ImportWizard2DReadsCsv()
    {
        var file = Env.File("wizard.csv");
        // Semicolon-separated lines with decimal commas and a header line.
        File.WriteAllText(file, "time;speed\n0;1,5\n1;2,25\n2;4\n3;6,5\n");
        using (var wizard = new ImportWizard2D(Env.Real(0, 0), file))
        {
            Drive(wizard, 0);
            var page = Find<CSVImportPage>(wizard);
            var skipped = Field<NumericUpDown>(page, "skippedLinesUpDown");
            skipped.Value = 0;   // the header line is in the preview (the page starts with the lines skipped last time)
            // Each option change rebuilds the preview, which is why the column widths are checked
            // right after the separator change.
            Field<RadioButton>(page, "buttonSemicolonSeparator").PerformClick();
            Application.DoEvents();
            AssertColumnsFitCells(Field<DataGridView>(page, "dataGridView1"));   // the preview is readable after the change
            Field<RadioButton>(page, "buttonDecimalComma").PerformClick();
            // Skipping one line drops the header "time;speed", leaving four data rows.
            skipped.Value = 1;
            Assert.Equal(DialogResult.OK, Drive(wizard, 2));   // separator page, cell range page
            // With the decimal comma, "1,5" reads as 1.5 and "2,25" as 2.25.
            Assert.Equal(new[] { new object[] { 0.0, 1.5 }, new object[] { 1.0, 2.25 }, new object[] { 2.0, 4.0 }, new object[] { 3.0, 6.5 } }, Env.Cells(wizard.Matrix));
        }
    }

    [Fact]
    public void ImportWizard2DReadsXlsx()
    {
        var type = Env.Real(0, 0);
        var file = Env.File("wizard2d.xlsx");
        // Two rows of three values, without column titles.
        new XLSXIOFilter().Export(file, Env.Matrix(type, 2, 3, 1.0, 2.0, 3.0, 4.0, 5.0, 6.5), new XLSXExportSetup(type, false, null));
        using (var wizard = new ImportWizard2D(type, file))
        {
            // A workbook needs a single press: no separator page comes before the cell range.
            Assert.Equal(DialogResult.OK, Drive(wizard, 1));
            Assert.Equal(new[] { new object[] { 1.0, 2.0, 3.0 }, new object[] { 4.0, 5.0, 6.5 } }, Env.Cells(wizard.Matrix));
        }
    }

    [Fact]
    public void ImportWizard2DUsesTheSelectionAsRangeAfterARightClick()
    {
        var type = Env.Real(0, 0);
        var file = Env.File("selection.xlsx");
        var table = new ModelicaMatrix("T", type); table.AddColumn("x"); table.AddColumn("y1"); table.AddColumn("y2");
        // Two rows of three values under the titles x, y1 and y2, which the export writes to the
        // first row of the sheet.
        table.Fill(new object[] { 1.0, 10.0, 100.0, 2.0, 11.0, 110.0 }, 2, 3);
        new XLSXIOFilter().Export(file, table, new XLSXExportSetup(type, true, null));
        using (var wizard = new ImportWizard2D(type, file))
        {
            Drive(wizard, 0);
            var page = Find<XLSXImportPage>(wizard);
            var grid = Field<DataGridView>(page, "dataGridView1");
            grid.ClearSelection();
            // Grid rows 1 and 2 and columns 0 to 2 hold the two data rows, leaving out the title
            // row 0.
            for (var row = 1; row <= 2; row++)
                for (var column = 0; column <= 2; column++)
                    grid[column, row].Selected = true;
            // a right click on a selected cell, as the window system sends it, opens the menu
            Env.RightClick(grid, grid.GetCellDisplayRectangle(1, 2, false));
            Application.DoEvents();
            Field<ToolStripMenuItem>(page, "menuItemApplySelection").PerformClick();
            Field<ContextMenuStrip>(page, "contextMenuStrip1").Close();
            // Grid row 1 is sheet row 2 and column 0 is A, so two rows by three columns make
            // A2:C3.
            Assert.Equal("A2:C3", page.Range.ToString());
            AssertColumnsFitCells(grid);
            Assert.Equal(DialogResult.OK, Drive(wizard, 1));
            Assert.Equal(new[] { new object[] { 1.0, 10.0, 100.0 }, new object[] { 2.0, 11.0, 110.0 } }, Env.Cells(wizard.Matrix));
        }
    }

    [Fact]
    public void CellRangePagePreselectsTheFixedNumberOfRecordItems()
    {
        // A record type of two Real components, with the second dimension entry 2.
        var record = new ModelicaType { ValueType = EnumValueType.Record, RecordName = "R", RecordComponents = new[] { "M.a", "M.b" }.Select(n => { var c = Env.Real(); c.FullIdent = n; return c; }).ToArray(),
            DefaultValue = "", Dimension = new DimensionRequirements(new[] { 0, 2 }) };
        var m = new ModelicaMatrix("T", record);
        // Twelve values make 2 rows of 3 items, and each item takes 2 grid columns, one per
        // component.
        m.Fill(Enumerable.Range(0, 12).Select(i => (object)(double)i), 2, 3);   // 3 items of 2 grid columns
        using (var form = new Form())
        {
            var page = new CellRangeSelectionPage(record) { Dock = DockStyle.Fill };
            form.Controls.Add(page);
            page.Matrix = m;   // as the wizard passes it on before it shows the page
            form.Show();
            Application.DoEvents();
            // Check(true) accepts the page and cuts each row to 2 items, which is 4 grid columns.
            Assert.True(page.Check(true));   // the first 2 of 3 items, 4 grid columns
            Assert.Equal(new object[] { 0.0, 1.0, 2.0, 3.0 }, page.Matrix.Rows[0].ItemArray);
        }
    }

    [Fact]
    public void ImportWizard3DReadsEveryTableOfAWorkbook()
    {
        var type = Env.Real(0, 0, 0);
        var file = Env.File("wizard3d.xlsx");
        // the tables' header rows hold the column titles, which the import skips
        var a = new ModelicaMatrix("p1", type); a.AddColumn("u"); a.AddColumn("v"); a.Fill(new object[] { 1.0, 2.0, 3.0, 4.0 }, 2, 2);
        var b = new ModelicaMatrix("p2", type); b.AddColumn("u"); b.AddColumn("v"); b.Fill(new object[] { 5.0, 6.0, 7.0, 8.0 }, 2, 2);
        // Writes both tables into one workbook, each with its own title row.
        new XLSXIOFilter().MultipleExport(file, new[] { a, b }, new XLSXExportSetup(type, true, null));
        using (var wizard = new ImportWizard3D(type, file))
        {
            // One press on the mode page, then one for each of the two tables; the last press
            // finishes.
            Assert.Equal(DialogResult.OK, Drive(wizard, 3));   // mode page (manual by default), one page per table
            var pages = wizard.Matrices.ToArray();
            Assert.Equal(2, pages.Length);
            // The tables come back in the order they were written.
            Assert.Equal(Env.Cells(a), Env.Cells(pages[0]));
            Assert.Equal(Env.Cells(b), Env.Cells(pages[1]));
        }
    }

    /// <summary>A wizard of two pages whose page change can be refused.</summary>
    private class TwoPageWizard : GUILib.Wizard.Wizard
    {
        public bool Refuse;
        public readonly GUILib.Wizard.WizardPage First = new GUILib.Wizard.WizardPage(), Second = new GUILib.Wizard.WizardPage();
        protected override void InitializePages() { AddPage(First); AddPage(Second); }
        /// <summary>
        /// Returning false refuses the change, so the page that is shown stays.
        /// </summary>
        protected override bool OnWizardPageChanging(GUILib.Wizard.WizardPage newPage, GUILib.Wizard.WizardPage previousPage) { return !Refuse; }
    }

    [Fact]
    public void WizardWithoutPagesFinishes()
    {
        using (var wizard = new GUILib.Wizard.Wizard())
            Assert.Equal(DialogResult.OK, Drive(wizard, 1));
    }

    [Fact]
    public void RefusedPageChangeKeepsThePageShown()
    {
        using (var wizard = new TwoPageWizard())
        {
            Drive(wizard, 0);
            wizard.Refuse = true;
            // Drive calls Show on a form that is already shown, which only brings it forward; the
            // press is refused.
            Drive(wizard, 1);
            wizard.Refuse = false;
            // This press moves from the first page to the second. Had the refused press moved on,
            // this press would have been Finish.
            Assert.NotEqual(DialogResult.OK, Drive(wizard, 1));   // Next, not Finish: the first page was still shown
            // A page that is shown is parented to the wizard, and the page it replaces is taken
            // out.
            Assert.True(wizard.Second.Parent != null && wizard.First.Parent == null);
        }
    }

    [Fact]
    public void ParameterExportWizardKeepsItsFlags()
    {
        using (var wizard = new ParameterExportWizard())
        {
            wizard.Show();
            Application.DoEvents();
            // Every flag is the opposite of its neighbour, so an order or default that leaked
            // through would show.
            wizard.IncludeReals = true; wizard.IncludeIntegers = false; wizard.IncludeBooleans = true;
            wizard.IncludeStrings = false; wizard.IncludeEnumerations = true; wizard.IncludeInactive = false; wizard.FindRecursive = true;
            wizard.AcceptButton.PerformClick();
            Assert.Equal(DialogResult.OK, wizard.DialogResult);
            wizard.Close();
        }
        // A new wizard starts with the flags the previous one finished with.
        using (var wizard = new ParameterExportWizard())
        {
            Drive(wizard, 0);
            Assert.Equal(new[] { true, false, true, false, true, false, true },
                new[] { wizard.IncludeReals, wizard.IncludeIntegers, wizard.IncludeBooleans, wizard.IncludeStrings, wizard.IncludeEnumerations, wizard.IncludeInactive, wizard.FindRecursive });
            wizard.Close();
        }
    }
}
