/*
 * Edits a typed table value, made of one to three dimensional matrices, in a grid (dataTablesView)
 * next to a diagram (diagramView), and reads and writes it as text through MoText. Callers must
 * assign Type before MoText. Type validates the type and sizes the grid. The MoText setter reads
 * Type.Dimension and logs any size mismatches to the shared Logger, whose messages OnShown shows
 * once. Toolbar buttons, up-down counters and cell edits change the grid. Its MatricesChanged and
 * SelectionChanged events then refresh the diagram, the counters and the button states, and edits
 * made in the diagram are written back into grid cells. On closing with OK a confirmation dialog
 * can discard the edits, and the layout and choices are stored in Settings and saved once the form
 * has closed.
 */
using GUILib.ImportWizard.Filter;
using GUILib.Properties;
using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static System.Windows.Forms.ListView;

namespace GUILib.ImportWizard
{
    public partial class TableEditor : Form
    {
        /// <summary>
        /// Holds the grid cell whose first-column edit started the deferred sort timer. Timer_Tick
        /// reads the row and sorts by it.
        /// </summary>
        private class TimerData
        {
            public int row;
            public int col;

            public TimerData(int row, int col)
            {
                this.row = row;
                this.col = col;
            }
        }

        /// <summary>
        /// Delays re-sorting until after dataTablesView_CellValueChanged has returned. It is
        /// started only from that handler and stopped on its first tick, so each edit causes one
        /// sort.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private TimerData timerData;

        /// <summary>
        /// Import and export filters. moFilter converts MoText, matcatFilter handles bracketed
        /// input in MoText, and the rest serve buttonSave_Click.
        /// </summary>
        private readonly ModelicaMatrixIOFilter csvFilter = new CSVIOFilter();
        private readonly ModelicaMatrixIOFilter matcatFilter = new MatlabConcatIOFilter();
        private readonly MultipleMatrixIOFilter moFilter = new ModelicaIOFilter();
        private readonly ModelicaMatrixIOFilter xmlFilter = new XMLIOFilter();
        private readonly MultipleMatrixIOFilter xlsxFilter = new XLSXIOFilter();
        private readonly MultipleMatrixIOFilter matlabFilter = new MATLABIOFilter();

        /// <summary>
        /// Combined monotony of the first row and the first item column over all matrices loaded
        /// through MoText. Each is reset to Constant on every MoText assignment.
        /// ShowConfirmationDialog compares them with the edited data, and
        /// dataTablesView_CellValueChanged checks the column value to decide on re-sorting.
        /// </summary>
        private EnumMonotony firstRowMonotony = EnumMonotony.Constant;
        private EnumMonotony firstColumnMonotony = EnumMonotony.Constant;

        public TableEditor()
        {
            this.InitializeComponent();

            // Ctrl+O/S/C/V are bound to the toolbar buttons. Ctrl+Shift+C and Ctrl+Shift+S have no
            // button and act on the diagram instead of the grid.
            this.buttonOpen.AssignShortCut(Keys.O | Keys.Control);
            this.buttonSave.AssignShortCut(Keys.S | Keys.Control);
            this.buttonCopy.AssignShortCut(Keys.C | Keys.Control);
            this.buttonPaste.AssignShortCut(Keys.V | Keys.Control);
            this.toolStrip1.AddShortCut(Keys.C | Keys.Control | Keys.Shift).Click += (o, e) => this.diagramView.CopyDiagram();
            this.toolStrip1.AddShortCut(Keys.S | Keys.Control | Keys.Shift).Click += (o, e) => this.diagramView.SaveDiagram();

            this.timer.Tick += this.Timer_Tick;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this a one-shot timer. Sort returns the new index of the edited
            // row, and the cell in column 0 of that row is reselected so the cursor follows the
            // value the user typed.
            this.timer.Stop();
            var pos = this.dataTablesView.Sort(this.timerData.row);
            this.dataTablesView.SelectCell(this.dataTablesView.SelectedMatrixIndex, pos, 0);
        }

