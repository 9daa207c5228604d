namespace GUILib.ImportWizard
{
    partial class TableEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableEditor));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataTablesView = new GUILib.ImportWizard.ModelicaMatricesView();
            this.diagramView = new GUILib.ImportWizard.ModelicaMatrixDiagramView();
            this.panelTablesSetup = new System.Windows.Forms.Panel();
            this.panelDiagramSetup = new System.Windows.Forms.Panel();
            this.numericUpDownPages = new System.Windows.Forms.NumericUpDown();
            this.labelPages = new System.Windows.Forms.Label();
            this.numericUpDownColumns = new System.Windows.Forms.NumericUpDown();
            this.labelColumns = new System.Windows.Forms.Label();
            this.numericUpDownRows = new System.Windows.Forms.NumericUpDown();
            this.labelRows = new System.Windows.Forms.Label();
            this.textBoxYValues = new System.Windows.Forms.TextBox();
            this.labelYValues = new System.Windows.Forms.Label();
            this.textBoxXArgument = new System.Windows.Forms.TextBox();
            this.labelXArgument = new System.Windows.Forms.Label();
            this.comboBoxPresentation = new System.Windows.Forms.ComboBox();
            this.labelPresentation = new System.Windows.Forms.Label();
            this.panelDialogButtons = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.buttonOpen = new System.Windows.Forms.ToolStripButton();
            this.buttonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonCopy = new System.Windows.Forms.ToolStripButton();
            this.buttonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.unitSelector = new GUILib.ImportWizard.UnitSelector();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonInsertRow = new System.Windows.Forms.ToolStripButton();
            this.buttonRemoveRows = new System.Windows.Forms.ToolStripButton();
            this.buttonInsertColumn = new System.Windows.Forms.ToolStripButton();
            this.buttonRemoveColumns = new System.Windows.Forms.ToolStripButton();
            this.buttonInsertPage = new System.Windows.Forms.ToolStripButton();
            this.buttonRemovePage = new System.Windows.Forms.ToolStripButton();
            this.buttonTranspose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonZoom = new System.Windows.Forms.ToolStripButton();
            this.buttonUndoZoom = new System.Windows.Forms.ToolStripButton();
            this.buttonLockAxes = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelTablesSetup.SuspendLayout();
            this.panelDiagramSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRows)).BeginInit();
            this.panelDialogButtons.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
            // 
            // toolStripContainer1.ContentPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panelDialogButtons);
            resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
            this.toolStripContainer1.Name = "toolStripContainer1";
            resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.dataTablesView);
            this.splitContainer1.Panel1.Controls.Add(this.panelTablesSetup);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.diagramView);
            this.splitContainer1.Panel2.Controls.Add(this.panelDiagramSetup);
            // 
            // dataTablesView
            // 
            resources.ApplyResources(this.dataTablesView, "dataTablesView");
            this.dataTablesView.ItemColumnCount = 1;
            this.dataTablesView.Name = "dataTablesView";
            this.dataTablesView.PageCount = 1;
            this.dataTablesView.RowCount = 1;
            this.dataTablesView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataTablesView_CellValueChanged);
            this.dataTablesView.CopyClicked += new System.EventHandler(this.buttonCopy_Click);
            this.dataTablesView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataTablesView_KeyDown);
            this.dataTablesView.PasteClicked += new System.EventHandler(this.buttonPaste_Click);
            this.dataTablesView.SelectionChanged += new System.EventHandler(this.dataTablesView_SelectionChanged);
            this.dataTablesView.MatricesChanged += new System.EventHandler(this.dataTablesView_MatricesChanged);
            // 
            // diagramView
            // 
            resources.ApplyResources(this.diagramView, "diagramView");
            this.diagramView.DiagramStyle = GUILib.ImportWizard.EnumDiagramStyle.Curve;
            this.diagramView.Name = "diagramView";
            this.diagramView.EnableZoomingChanged += new System.EventHandler(this.diagramView_EnableZoomingChanged);
            this.diagramView.LockAxesChanged += new System.EventHandler(this.diagramView_LockAxesChanged);
            this.diagramView.SelectedDataPointChanged += new System.EventHandler(this.diagramView_SelectedDataPointChanged);
            this.diagramView.SelectedXValueChanged += new GUILib.ImportWizard.ValueChangedEventHandler(this.diagramView_SelectedXValueChanged);
            this.diagramView.SelectedYValueChanged += new GUILib.ImportWizard.ValueChangedEventHandler(this.diagramView_SelectedYValueChanged);
            // 
            // panelTablesSetup
            // 
            resources.ApplyResources(this.panelTablesSetup, "panelTablesSetup");
            this.panelTablesSetup.Controls.Add(this.numericUpDownPages);
            this.panelTablesSetup.Controls.Add(this.labelPages);
            this.panelTablesSetup.Controls.Add(this.numericUpDownColumns);
            this.panelTablesSetup.Controls.Add(this.labelColumns);
            this.panelTablesSetup.Controls.Add(this.numericUpDownRows);
            this.panelTablesSetup.Controls.Add(this.labelRows);
            // 
            // panelDiagramSetup
            // 
            resources.ApplyResources(this.panelDiagramSetup, "panelDiagramSetup");
            this.panelDiagramSetup.Controls.Add(this.textBoxYValues);
            this.panelDiagramSetup.Controls.Add(this.labelYValues);
            this.panelDiagramSetup.Controls.Add(this.textBoxXArgument);
            this.panelDiagramSetup.Controls.Add(this.labelXArgument);
            this.panelDiagramSetup.Controls.Add(this.comboBoxPresentation);
            this.panelDiagramSetup.Controls.Add(this.labelPresentation);
            // 
            // numericUpDownPages
            // 
            resources.ApplyResources(this.numericUpDownPages, "numericUpDownPages");
            this.numericUpDownPages.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.numericUpDownPages.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPages.Name = "numericUpDownPages";
            this.numericUpDownPages.ReadOnly = true;
            this.numericUpDownPages.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPages.ValueChanged += new System.EventHandler(this.numericUpDownPages_ValueChanged);
            // 
            // labelPages
            // 
            resources.ApplyResources(this.labelPages, "labelPages");
            this.labelPages.Name = "labelPages";
            // 
            // numericUpDownColumns
            // 
            resources.ApplyResources(this.numericUpDownColumns, "numericUpDownColumns");
            this.numericUpDownColumns.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.numericUpDownColumns.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColumns.Name = "numericUpDownColumns";
            this.numericUpDownColumns.ReadOnly = true;
            this.numericUpDownColumns.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownColumns.ValueChanged += new System.EventHandler(this.numericUpDownColumns_ValueChanged);
            // 
            // labelColumns
            // 
            resources.ApplyResources(this.labelColumns, "labelColumns");
            this.labelColumns.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelColumns.Name = "labelColumns";
            // 
            // numericUpDownRows
            // 
            resources.ApplyResources(this.numericUpDownRows, "numericUpDownRows");
            this.numericUpDownRows.Maximum = new decimal(new int[] { int.MaxValue, 0, 0, 0 });
            this.numericUpDownRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRows.Name = "numericUpDownRows";
            this.numericUpDownRows.ReadOnly = true;
            this.numericUpDownRows.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRows.ValueChanged += new System.EventHandler(this.numericUpDownRows_ValueChanged);
            // 
            // labelRows
            // 
            resources.ApplyResources(this.labelRows, "labelRows");
            this.labelRows.Name = "labelRows";
            // 
            // textBoxYValues
            // 
            resources.ApplyResources(this.textBoxYValues, "textBoxYValues");
            this.textBoxYValues.Name = "textBoxYValues";
            this.textBoxYValues.Leave += new System.EventHandler(this.ChartSetupChanged);
            // 
            // labelYValues
            // 
            resources.ApplyResources(this.labelYValues, "labelYValues");
            this.labelYValues.Name = "labelYValues";
            // 
            // textBoxXArgument
            // 
            resources.ApplyResources(this.textBoxXArgument, "textBoxXArgument");
            this.textBoxXArgument.Name = "textBoxXArgument";
            this.textBoxXArgument.Leave += new System.EventHandler(this.ChartSetupChanged);
            // 
            // labelXArgument
            // 
            resources.ApplyResources(this.labelXArgument, "labelXArgument");
            this.labelXArgument.Name = "labelXArgument";
            // 
            // comboBoxPresentation
            // 
            resources.ApplyResources(this.comboBoxPresentation, "comboBoxPresentation");
            this.comboBoxPresentation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPresentation.FormattingEnabled = true;
            this.comboBoxPresentation.Name = "comboBoxPresentation";
            this.comboBoxPresentation.SelectedIndexChanged += new System.EventHandler(this.comboBoxPresentation_SelectedIndexChanged);
            // 
            // labelPresentation
            // 
            resources.ApplyResources(this.labelPresentation, "labelPresentation");
            this.labelPresentation.Name = "labelPresentation";
            // 
            // panelDialogButtons
            // 
            resources.ApplyResources(this.panelDialogButtons, "panelDialogButtons");
            this.panelDialogButtons.Controls.Add(this.buttonOK);
            this.panelDialogButtons.Controls.Add(this.buttonCancel);
            this.panelDialogButtons.Name = "panelDialogButtons";
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonOpen,
            this.buttonSave,
            this.toolStripSeparator1,
            this.buttonCopy,
            this.buttonPaste,
            this.toolStripSeparator2,
            this.unitSelector,
            this.toolStripSeparator3,
            this.buttonInsertRow,
            this.buttonRemoveRows,
            this.buttonInsertColumn,
            this.buttonRemoveColumns,
            this.buttonInsertPage,
            this.buttonRemovePage,
            this.buttonTranspose,
            this.toolStripSeparator4,
            this.buttonZoom,
            this.buttonUndoZoom,
            this.buttonLockAxes});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Renderer.RenderButtonBackground += new System.Windows.Forms.ToolStripItemRenderEventHandler(this.toolStrip1_RenderButtonBackground);
            // 
            // buttonOpen
            // 
            resources.ApplyResources(this.buttonOpen, "buttonOpen");
            this.buttonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonOpen.Image = global::GUILib.Properties.Resources.Open;
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonSave.Image = global::GUILib.Properties.Resources.Save;
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // buttonCopy
            // 
            resources.ApplyResources(this.buttonCopy, "buttonCopy");
            this.buttonCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonCopy.Image = global::GUILib.Properties.Resources.Copy;
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonPaste
            // 
            resources.ApplyResources(this.buttonPaste, "buttonPaste");
            this.buttonPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonPaste.Image = global::GUILib.Properties.Resources.Paste;
            this.buttonPaste.Name = "buttonPaste";
            this.buttonPaste.Click += new System.EventHandler(this.buttonPaste_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // unitSelector
            // 
            this.unitSelector.Name = "unitSelector";
            this.unitSelector.SelectedUnitChanging += new GUILib.ImportWizard.UnitChangingEventHandler(this.unitSelector_SelectedUnitChanging);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // buttonInsertRow
            // 
            resources.ApplyResources(this.buttonInsertRow, "buttonInsertRow");
            this.buttonInsertRow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertRow.Image = global::GUILib.Properties.Resources.InsertRow;
            this.buttonInsertRow.Name = "buttonInsertRow";
            this.buttonInsertRow.Click += new System.EventHandler(this.buttonInsertRow_Click);
            // 
            // buttonRemoveRows
            // 
            resources.ApplyResources(this.buttonRemoveRows, "buttonRemoveRows");
            this.buttonRemoveRows.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRemoveRows.Image = global::GUILib.Properties.Resources.RemoveRow;
            this.buttonRemoveRows.Name = "buttonRemoveRows";
            this.buttonRemoveRows.Click += new System.EventHandler(this.buttonRemoveRows_Click);
            // 
            // buttonInsertColumn
            // 
            resources.ApplyResources(this.buttonInsertColumn, "buttonInsertColumn");
            this.buttonInsertColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertColumn.Image = global::GUILib.Properties.Resources.InsertColumn;
            this.buttonInsertColumn.Name = "buttonInsertColumn";
            this.buttonInsertColumn.Click += new System.EventHandler(this.buttonInsertColumn_Click);
            // 
            // buttonRemoveColumns
            // 
            resources.ApplyResources(this.buttonRemoveColumns, "buttonRemoveColumns");
            this.buttonRemoveColumns.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRemoveColumns.Image = global::GUILib.Properties.Resources.RemoveColumn;
            this.buttonRemoveColumns.Name = "buttonRemoveColumns";
            this.buttonRemoveColumns.Click += new System.EventHandler(this.buttonRemoveColumns_Click);
            // 
            // buttonInsertPage
            // 
            resources.ApplyResources(this.buttonInsertPage, "buttonInsertPage");
            this.buttonInsertPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonInsertPage.Image = global::GUILib.Properties.Resources.InsertSheet;
            this.buttonInsertPage.Name = "buttonInsertPage";
            this.buttonInsertPage.Click += new System.EventHandler(this.buttonInsertPage_Click);
            // 
            // buttonRemovePage
            // 
            resources.ApplyResources(this.buttonRemovePage, "buttonRemovePage");
            this.buttonRemovePage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonRemovePage.Image = global::GUILib.Properties.Resources.RemoveSheet;
            this.buttonRemovePage.Name = "buttonRemovePage";
            this.buttonRemovePage.Click += new System.EventHandler(this.buttonRemovePage_Click);
            // 
            // buttonTranspose
            // 
            resources.ApplyResources(this.buttonTranspose, "buttonTranspose");
            this.buttonTranspose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonTranspose.Image = global::GUILib.Properties.Resources.Transpose;
            this.buttonTranspose.Name = "buttonTranspose";
            this.buttonTranspose.Click += new System.EventHandler(this.buttonTranspose_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // buttonZoom
            // 
            resources.ApplyResources(this.buttonZoom, "buttonZoom");
            this.buttonZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonZoom.Image = global::GUILib.Properties.Resources.Zoom;
            this.buttonZoom.Name = "buttonZoom";
            this.buttonZoom.Click += new System.EventHandler(this.buttonZoom_Click);
            // 
            // buttonUndoZoom
            // 
            resources.ApplyResources(this.buttonUndoZoom, "buttonUndoZoom");
            this.buttonUndoZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonUndoZoom.Image = global::GUILib.Properties.Resources.Undo;
            this.buttonUndoZoom.Name = "buttonUndoZoom";
            this.buttonUndoZoom.Click += new System.EventHandler(this.buttonUndoZoom_Click);
            // 
            // buttonLockAxes
            // 
            resources.ApplyResources(this.buttonLockAxes, "buttonLockAxes");
            this.buttonLockAxes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.buttonLockAxes.Image = global::GUILib.Properties.Resources.UnlockAxes;
            this.buttonLockAxes.Name = "buttonLockAxes";
            this.buttonLockAxes.Click += new System.EventHandler(this.buttonLockAxes_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // TableEditor
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = global::GUILib.Properties.Resources.TableEditorIcon;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "TableEditor";
            this.ShowInTaskbar = false;
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelTablesSetup.ResumeLayout(false);
            this.panelTablesSetup.PerformLayout();
            this.panelDiagramSetup.ResumeLayout(false);
            this.panelDiagramSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRows)).EndInit();
            this.panelDialogButtons.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton buttonOpen;
        private System.Windows.Forms.ToolStripButton buttonSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonCopy;
        private System.Windows.Forms.ToolStripButton buttonPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private GUILib.ImportWizard.UnitSelector unitSelector;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton buttonZoom;
        private System.Windows.Forms.ToolStripButton buttonUndoZoom;
        private System.Windows.Forms.ToolStripButton buttonLockAxes;
        private System.Windows.Forms.Panel panelTablesSetup;
        private System.Windows.Forms.Panel panelDiagramSetup;
        private System.Windows.Forms.NumericUpDown numericUpDownPages;
        private System.Windows.Forms.Label labelPages;
        private System.Windows.Forms.NumericUpDown numericUpDownColumns;
        private System.Windows.Forms.Label labelColumns;
        private System.Windows.Forms.NumericUpDown numericUpDownRows;
        private System.Windows.Forms.Label labelRows;
        private System.Windows.Forms.Label labelPresentation;
        private System.Windows.Forms.Label labelYValues;
        private System.Windows.Forms.ComboBox comboBoxPresentation;
        private System.Windows.Forms.Label labelXArgument;
        private System.Windows.Forms.ToolStripButton buttonInsertRow;
        private System.Windows.Forms.ToolStripButton buttonRemoveRows;
        private System.Windows.Forms.ToolStripButton buttonInsertColumn;
        private System.Windows.Forms.ToolStripButton buttonRemoveColumns;
        private System.Windows.Forms.ToolStripButton buttonInsertPage;
        private System.Windows.Forms.ToolStripButton buttonRemovePage;
        private System.Windows.Forms.ToolStripButton buttonTranspose;
        private System.Windows.Forms.TextBox textBoxYValues;
        private System.Windows.Forms.TextBox textBoxXArgument;
        private System.Windows.Forms.Panel panelDialogButtons;
        private GUILib.ImportWizard.ModelicaMatricesView dataTablesView;
        private GUILib.ImportWizard.ModelicaMatrixDiagramView diagramView;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
