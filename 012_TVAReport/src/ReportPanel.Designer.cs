namespace TVAReport
{
    partial class ReportPanel
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPanel));
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvSections = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlReport = new System.Windows.Forms.Panel();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.lblProjectNo = new System.Windows.Forms.Label();
            this.txtProjectNo = new System.Windows.Forms.TextBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.txtMode = new System.Windows.Forms.TextBox();
            this.lblTargetPath = new System.Windows.Forms.Label();
            this.txtTargetPath = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkOpen = new System.Windows.Forms.CheckBox();
            this.bAppendToReport = new System.Windows.Forms.CheckBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblIniFile = new System.Windows.Forms.Label();
            this.txtIniFile = new System.Windows.Forms.TextBox();
            this.btnBrowseIni = new System.Windows.Forms.Button();
            this.lblfMin = new System.Windows.Forms.Label();
            this.txtfMin = new System.Windows.Forms.TextBox();
            this.lblfMax = new System.Windows.Forms.Label();
            this.txtfMax = new System.Windows.Forms.TextBox();
            this.lblOrderMax = new System.Windows.Forms.Label();
            this.txtOrderMax = new System.Windows.Forms.TextBox();
            this.lblOrderStep = new System.Windows.Forms.Label();
            this.txtOrderStep = new System.Windows.Forms.TextBox();
            this.bSearchElementsInsideCompounds = new System.Windows.Forms.CheckBox();
            this.bWriteCompleteIdentsToTable = new System.Windows.Forms.CheckBox();
            this.bPrintSteadyStateResultsForAllActiveProtocols = new System.Windows.Forms.CheckBox();
            this.bPrintTransientResultsForAllActiveProtocols = new System.Windows.Forms.CheckBox();
            this.bPrintResultGraphTitelsAsHeader2 = new System.Windows.Forms.CheckBox();
            this.btnApplyChanges = new System.Windows.Forms.Button();
            this.lSimxCom = new System.Windows.Forms.LinkLabel();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dlgOpenTemplate = new System.Windows.Forms.OpenFileDialog();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.tabs.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.tabSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlReport.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add("table", (System.Drawing.Image)resources.GetObject("table"));
            this.imageList1.Images.Add("folder", (System.Drawing.Image)resources.GetObject("folder"));
            this.imageList1.Images.Add("report", (System.Drawing.Image)resources.GetObject("report"));
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabReport);
            this.tabs.Controls.Add(this.tabSettings);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.SizeChanged += new System.EventHandler(this.tabs_SizeChanged);
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.tableLayoutPanel1);
            this.tabReport.Name = "tabReport";
            this.tabReport.Padding = new System.Windows.Forms.Padding(3);
            this.tabReport.Text = "Report";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel1.Controls.Add(this.tvSections);
            this.tableLayoutPanel1.Controls.Add(this.pnlReport);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tvSections
            // 
            this.tvSections.CheckBoxes = true;
            this.tvSections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSections.ImageIndex = 0;
            this.tvSections.ImageList = this.imageList1;
            this.tvSections.Name = "tvSections";
            this.tvSections.SelectedImageIndex = 0;
            this.tvSections.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvSections_AfterCheck);
            this.tvSections.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvSections_BeforeSelect);
            // 
            // pnlReport
            // 
            this.pnlReport.Controls.Add(this.lblCustomer);
            this.pnlReport.Controls.Add(this.txtCustomer);
            this.pnlReport.Controls.Add(this.lblProject);
            this.pnlReport.Controls.Add(this.txtProject);
            this.pnlReport.Controls.Add(this.lblProjectNo);
            this.pnlReport.Controls.Add(this.txtProjectNo);
            this.pnlReport.Controls.Add(this.lblMode);
            this.pnlReport.Controls.Add(this.txtMode);
            this.pnlReport.Controls.Add(this.lblTargetPath);
            this.pnlReport.Controls.Add(this.txtTargetPath);
            this.pnlReport.Controls.Add(this.btnSave);
            this.pnlReport.Controls.Add(this.chkOpen);
            this.pnlReport.Controls.Add(this.bAppendToReport);
            this.pnlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(330, 420);
            // 
            // report fields
            // 
            this.lblCustomer.Location = new System.Drawing.Point(6, 9);
            this.lblCustomer.Size = new System.Drawing.Size(90, 20);
            this.lblCustomer.Text = "Customer";
            this.txtCustomer.Location = new System.Drawing.Point(100, 6);
            this.txtCustomer.Size = new System.Drawing.Size(220, 20);
            this.txtCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "Customer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblProject.Location = new System.Drawing.Point(6, 37);
            this.lblProject.Size = new System.Drawing.Size(90, 20);
            this.lblProject.Text = "Project";
            this.txtProject.Location = new System.Drawing.Point(100, 34);
            this.txtProject.Size = new System.Drawing.Size(220, 20);
            this.txtProject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtProject.Name = "txtProject";
            this.txtProject.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "ProjectName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblProjectNo.Location = new System.Drawing.Point(6, 65);
            this.lblProjectNo.Size = new System.Drawing.Size(90, 20);
            this.lblProjectNo.Text = "Project No.";
            this.txtProjectNo.Location = new System.Drawing.Point(100, 62);
            this.txtProjectNo.Size = new System.Drawing.Size(220, 20);
            this.txtProjectNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtProjectNo.Name = "txtProjectNo";
            this.txtProjectNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "ProjectNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMode.Location = new System.Drawing.Point(6, 93);
            this.lblMode.Size = new System.Drawing.Size(90, 20);
            this.lblMode.Text = "Mode";
            this.txtMode.Location = new System.Drawing.Point(100, 90);
            this.txtMode.Size = new System.Drawing.Size(220, 20);
            this.txtMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtMode.Name = "txtMode";
            this.txtMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "Mode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblTargetPath.Location = new System.Drawing.Point(6, 121);
            this.lblTargetPath.Size = new System.Drawing.Size(90, 20);
            this.lblTargetPath.Text = "Target report";
            this.txtTargetPath.Location = new System.Drawing.Point(100, 118);
            this.txtTargetPath.Size = new System.Drawing.Size(190, 20);
            this.txtTargetPath.Name = "txtTargetPath";
            this.txtTargetPath.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "TargetPath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnSave.Location = new System.Drawing.Point(294, 117);
            this.btnSave.Size = new System.Drawing.Size(26, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "...";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.chkOpen.Location = new System.Drawing.Point(100, 146);
            this.chkOpen.Size = new System.Drawing.Size(220, 20);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.Text = "Open report after generation";
            this.chkOpen.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "OpenDocAfterGeneration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bAppendToReport.Location = new System.Drawing.Point(100, 170);
            this.bAppendToReport.Size = new System.Drawing.Size(220, 20);
            this.bAppendToReport.Name = "bAppendToReport";
            this.bAppendToReport.Text = "Append to existing report";
            this.bAppendToReport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "AppendToExistingReport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.lblTemplate);
            this.tabSettings.Controls.Add(this.txtTemplate);
            this.tabSettings.Controls.Add(this.btnBrowse);
            this.tabSettings.Controls.Add(this.lblIniFile);
            this.tabSettings.Controls.Add(this.txtIniFile);
            this.tabSettings.Controls.Add(this.btnBrowseIni);
            this.tabSettings.Controls.Add(this.lblfMin);
            this.tabSettings.Controls.Add(this.txtfMin);
            this.tabSettings.Controls.Add(this.lblfMax);
            this.tabSettings.Controls.Add(this.txtfMax);
            this.tabSettings.Controls.Add(this.lblOrderMax);
            this.tabSettings.Controls.Add(this.txtOrderMax);
            this.tabSettings.Controls.Add(this.lblOrderStep);
            this.tabSettings.Controls.Add(this.txtOrderStep);
            this.tabSettings.Controls.Add(this.bSearchElementsInsideCompounds);
            this.tabSettings.Controls.Add(this.bWriteCompleteIdentsToTable);
            this.tabSettings.Controls.Add(this.bPrintSteadyStateResultsForAllActiveProtocols);
            this.tabSettings.Controls.Add(this.bPrintTransientResultsForAllActiveProtocols);
            this.tabSettings.Controls.Add(this.bPrintResultGraphTitelsAsHeader2);
            this.tabSettings.Controls.Add(this.btnApplyChanges);
            this.tabSettings.Controls.Add(this.lSimxCom);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(460, 420);
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Text = "Settings";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // settings fields
            // 
            this.lblTemplate.Location = new System.Drawing.Point(6, 9);
            this.lblTemplate.Size = new System.Drawing.Size(110, 20);
            this.lblTemplate.Text = "Word template";
            this.txtTemplate.Location = new System.Drawing.Point(120, 6);
            this.txtTemplate.Size = new System.Drawing.Size(300, 20);
            this.txtTemplate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.TextChanged += new System.EventHandler(this.txtTemplate_TextChanged);
            this.txtTemplate.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "TemplatePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnBrowse.Location = new System.Drawing.Point(424, 5);
            this.btnBrowse.Size = new System.Drawing.Size(26, 22);
            this.btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.lblIniFile.Location = new System.Drawing.Point(6, 37);
            this.lblIniFile.Size = new System.Drawing.Size(110, 20);
            this.lblIniFile.Text = "Configuration file";
            this.txtIniFile.Location = new System.Drawing.Point(120, 34);
            this.txtIniFile.Size = new System.Drawing.Size(300, 20);
            this.txtIniFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtIniFile.Name = "txtIniFile";
            this.txtIniFile.TextChanged += new System.EventHandler(this.txtTemplate_TextChanged);
            this.txtIniFile.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "ConfigFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnBrowseIni.Location = new System.Drawing.Point(424, 33);
            this.btnBrowseIni.Size = new System.Drawing.Size(26, 22);
            this.btnBrowseIni.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowseIni.Name = "btnBrowseIni";
            this.btnBrowseIni.Text = "...";
            this.btnBrowseIni.Click += new System.EventHandler(this.btnBrowse_Click);
            this.lblfMin.Location = new System.Drawing.Point(6, 65);
            this.lblfMin.Size = new System.Drawing.Size(110, 20);
            this.lblfMin.Text = "Min. frequency [Hz]";
            this.txtfMin.Location = new System.Drawing.Point(120, 62);
            this.txtfMin.Size = new System.Drawing.Size(80, 20);
            this.txtfMin.Name = "txtfMin";
            this.txtfMin.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "FMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblfMax.Location = new System.Drawing.Point(220, 65);
            this.lblfMax.Size = new System.Drawing.Size(110, 20);
            this.lblfMax.Text = "Max. frequency [Hz]";
            this.txtfMax.Location = new System.Drawing.Point(334, 62);
            this.txtfMax.Size = new System.Drawing.Size(80, 20);
            this.txtfMax.Name = "txtfMax";
            this.txtfMax.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "FMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblOrderMax.Location = new System.Drawing.Point(6, 93);
            this.lblOrderMax.Size = new System.Drawing.Size(110, 20);
            this.lblOrderMax.Text = "Max. order";
            this.txtOrderMax.Location = new System.Drawing.Point(120, 90);
            this.txtOrderMax.Size = new System.Drawing.Size(80, 20);
            this.txtOrderMax.Name = "txtOrderMax";
            this.txtOrderMax.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::TVAReport.Properties.Settings.Default, "OrderMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblOrderStep.Location = new System.Drawing.Point(220, 93);
            this.lblOrderStep.Size = new System.Drawing.Size(110, 20);
            this.lblOrderStep.Text = "Order step";
            this.txtOrderStep.Location = new System.Drawing.Point(334, 90);
            this.txtOrderStep.Size = new System.Drawing.Size(80, 20);
            this.txtOrderStep.Name = "txtOrderStep";
            this.bSearchElementsInsideCompounds.Location = new System.Drawing.Point(9, 122);
            this.bSearchElementsInsideCompounds.Size = new System.Drawing.Size(400, 20);
            this.bSearchElementsInsideCompounds.Name = "bSearchElementsInsideCompounds";
            this.bSearchElementsInsideCompounds.Text = "Search torsional elements inside compounds";
            this.bSearchElementsInsideCompounds.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "SearchElementsInsideCompounds", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bWriteCompleteIdentsToTable.Location = new System.Drawing.Point(9, 146);
            this.bWriteCompleteIdentsToTable.Size = new System.Drawing.Size(400, 20);
            this.bWriteCompleteIdentsToTable.Name = "bWriteCompleteIdentsToTable";
            this.bWriteCompleteIdentsToTable.Text = "Write complete identifiers to the torsional table";
            this.bWriteCompleteIdentsToTable.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "WriteCompleteIdentsToTable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bPrintSteadyStateResultsForAllActiveProtocols.Location = new System.Drawing.Point(9, 170);
            this.bPrintSteadyStateResultsForAllActiveProtocols.Size = new System.Drawing.Size(400, 20);
            this.bPrintSteadyStateResultsForAllActiveProtocols.Name = "bPrintSteadyStateResultsForAllActiveProtocols";
            this.bPrintSteadyStateResultsForAllActiveProtocols.Text = "Print steady state results for all active protocols";
            this.bPrintSteadyStateResultsForAllActiveProtocols.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "PrintSteadyStateResultsForAllActiveProtocols", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bPrintTransientResultsForAllActiveProtocols.Location = new System.Drawing.Point(9, 194);
            this.bPrintTransientResultsForAllActiveProtocols.Size = new System.Drawing.Size(400, 20);
            this.bPrintTransientResultsForAllActiveProtocols.Name = "bPrintTransientResultsForAllActiveProtocols";
            this.bPrintTransientResultsForAllActiveProtocols.Text = "Print transient results for all active protocols";
            this.bPrintTransientResultsForAllActiveProtocols.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "PrintTransientResultsForAllActiveProtocols", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bPrintResultGraphTitelsAsHeader2.Location = new System.Drawing.Point(9, 218);
            this.bPrintResultGraphTitelsAsHeader2.Size = new System.Drawing.Size(400, 20);
            this.bPrintResultGraphTitelsAsHeader2.Name = "bPrintResultGraphTitelsAsHeader2";
            this.bPrintResultGraphTitelsAsHeader2.Text = "Print result graph titles as heading 2";
            this.bPrintResultGraphTitelsAsHeader2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::TVAReport.Properties.Settings.Default, "PrintResultGraphTitelsAsHeader2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnApplyChanges.Location = new System.Drawing.Point(9, 248);
            this.btnApplyChanges.Size = new System.Drawing.Size(120, 24);
            this.btnApplyChanges.Name = "btnApplyChanges";
            this.btnApplyChanges.Text = "Apply changes";
            this.btnApplyChanges.Click += new System.EventHandler(this.btnApplyChanges_Click);
            this.lSimxCom.Location = new System.Drawing.Point(9, 282);
            this.lSimxCom.Size = new System.Drawing.Size(200, 20);
            this.lSimxCom.Name = "lSimxCom";
            this.lSimxCom.Text = "www.simulationx.com";
            this.lSimxCom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lSimxCom_LinkClicked);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnGenerate);
            this.pnlButtons.Controls.Add(this.btnReload);
            this.pnlButtons.Controls.Add(this.btnHelp);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Height = 32;
            this.pnlButtons.Name = "pnlButtons";
            this.btnGenerate.Enabled = false;
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(90, 24);
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnReload.Enabled = false;
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(90, 24);
            this.btnReload.Text = "Reload";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(90, 24);
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolProgress, this.toolLabel });
            this.statusStrip1.Name = "statusStrip1";
            this.toolProgress.Name = "toolProgress";
            this.toolProgress.Size = new System.Drawing.Size(100, 16);
            this.toolProgress.Visible = false;
            this.toolLabel.Name = "toolLabel";
            this.toolLabel.Spring = true;
            this.toolLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dlgOpenTemplate / dlgSave
            // 
            this.dlgOpenTemplate.Title = "Open";
            this.dlgSave.DefaultExt = "docx";
            this.dlgSave.Title = "Save report as";
            // 
            // ReportPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.statusStrip1);
            this.Name = "ReportPanel";
            this.Size = new System.Drawing.Size(760, 480);
            this.Load += new System.EventHandler(this.ReportPanel_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Main_HelpRequested);
            this.tabs.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlReport.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.TabControl tabs;
        internal System.Windows.Forms.TabPage tabReport;
        internal System.Windows.Forms.TabPage tabSettings;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        internal System.Windows.Forms.TreeView tvSections;
        internal System.Windows.Forms.ImageList imageList1;
        internal System.Windows.Forms.Panel pnlReport;
        internal System.Windows.Forms.Label lblCustomer;
        internal System.Windows.Forms.TextBox txtCustomer;
        internal System.Windows.Forms.Label lblProject;
        internal System.Windows.Forms.TextBox txtProject;
        internal System.Windows.Forms.Label lblProjectNo;
        internal System.Windows.Forms.TextBox txtProjectNo;
        internal System.Windows.Forms.Label lblMode;
        internal System.Windows.Forms.TextBox txtMode;
        internal System.Windows.Forms.Label lblTargetPath;
        internal System.Windows.Forms.TextBox txtTargetPath;
        internal System.Windows.Forms.Button btnSave;
        internal System.Windows.Forms.CheckBox chkOpen;
        internal System.Windows.Forms.CheckBox bAppendToReport;
        internal System.Windows.Forms.Label lblTemplate;
        internal System.Windows.Forms.TextBox txtTemplate;
        internal System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.Label lblIniFile;
        internal System.Windows.Forms.TextBox txtIniFile;
        internal System.Windows.Forms.Button btnBrowseIni;
        internal System.Windows.Forms.Label lblfMin;
        internal System.Windows.Forms.TextBox txtfMin;
        internal System.Windows.Forms.Label lblfMax;
        internal System.Windows.Forms.TextBox txtfMax;
        internal System.Windows.Forms.Label lblOrderMax;
        internal System.Windows.Forms.TextBox txtOrderMax;
        internal System.Windows.Forms.Label lblOrderStep;
        internal System.Windows.Forms.TextBox txtOrderStep;
        internal System.Windows.Forms.CheckBox bSearchElementsInsideCompounds;
        internal System.Windows.Forms.CheckBox bWriteCompleteIdentsToTable;
        internal System.Windows.Forms.CheckBox bPrintSteadyStateResultsForAllActiveProtocols;
        internal System.Windows.Forms.CheckBox bPrintTransientResultsForAllActiveProtocols;
        internal System.Windows.Forms.CheckBox bPrintResultGraphTitelsAsHeader2;
        internal System.Windows.Forms.Button btnApplyChanges;
        internal System.Windows.Forms.LinkLabel lSimxCom;
        internal System.Windows.Forms.FlowLayoutPanel pnlButtons;
        internal System.Windows.Forms.Button btnGenerate;
        internal System.Windows.Forms.Button btnReload;
        internal System.Windows.Forms.Button btnHelp;
        internal System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripProgressBar toolProgress;
        internal System.Windows.Forms.ToolStripStatusLabel toolLabel;
        internal System.Windows.Forms.OpenFileDialog dlgOpenTemplate;
        internal System.Windows.Forms.SaveFileDialog dlgSave;
    }
}