        /// <summary>
        /// The setter runs OnTypeChanged, which can throw for unsupported record components or
        /// dimensions. It also resizes the grid to the type's dimensions, so it must run before
        /// MoText is assigned.
        /// </summary>
        public ModelicaType Type
        {
            get { return this.dataTablesView.Type; }
            set
            {
                this.dataTablesView.Type = value;
                this.OnTypeChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// The 1-based item column used as the diagram's x argument, parsed from the text box with
        /// invariant culture. Handlers subtract 1 to get a grid column.
        /// </summary>
        private int XArgumentIndex
        {
            get
            {
                int result = -1;
                int.TryParse(this.textBoxXArgument.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
                return result;
            }
        }

        /// <summary>
        /// Splits on ';', ',' and spaces and keeps only the pieces that parse as integers. Empty
        /// pieces from repeated separators are skipped. For example, "2, 3;x 4" gives 2, 3 and 4.
        /// Values are 1-based item columns.
        /// </summary>
        private IEnumerable<int> YValueIndeces
        {
            get
            {
                foreach (var s in this.textBoxYValues.Text.Split(new char[] { ';', ',', ' ' }))
                {
                    if (int.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out int i))
                    {
                        yield return i;
                    }
                }
            }
        }

        public string MoText
        {
            get
            {
                // The initial buffer holds 30 bytes per cell. For example, 2 pages × 10 rows × 3
                // columns gives 1800 bytes. This is only a starting capacity, and the stream grows
                // as needed.
                using (var stream = new MemoryStream(30 * this.dataTablesView.PageCount * this.dataTablesView.RowCount * this.dataTablesView.ColumnCount))
                {
                    var setup = new IOSetup(this.Type);
                    // Three-dimensional types export every page. Otherwise only the first matrix
                    // is written.
                    if (this.Type.Dimension.Dimensions == 3)
                    {
                        this.moFilter.MultipleExport(stream, this.dataTablesView.Matrices, setup);
                    }
                    else
                    {
                        this.moFilter.Export(stream, this.dataTablesView.Matrices.First(), setup);
                    }
                    // The export leaves the position at the end, so the stream is rewound before
                    // it is read back as text.
                    stream.Seek(0, SeekOrigin.Begin);
                    return (new StreamReader(stream)).ReadToEnd();
                }
            }
            set
            {
                // Clears earlier log messages and monotony so that OnShown and
                // ShowConfirmationDialog reflect only this import. Matrices are added through
                // AddMatrix so the monotony is recorded.
                Logger.DefaultInstance.Reset();
                this.firstRowMonotony = EnumMonotony.Constant;
                this.firstColumnMonotony = EnumMonotony.Constant;
                // Two-dimensional text that contains a '[' is read with the concatenation filter.
                // All other text goes through moFilter.
                if (MatlabConcatIOFilter.Count(value, '[') > 0 && this.Type.Dimension.Dimensions == 2)
                {
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(value)))
                    {
                        var matrix = this.matcatFilter.Import(stream, new IOSetup(this.Type));
                        this.AddMatrix(matrix);
                    }
                }
                else
                {
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(value)))
                    {
                        if (this.Type.Dimension.Dimensions == 3)
                        {
                            foreach (var matrix in this.moFilter.MultipleImport(stream, new IOSetup(this.Type)))
                            {
                                // Matrices with too many rows or item columns for a fixed
                                // dimension are trimmed from the end. Too few are only logged. The
                                // page number in the message is Matrices.Count + 1, because this
                                // matrix has not been added yet.
                                if (this.Type.Dimension.FixedRows && matrix.Rows.Count != this.Type.Dimension.Rows)
                                {
                                    Logger.DefaultInstance.LogError(string.Format(Resources.TableEditorErrorRequirementMatchWithTable, Resources.DimensionRequirementRow, this.dataTablesView.Matrices.Count + 1, this.Type.Dimension.Rows));
                                    for (var i = matrix.Rows.Count; i > this.Type.Dimension.Rows;)
                                    {
                                        matrix.Rows.RemoveAt(--i);
                                    }
                                }
                                if (this.Type.Dimension.FixedColumns && matrix.ItemColumns != this.Type.Dimension.Columns)
                                {
                                    Logger.DefaultInstance.LogError(string.Format(Resources.TableEditorErrorRequirementMatchWithTable, Resources.DimensionRequirementColumn, this.dataTablesView.Matrices.Count + 1, this.Type.Dimension.Columns));
                                    for (var i = matrix.ItemColumns; i > this.Type.Dimension.Columns;)
                                    {
                                        matrix.RemoveColumnAt(--i);
                                    }
                                }
                                // With fixed pages, import stops before the page count would
                                // exceed the limit, and the remaining matrices are dropped. For
                                // example, with Pages = 2 the third matrix triggers the error and
                                // the break.
                                if (this.Type.Dimension.FixedPages && this.dataTablesView.Matrices.Count + 1 > this.Type.Dimension.Pages)
                                {
                                    Logger.DefaultInstance.LogError(string.Format(Resources.TableEditorErrorRequirementMatch, Resources.DimensionRequirementPage, this.Type.Dimension.Pages));
                                    break;
                                }
                                this.AddMatrix(matrix);
                            }
                            // Missing pages are logged only when the page count is fixed. Either
                            // way, empty matrices are then appended until PageCount reaches
                            // Type.Dimension.Pages. For example, 1 imported page and Pages = 3
                            // adds 2 blank pages.
                            if (this.Type.Dimension.FixedPages && this.dataTablesView.PageCount < this.Type.Dimension.Pages)
                            {
                                Logger.DefaultInstance.LogError(string.Format(Resources.TableEditorErrorRequirementMatch, Resources.DimensionRequirementPage, this.Type.Dimension.Pages));
                            }
                            while (this.dataTablesView.PageCount < this.Type.Dimension.Pages)
                            {
                                this.dataTablesView.AddMatrix();
                            }
                        }
                        else
                        {
                            // In the two-dimensional case a single matrix is imported and trimmed
                            // the same way, but the message has no page number.
                            var matrix = this.moFilter.Import(stream, new IOSetup(this.Type));
                            if (this.Type.Dimension.FixedRows && matrix.Rows.Count != this.Type.Dimension.Rows)
                            {
                                Logger.DefaultInstance.LogError(string.Format(Resources.TableEditorErrorRequirementMatch, Resources.DimensionRequirementRow, this.Type.Dimension.Rows));
                                for (var i = matrix.Rows.Count; i > this.Type.Dimension.Rows;)
                                {
                                    matrix.Rows.RemoveAt(--i);
                                }
                            }
                            if (this.Type.Dimension.FixedColumns && matrix.ItemColumns != this.Type.Dimension.Columns)
                            {
                                Logger.DefaultInstance.LogError(string.Format(Resources.TableEditorErrorRequirementMatch, Resources.DimensionRequirementColumn, this.Type.Dimension.Columns));
                                for (var i = matrix.ItemColumns; i > this.Type.Dimension.Columns;)
                                {
                                    matrix.RemoveColumnAt(--i);
                                }
                            }
                            this.AddMatrix(matrix);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When true, and the user has not turned it off, the OK confirmation adds a note about
        /// resolved expressions.
        /// </summary>
        public bool IsMoTextResolved { get; set; }

        /// <summary>
        /// Adds the matrix and folds its first-row and first-item-column monotony into the running
        /// totals. Single-column matrices add no monotony, so the totals stay as they are.
        /// </summary>
        private void AddMatrix(ModelicaMatrix matrix)
        {
            this.dataTablesView.AddMatrix(matrix);
            if (matrix.ItemColumns > 1)
            {
                this.firstRowMonotony = this.firstRowMonotony.Append(matrix.GetRowMonotony(0));
                this.firstColumnMonotony = this.firstColumnMonotony.Append(matrix.GetItemColumnMonotony(0));
            }
        }

        private void BindChart()
        {
            // Before InitializeDiagramArguments fills the combo box it is empty, and CurveConstant
            // is used instead.
            this.diagramView.DiagramStyle = this.comboBoxPresentation.Items.Count > 0 ?
                EnumDiagramStyleExtensions.FromDescription(this.comboBoxPresentation.Text) : EnumDiagramStyle.CurveConstant;
            this.diagramView.Matrix = this.dataTablesView.SelectedMatrix;
            this.diagramView.XArgument = this.XArgumentIndex;
            // One-dimensional types use the y indices exactly as typed. For more dimensions,
            // duplicates are removed and the x column is dropped unless the style is
            // CurveConstant. For example, with x = 1 and "1, 2, 2, 3", Curve gets [2, 3] and
            // CurveConstant gets [1, 2, 3].
            if (this.Type.Dimension.Dimensions == 1)
            {
                this.diagramView.YValues = this.YValueIndeces.ToArray();
            }
            else
            {
                this.diagramView.YValues = this.YValueIndeces
                    .Distinct()
                    .Where(i => this.diagramView.DiagramStyle == EnumDiagramStyle.CurveConstant || i != this.diagramView.XArgument)
                    .ToArray();
            }
            this.diagramView.BindChart();
        }

        private void UpdateDimensions()
        {
            // Setting the counters fires their ValueChanged handlers. Because each value equals
            // the grid's current count, those handlers neither insert nor remove anything.
            this.numericUpDownPages.Value = this.dataTablesView.PageCount;
            this.numericUpDownColumns.Value = this.dataTablesView.ItemColumnCount;
            this.numericUpDownRows.Value = this.dataTablesView.RowCount;
            // Transpose is enabled only when Type.TryDimensionMatch accepts the page, item-column
            // and row counts, passed in that order.
            this.buttonTranspose.Enabled = this.Type.TryDimensionMatch(this.dataTablesView.PageCount, this.dataTablesView.ItemColumnCount, this.dataTablesView.RowCount);
        }

        private void UpdateButtons()
        {
            // Insert needs a selection inside the grid and a non-fixed dimension. Remove also
            // needs more than one row, column or page, so at least one always stays. For example,
            // with RowCount = 1, remove row is disabled.
            var columnIndex = this.dataTablesView.SelectedItemColumnIndex;
            this.buttonInsertColumn.Enabled = !this.Type.Dimension.FixedColumns && 0 <= columnIndex && columnIndex < this.dataTablesView.ItemColumnCount;
            this.buttonRemoveColumns.Enabled = this.buttonInsertColumn.Enabled && this.dataTablesView.ItemColumnCount > 1;
            var rowIndex = this.dataTablesView.SelectedRowIndex;
            this.buttonInsertRow.Enabled = !this.Type.Dimension.FixedRows && 0 <= rowIndex && rowIndex < this.dataTablesView.RowCount;
            this.buttonRemoveRows.Enabled = this.buttonInsertRow.Enabled && this.dataTablesView.RowCount > 1;
            var pageIndex = this.dataTablesView.SelectedMatrixIndex;
            this.buttonInsertPage.Enabled = !this.Type.Dimension.FixedPages && 0 <= pageIndex && pageIndex < this.dataTablesView.PageCount;
            this.buttonRemovePage.Enabled = this.buttonInsertPage.Enabled && this.dataTablesView.PageCount > 1;
        }

        private void InitializeDiagramArguments()
        {
            // The defaults plot column 1 as x and every other item column as y. For example, 4
            // item columns give "2, 3, 4". A single column plots against itself.
            this.textBoxXArgument.Text = "1";
            if (this.dataTablesView.ItemColumnCount > 1)
            {
                this.textBoxYValues.Text = string.Join(", ", Enumerable.Range(2, this.dataTablesView.ItemColumnCount - 1).ToArray());
            }
            else
            {
                this.textBoxYValues.Text = "1";
            }
            // The list holds the descriptions of all EnumDiagramStyle values. The saved style is
            // cast to an int and used as the list index, so this relies on the enum's values
            // matching their positions in the list.
            this.comboBoxPresentation.DataSource = Enum.GetValues(typeof(EnumDiagramStyle)).Cast<EnumDiagramStyle>().Select(v => v.GetDescription()).ToArray();
            if (this.Type.Dimension.Dimensions > 1)
            {
                if (this.Type.Dimension.Dimensions == 3)
                {
                    this.comboBoxPresentation.SelectedIndex = (int)Settings.Default.DiagramStyle3D;
                }
                else
                {
                    this.comboBoxPresentation.SelectedIndex = (int)Settings.Default.DiagramStyle2D;
                }
            }
            else
            {
                this.textBoxXArgument.Enabled = false;
                this.textBoxYValues.Enabled = false;
                this.comboBoxPresentation.Enabled = false;
                this.comboBoxPresentation.SelectedIndex = 0;
            }
        }

        private static void SetInitialPaths(FileDialog dialog)
        {
            // A file name left from the dialog's last use becomes the starting folder, and the
            // name is cleared. The dialog then opens where the last file was without preselecting
            // it.
            if (!string.IsNullOrEmpty(dialog.FileName))
            {
                dialog.InitialDirectory = TableEditor.SuggestInitialDirectory(dialog.FileName);
                dialog.FileName = "";
            }
        }

        private static string SuggestInitialDirectory(string fileName)
        {
            // An existing file gives its folder. Otherwise parent paths are tried until one exists
            // as a folder. For example, if only C:\data exists, "C:\data\gone\x.csv" gives
            // "C:\data". If no part exists, the loop ends on an empty or null path.
            if (File.Exists(fileName))
            {
                return Path.GetDirectoryName(fileName);
            }
            while (!string.IsNullOrEmpty(fileName) && !Directory.Exists(fileName))
            {
                fileName = Path.GetDirectoryName(fileName);
            }
            return fileName;
        }

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Restores the stored size, splitter position and axis lock.
            // InitializeDiagramArguments runs last. Its DataSource assignment can raise
            // SelectedIndexChanged, which binds the chart to the grid as now sized.
            this.DeserializeDimensions(Settings.Default.TableEditorFormDimensions);
            this.splitContainer1.SplitterDistance = Settings.Default.TableEditorSplitterPosition;
            this.diagramView.LockAxes = Settings.Default.LockAxes;
            this.UpdateButtons();
            this.UpdateDimensions();
            this.InitializeDiagramArguments();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Shows messages collected while MoText was assigned, such as dimension mismatches.
            // The log is then reset so they appear only once.
            if (Logger.DefaultInstance.MessageCount > 0)
            {
                MessageBox.Show(this, string.Format(Resources.TableEditorErrorModelicaImport,
                    Logger.DefaultInstance.FormatMessages("- {0}", LogPriority.Error | LogPriority.Warning | LogPriority.Information)), Resources.MessageBoxTitleWarning,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Logger.DefaultInstance.Reset();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Only an OK close asks for confirmation. "No" turns the result into Cancel, which
            // discards the edits, but the form still closes. "Cancel" keeps the form open and
            // returns before any settings are stored.
            if (this.DialogResult == DialogResult.OK)
            {
                switch (this.ShowConfirmationDialog())
                {
                    case TaskDialogResult.No:
                        this.DialogResult = DialogResult.Cancel;
                        break;
                    case TaskDialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
            // The diagram style is stored separately for two and three dimensional types.
            // One-dimensional types store none.
            switch (this.Type.Dimension.Dimensions)
            {
                case 3:
                    Settings.Default.DiagramStyle3D = EnumDiagramStyleExtensions.FromDescription(this.comboBoxPresentation.Text);
                    break;
                case 2:
                    Settings.Default.DiagramStyle2D = EnumDiagramStyleExtensions.FromDescription(this.comboBoxPresentation.Text);
                    break;
            }
            Settings.Default.TableEditorFormDimensions = this.SerializeDimensions();
            Settings.Default.TableEditorSplitterPosition = this.splitContainer1.SplitterDistance;
            Settings.Default.LockAxes = this.diagramView.LockAxes;
            base.OnClosing(e);
        }

        private TaskDialogResult ShowConfirmationDialog()
        {
            // Yes is returned when there is nothing to show, so OK proceeds silently. The dialog
            // appears only if a resolved-expressions note or a monotony warning produced text.
            var result = TaskDialogResult.Yes;
            using (var taskDialog = new TaskDialog
            {
                Cancelable = true,
                Caption = Resources.TableEditorConfirmCaption,
                FooterCheckBoxText = Resources.TableEditorConfirmSuppress,
                InstructionText = string.Format(Resources.TableEditorConfirmInstruction, this.Type.FullIdent),
                OwnerWindowHandle = this.Handle,
                StandardButtons = TaskDialogStandardButtons.Cancel,
            })
            {
                if (this.IsMoTextResolved && !Settings.Default.TableEditorSuppressConfirmation)
                {
                    taskDialog.Text = Resources.TableEditorConfirmResolvedExpressions;
                }

                // Warns when a first row or first item column that was increasing or decreasing at
                // import is no longer so after editing, checked over all pages combined. Enum
                // types are skipped.
                if (this.Type.ValueType != EnumValueType.Enum)
                {
                    StringBuilder sb = new StringBuilder();
                    var firstRow = this.dataTablesView.Matrices.Aggregate(EnumMonotony.Constant, (EnumMonotony s, ModelicaMatrix m) => s.Append(m.GetRowMonotony(0)));
                    if (this.firstRowMonotony.IsDecreasing() && !firstRow.IsConstantOrDecreasing())
                    {
                        sb.AppendLine(Resources.TableEditorConfirmDecreasingRowMonotony);
                    }
                    else if (this.firstRowMonotony.IsIncreasing() && !firstRow.IsConstantOrIncreasing())
                    {
                        sb.AppendLine(Resources.TableEditorConfirmIncreasingRowMonotony);
                    }
                    var firstColumn = this.dataTablesView.Matrices.Aggregate(EnumMonotony.Constant, (EnumMonotony s, ModelicaMatrix m) => s.Append(m.GetItemColumnMonotony(0)));
                    if (this.firstColumnMonotony.IsDecreasing() && !firstColumn.IsConstantOrDecreasing())
                    {
                        sb.AppendLine(Resources.TableEditorConfirmDecreasingColumnMonotony);
                    }
                    else if (this.firstColumnMonotony.IsIncreasing() && !firstColumn.IsConstantOrIncreasing())
                    {
                        sb.AppendLine(Resources.TableEditorConfirmIncreasingColumnMonotony);
                    }
                    // When there is a monotony warning the suppress checkbox is removed. The
                    // warning therefore cannot be turned off, and the suppression setting is left
                    // unchanged below.
                    if (sb.Length > 0)
                    {
                        taskDialog.Text += sb.ToString();
                        taskDialog.FooterCheckBoxText = string.Empty;
                    }
                }

                if (!string.IsNullOrEmpty(taskDialog.Text))
                {
                    // Command link ids come from the current control count, giving "0" and "1".
                    // The links close the dialog with Yes to keep the edits or No to discard them.
                    // The standard Cancel button returns Cancel.
                    var link1 = new TaskDialogCommandLink(taskDialog.Controls.Count.ToString(), Resources.TableEditorConfirmOverwrite);
                    link1.Click += delegate { taskDialog.Close(TaskDialogResult.Yes); };
                    taskDialog.Controls.Add(link1);
                    var link2 = new TaskDialogCommandLink(taskDialog.Controls.Count.ToString(), Resources.TableEditorConfirmDiscard);
                    link2.Click += delegate { taskDialog.Close(TaskDialogResult.No); };
                    taskDialog.Controls.Add(link2);
                    result = taskDialog.Show();
                }

                // The suppression choice is stored only when the checkbox was shown and the dialog
                // was actually displayed.
                if (!string.IsNullOrEmpty(taskDialog.FooterCheckBoxText) && !string.IsNullOrEmpty(taskDialog.Text))
                {
                    Settings.Default.TableEditorSuppressConfirmation = taskDialog.FooterCheckBoxChecked.GetValueOrDefault();
                }
            }
            return result;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Persists the settings written in OnClosing. A failed save is ignored so that closing
            // the form is not interrupted.
            base.OnClosed(e);
            try
            {
                Settings.Default.Save();
            }
            catch { }
        }

        protected virtual void OnTypeChanged(EventArgs e)
        {
            // Record types may contain only scalar Real, Integer, Enum or Boolean components, and
            // Char or String components throw. Other types must have one to three dimensions.
            if (this.Type != null)
            {
                if (this.Type.RecordComponents != null)
                {
                    foreach (var component in this.Type.RecordComponents)
                    {
                        switch (component.ValueType)
                        {
                            case EnumValueType.Char:
                            case EnumValueType.String:
                                throw new Exception(Resources.TableEditorErrorRecordComponentType);
                            case EnumValueType.Real:
                            case EnumValueType.Integer:
                            case EnumValueType.Enum:
                            case EnumValueType.Boolean:
                                if (component.Dimension.Dimensions > 0)
                                {
                                    throw new Exception(Resources.TableEditorErrorRecordComponentDimension);
                                }
                                break;
                        }
                    }
                }
                else if (this.Type.Dimension.Dimensions < 1 || this.Type.Dimension.Dimensions > 3)
                {
                    throw new Exception(Resources.TableEditorErrorParameterDimension);
                }
            }
            this.Text = string.Format(Resources.TableEditorTitle, this.Type.FullIdent);
            // The grid and counters take their sizes from the type. Fixed dimensions lock their
            // counters, and Tab appends rows only when rows are not fixed. Page controls show only
            // for three dimensions, and non-numeric types hide the diagram and zoom tools.
            this.dataTablesView.AppendRowOnTab = !this.Type.Dimension.FixedRows;
            this.numericUpDownRows.Enabled = !this.Type.Dimension.FixedRows;
            this.numericUpDownRows.ReadOnly = this.Type.Dimension.FixedRows;
            this.dataTablesView.RowCount = this.Type.Dimension.Rows;
            this.numericUpDownColumns.Enabled = !this.Type.Dimension.FixedColumns;
            this.numericUpDownColumns.ReadOnly = this.Type.Dimension.FixedColumns;
            this.dataTablesView.ItemColumnCount = this.Type.Dimension.Columns;
            this.labelPages.Visible = this.Type.Dimension.Dimensions == 3;
            this.numericUpDownPages.Visible = this.Type.Dimension.Dimensions == 3;
            this.numericUpDownPages.Enabled = !this.Type.Dimension.FixedPages;
            this.numericUpDownPages.ReadOnly = this.Type.Dimension.FixedPages;
            this.dataTablesView.PageCount = this.Type.Dimension.Pages;
            this.splitContainer1.Panel2Collapsed = !this.Type.IsNumeric;
            this.toolStripSeparator4.Visible = this.Type.IsNumeric;
            this.buttonZoom.Visible = this.Type.IsNumeric;
            this.buttonUndoZoom.Visible = this.Type.IsNumeric;
            this.buttonLockAxes.Visible = this.Type.IsNumeric;
        }

        private void toolStrip1_RenderButtonBackground(object sender, ToolStripItemRenderEventArgs e)
        {
            // Checked buttons, such as zoom and axis lock, get a fill that blends the button
            // highlight and selection colours with factor 0.3, plus a highlight border.
            if (e.Item is ToolStripButton button && button.Checked)
            {
                e.Graphics.FillRectangle(new SolidBrush(ChartingUtilities.Blend(SystemColors.ButtonHighlight, SystemColors.Highlight, 0.3f)), 1, 1, e.Item.Width - 1, e.Item.Height - 1);
                e.Graphics.DrawRectangle(SystemPens.Highlight, 0, 0, e.Item.Width - 1, e.Item.Height - 1);
            }
        }

        /// <summary>
        /// Bound to Leave on both chart text boxes, so the chart rebinds once when focus leaves
        /// instead of on every keystroke.
        /// </summary>
        private void ChartSetupChanged(object sender, EventArgs e)
        {
            this.BindChart();
        }

        private void dataTablesView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Editing column 0 while the imported first column was exactly MonotonicallyIncreasing
            // schedules a re-sort 100 ms later, after this handler has returned. Other numeric
            // edits update only that point in the diagram.
            if (e.ColumnIndex == 0 && this.Type.Dimension != null && this.Type.IsNumeric && this.firstColumnMonotony == EnumMonotony.MonotonicallyIncreasing)
            {
                this.timerData = new TimerData(e.RowIndex, 0);
                this.timer.Interval = 100;
                this.timer.Start();
            }
            else if (this.Type.Dimension != null && this.Type.IsNumeric)
            {
                this.diagramView.UpdateCellValue(e.ColumnIndex, e.RowIndex);
            }
        }

        private void dataTablesView_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Delete, Shift+Delete and Ctrl+C copy the selected matrix. Ctrl+Insert,
            // Shift+Insert and Ctrl+V paste. None of these removes cells. Unlike the toolbar
            // buttons, these keys do not call EndEdit first.
            if (e.Control && e.KeyCode == Keys.Delete || e.Shift && e.KeyCode == Keys.Delete || e.Control && e.KeyCode == Keys.C)
            {
                this.dataTablesView.CopySelectedMatrixToClipboard();
            }
            else if (e.Control && e.KeyCode == Keys.Insert || e.Shift && e.KeyCode == Keys.Insert || e.Control && e.KeyCode == Keys.V)
            {
                this.dataTablesView.PasteFromClipboard();
            }
        }

        private void dataTablesView_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateButtons();

            // The unit selector follows the selected cell's type. It is enabled only for Real
            // values outside record types. It is visible for numeric or Boolean values that have a
            // quantity, and always for record types.
            var ativeType = this.dataTablesView.SelectedType;
            this.unitSelector.BeginInit();
            this.unitSelector.Enabled = !(ativeType.ValueType != EnumValueType.Real || this.Type.ValueType == EnumValueType.Record);
            this.unitSelector.Visible = ativeType.IsNumeric || ativeType.ValueType == EnumValueType.Boolean;
            this.unitSelector.Visible &= ativeType.Quantity != null;
            this.unitSelector.Visible |= this.Type.ValueType == EnumValueType.Record;
            this.unitSelector.Quantity = ativeType.Quantity;
            this.unitSelector.SelectedUnit = ativeType.Unit;
            this.unitSelector.EndInit();
            this.toolStripSeparator3.Visible = this.unitSelector.Visible;

            // The diagram highlights the x position that matches the selected grid row.
            this.diagramView.SelectedXIndex = this.dataTablesView.SelectedRowIndex;
            this.diagramView.InvalidateChart();
        }

        private void dataTablesView_MatricesChanged(object sender, EventArgs e)
        {
            // Any change to the matrices rebinds the chart for numeric types and refreshes the
            // counters and buttons.
            if (this.Type.Dimension != null && this.Type.IsNumeric)
            {
                this.BindChart();
            }
            this.UpdateDimensions();
            this.UpdateButtons();
        }

        private void diagramView_EnableZoomingChanged(object sender, EventArgs e)
        {
            this.buttonZoom.Checked = this.diagramView.EnableZooming;
        }

        private void diagramView_LockAxesChanged(object sender, EventArgs e)
        {
            this.buttonLockAxes.Checked = this.diagramView.LockAxes;
            this.buttonLockAxes.Image = this.diagramView.LockAxes ? Resources.LockAxes : Resources.UnlockAxes;
        }

        private void diagramView_SelectedDataPointChanged(object sender, EventArgs e)
        {
            // Maps the clicked series to its grid column. YValues holds 1-based item columns, so
            // with YValues [2, 4] and series 1 the column is 3. SelectionChanged is detached
            // during SelectCell so the selection does not feed back into the diagram's selected
            // index.
            var row = this.diagramView.SelectedXIndex;
            var column = this.diagramView.YValues[this.diagramView.SelectedSeriesIndex] - 1;
            var page = this.dataTablesView.SelectedMatrixIndex;
            this.dataTablesView.SelectionChanged -= this.dataTablesView_SelectionChanged;
            this.dataTablesView.SelectCell(page, row, column);
            this.dataTablesView.SelectionChanged += this.dataTablesView_SelectionChanged;
        }

        private void diagramView_SelectedXValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Dragging a point horizontally writes the new x value into the x argument column,
            // converting the 1-based column to 0-based.
            var row = this.diagramView.SelectedXIndex;
            var column = this.diagramView.XArgument - 1;
            this.dataTablesView.SetCellValue(row, column, e.Value);
        }

        private void diagramView_SelectedYValueChanged(object sender, ValueChangedEventArgs e)
        {
            var row = this.diagramView.SelectedXIndex;
            var column = this.diagramView.YValues[this.diagramView.SelectedSeriesIndex] - 1;
            this.dataTablesView.SetCellValue(row, column, e.Value);
        }

        #region Manage Tables and Diagram

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            // A grid edit that cannot be committed aborts the action. The same guard starts the
            // other grid buttons.
            if (!this.dataTablesView.EndEdit()) return;
            if (this.Type.Dimension.Dimensions == 3)
            {
                this.openFileDialog1.Filter = this.Type.ValueType == EnumValueType.Record ? Resources.ImportFilter3DRecord : Resources.ImportFilter3D;
                // Each dimensionality keeps its own filter index. The index is stored even when
                // the dialog is cancelled.
                this.openFileDialog1.FilterIndex = Settings.Default.ImportFilter3DIndex;
                TableEditor.SetInitialPaths(this.openFileDialog1);
                if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    using (var dlg = new ImportWizard3D(this.Type, this.openFileDialog1.FileName))
                    {
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            var matrices = dlg.Matrices.ToArray();
                            // Imported data replaces the grid only if the wizard returned at least
                            // one matrix. Before assignment the type's dimension is reset to its
                            // minimum and OnTypeChanged resizes the grid.
                            if (matrices.Length > 0)
                            {
                                this.Type.Dimension = this.Type.Dimension.Minimum;
                                this.OnTypeChanged(EventArgs.Empty);
                                this.dataTablesView.Matrices = matrices;
                            }
                        }
                    }
                }
                Settings.Default.ImportFilter3DIndex = this.openFileDialog1.FilterIndex;
            }
            else
            {
                this.openFileDialog1.Filter = this.Type.ValueType == EnumValueType.Record ? Resources.ImportFilter2DRecord : Resources.ImportFilter2D;
                this.openFileDialog1.FilterIndex = Settings.Default.ImportFilter2DIndex;
                TableEditor.SetInitialPaths(this.openFileDialog1);
                if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    using (var dlg = new ImportWizard2D(this.Type, this.openFileDialog1.FileName))
                    {
                        if (dlg.ShowDialog(this) == DialogResult.OK)
                        {
                            // The two-dimensional path always replaces the grid with the wizard's
                            // single matrix.
                            this.Type.Dimension = this.Type.Dimension.Minimum;
                            this.OnTypeChanged(EventArgs.Empty);
                            this.dataTablesView.Matrices = new[] { dlg.Matrix };
                        }
                    }
                }
                Settings.Default.ImportFilter2DIndex = this.openFileDialog1.FilterIndex;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            if (this.Type.Dimension.Dimensions == 3)
            {
                this.saveFileDialog1.Filter = this.Type.ValueType == EnumValueType.Record ? Resources.ExportFilter3DRecord : Resources.ExportFilter3D;
                this.saveFileDialog1.FilterIndex = Settings.Default.ExportFilter3DIndex;
                TableEditor.SetInitialPaths(this.saveFileDialog1);
                // Set after SetInitialPaths has cleared the old name, so the type's identifier is
                // the suggested file name.
                this.saveFileDialog1.FileName = this.Type.FullIdent;
                if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // The filter index is tested before the extension in each branch, so the first
                    // matching index wins. For example, choosing filter 1 while typing "x.mat"
                    // still writes XLSX. MAT export is limited to non-record types.
                    if (this.saveFileDialog1.FilterIndex == 1 || this.saveFileDialog1.FileName.EndsWith(".xlsx", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.xlsxFilter.MultipleExport(this.saveFileDialog1.FileName, this.dataTablesView.Matrices, new XLSXExportSetup(this.Type, false, null));
                    }
                    else if (this.saveFileDialog1.FilterIndex == 2 || this.saveFileDialog1.FileName.EndsWith(".mat", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (this.Type.ValueType != EnumValueType.Record)
                        {
                            this.matlabFilter.MultipleExport(this.saveFileDialog1.FileName, this.dataTablesView.Matrices, new MATLABIOSetup(this.Type, this.Type.Ident, false));
                        }
                    }
                }
                Settings.Default.ExportFilter3DIndex = this.saveFileDialog1.FilterIndex;
            }
            else
            {
                this.saveFileDialog1.Filter = this.Type.ValueType == EnumValueType.Record ? Resources.ExportFilter2DRecord : Resources.ExportFilter2D;
                this.saveFileDialog1.FilterIndex = Settings.Default.ExportFilter2DIndex;
                TableEditor.SetInitialPaths(this.saveFileDialog1);
                this.saveFileDialog1.FileName = this.Type.FullIdent;
                if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    if (this.saveFileDialog1.FilterIndex == 1 || this.saveFileDialog1.FileName.EndsWith(".txt", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Two-dimensional formats export only the selected matrix. Text (.txt)
                        // uses a tab separator and CSV uses a comma, both with '.' as the decimal
                        // mark.
                        this.csvFilter.Export(this.saveFileDialog1.FileName, this.dataTablesView.SelectedMatrix, new CSVIOSetup(this.Type, '\t', '.', 1));
                    }
                    else if (this.saveFileDialog1.FilterIndex == 2 || this.saveFileDialog1.FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.csvFilter.Export(this.saveFileDialog1.FileName, this.dataTablesView.SelectedMatrix, new CSVIOSetup(this.Type, ',', '.', 1));
                    }
                    else if (this.saveFileDialog1.FilterIndex == 3 || this.saveFileDialog1.FileName.EndsWith(".xlsx", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.xlsxFilter.Export(this.saveFileDialog1.FileName, this.dataTablesView.SelectedMatrix, new XLSXExportSetup(this.Type, false, null));
                    }
                    else if (this.saveFileDialog1.FilterIndex == 4 || this.saveFileDialog1.FileName.EndsWith(".xml", StringComparison.InvariantCultureIgnoreCase))
                    {
                        this.xmlFilter.Export(this.saveFileDialog1.FileName, this.dataTablesView.SelectedMatrix, null);
                    }
                    else if (this.saveFileDialog1.FilterIndex == 5 || this.saveFileDialog1.FileName.EndsWith(".mat", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (this.Type.ValueType != EnumValueType.Record)
                        {
                            this.matlabFilter.Export(this.saveFileDialog1.FileName, this.dataTablesView.SelectedMatrix, new MATLABIOSetup(this.Type, this.Type.Ident, false));
                        }
                    }
                }
                Settings.Default.ExportFilter2DIndex = this.saveFileDialog1.FilterIndex;
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            this.dataTablesView.CopySelectedMatrixToClipboard();
        }

        private void buttonPaste_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            this.dataTablesView.PasteFromClipboard();
        }

        private void unitSelector_SelectedUnitChanging(object sender, UnitChangingEventArgs e)
        {
            // A change from or to a missing unit only relabels, without converting values. A grid
            // edit that cannot be committed cancels the unit change.
            if (e.OldUnit == null || e.NewUnit == null)
            {
                return;
            }
            if (!this.dataTablesView.EndEdit())
            {
                e.Cancel = true;
                return;
            }
            this.dataTablesView.SelectedType.Unit = e.NewUnit;
            // Holding Shift changes only the unit and keeps the stored numbers.
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                return;
            }
            if (this.dataTablesView.Matrices.Any())
            {
                // Converts only the grid columns of the selected record component: column i
                // matches when i % ColumnsPerItem equals its index. For example, with 3 columns
                // per item and component 1, columns 1, 4 and 7 are converted. Each matching cell
                // is read as a double.
                this.dataTablesView.ConvertMatrices((DataRow r, object[] o, int i) =>
                {
                    if (i % this.dataTablesView.ColumnsPerItem == this.dataTablesView.SelectedRecordComponentIndex)
                    {
                        o[i] = this.dataTablesView.SelectedType.Quantity.Convert((double)r[i], e.OldUnit, e.NewUnit);
                    }
                    else
                    {
                        o[i] = r[i];
                    }
                });
            }
        }

        private void buttonInsertRow_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            var row = this.dataTablesView.SelectedRowIndex;
            var col = this.dataTablesView.SelectedColumnIndex;
            // After inserting at the selected index, the selection is set one row further down in
            // the same grid column.
            this.dataTablesView.ClearSelection();
            this.dataTablesView.InsertRowAt(row);
            this.dataTablesView.SelectCell(this.dataTablesView.SelectedMatrixIndex, row + 1, col);
        }

        private void buttonRemoveRows_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            var row = this.dataTablesView.SelectedRowIndex;
            var col = this.dataTablesView.SelectedColumnIndex;
            // Only selected indices within 0..RowCount-1 are removed. The cursor is then restored
            // to its old row and column position.
            this.dataTablesView.RemoveRowsAt(this.dataTablesView.SelectedRowIndeces.Where(i => i >= 0 && i < this.dataTablesView.RowCount));
            this.dataTablesView.SelectCell(this.dataTablesView.SelectedMatrixIndex, row, col);
        }

        private void buttonInsertColumn_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            var row = this.dataTablesView.SelectedRowIndex;
            var col = this.dataTablesView.SelectedColumnIndex;
            // The item column index is used for inserting. The new selection is offset by
            // ColumnsPerItem grid columns, because each item column spans that many grid columns.
            // For example, 2 per item and col 3 gives 5.
            var itemCol = this.dataTablesView.SelectedItemColumnIndex;
            this.dataTablesView.ClearSelection();
            this.dataTablesView.InsertColumnAt(itemCol);
            this.dataTablesView.SelectCell(this.dataTablesView.SelectedMatrixIndex, row, col + this.dataTablesView.ColumnsPerItem);
        }

        private void buttonRemoveColumns_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            var row = this.dataTablesView.SelectedRowIndex;
            var col = this.dataTablesView.SelectedColumnIndex;
            // Only selected item columns within 0..ItemColumnCount-1 are removed, then the old
            // cell position is reselected.
            this.dataTablesView.RemoveColumnsAt(this.dataTablesView.SelectedItemColumnIndeces.Where(i => i >= 0 && i < this.dataTablesView.ItemColumnCount));
            this.dataTablesView.SelectCell(this.dataTablesView.SelectedMatrixIndex, row, col);
        }

        private void buttonInsertPage_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            // Inserts or removes at the current page, then leaves selection handling to the view.
            this.dataTablesView.InsertPageAt(this.dataTablesView.SelectedMatrixIndex);
        }

        private void buttonRemovePage_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            this.dataTablesView.RemovePageAt(this.dataTablesView.SelectedMatrixIndex);
        }

        private void buttonTranspose_Click(object sender, EventArgs e)
        {
            if (!this.dataTablesView.EndEdit()) return;
            this.dataTablesView.TransposeMatrices();
        }

        private void buttonZoom_Click(object sender, EventArgs e)
        {
            this.diagramView.EnableZooming = !this.diagramView.EnableZooming;
        }

        private void buttonUndoZoom_Click(object sender, EventArgs e)
        {
            this.diagramView.UndoZoom();
        }

        private void buttonLockAxes_Click(object sender, EventArgs e)
        {
            this.diagramView.LockAxes = !this.diagramView.LockAxes;
        }

        private void numericUpDownRows_ValueChanged(object sender, EventArgs e)
        {
            // Grows by appending rows at the end, then removes the tail range. For example, going
            // from 5 to 3 removes Range(3, 2), which is rows 3 and 4. After growing, the range is
            // empty.
            var newCount = (int)this.numericUpDownRows.Value;
            while (newCount > this.dataTablesView.RowCount)
            {
                this.dataTablesView.InsertRowAt(this.dataTablesView.RowCount);
            }
            this.dataTablesView.RemoveRowsAt(Enumerable.Range(newCount, this.dataTablesView.RowCount - newCount));
        }

        private void numericUpDownColumns_ValueChanged(object sender, EventArgs e)
        {
            // Same resize rule as rows, applied to item columns at the right end.
            var newCount = (int)this.numericUpDownColumns.Value;
            while (newCount > this.dataTablesView.ItemColumnCount)
            {
                this.dataTablesView.InsertColumnAt(this.dataTablesView.ItemColumnCount);
            }
            this.dataTablesView.RemoveColumnsAt(Enumerable.Range(newCount, this.dataTablesView.ItemColumnCount - newCount));
        }

        private void numericUpDownPages_ValueChanged(object sender, EventArgs e)
        {
            // Pages are added or removed one at a time at the end until the count matches.
            var newCount = (int)this.numericUpDownPages.Value;
            while (newCount > this.dataTablesView.PageCount)
            {
                this.dataTablesView.InsertPageAt(this.dataTablesView.PageCount);
            }
            while (newCount < this.dataTablesView.PageCount)
            {
                this.dataTablesView.RemovePageAt(this.dataTablesView.PageCount - 1);
            }
        }

        private void comboBoxPresentation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing until a numeric type with a dimension is set, because the DataSource
            // assignment can raise this event early.
            if (this.Type?.Dimension == null || !this.Type.IsNumeric)
            {
                return;
            }
            this.BindChart();
            // A 3D chart hides the zoom and axis tools. The x argument is editable only for
            // multi-dimensional, non-3D styles other than CurveConstant, which plots columns
            // without an x column.
            var is3D = this.diagramView.DiagramStyle == EnumDiagramStyle.ThreeDChart;
            this.toolStripSeparator4.Visible = !is3D;
            this.buttonZoom.Visible = !is3D;
            this.buttonUndoZoom.Visible = !is3D;
            this.buttonLockAxes.Visible = !is3D;
            var is2D = this.Type.Dimension.Dimensions > 1 && !is3D;
            this.textBoxXArgument.Enabled = is2D && this.diagramView.DiagramStyle != EnumDiagramStyle.CurveConstant;
            this.textBoxYValues.Enabled = is2D;
        }

        #endregion

        #endregion
    }
}
