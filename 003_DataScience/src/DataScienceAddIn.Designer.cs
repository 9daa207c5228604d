namespace DataScience
{
    partial class DataScienceAddIn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataScienceAddIn));
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabData = new System.Windows.Forms.TabPage();
            this.btn_Help = new System.Windows.Forms.Button();
            this.toolStripData = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSettings = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbResampling = new System.Windows.Forms.ComboBox();
            this.shuffle = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.testSize = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.randomState = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDiagnosabilityLocalization = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.FileName = new System.Windows.Forms.Label();
            this.btnFaultGroups = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCriticalitySensitivity = new System.Windows.Forms.RadioButton();
            this.buttonApply = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbOutputs = new System.Windows.Forms.ComboBox();
            this.listInputs = new System.Windows.Forms.CheckedListBox();
            this.tabAlgorithms = new System.Windows.Forms.TabPage();
            this.buttonCompare = new System.Windows.Forms.Button();
            this.parametrizeML = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.selectedML = new System.Windows.Forms.CheckedListBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabAnalysis = new System.Windows.Forms.TabPage();
            this.btnSaveClassifier = new System.Windows.Forms.Button();
            this.describeResults = new System.Windows.Forms.RichTextBox();
            this.btnSaveAllPictures = new System.Windows.Forms.Button();
            this.cbAlgorithms = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dgvDataset = new System.Windows.Forms.DataGridView();
            this.tabControlResults = new System.Windows.Forms.TabControl();
            this.contextMenuDiagram = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgAddGroupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControlSettings.SuspendLayout();
            this.tabData.SuspendLayout();
            this.toolStripData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.randomState)).BeginInit();
            this.tabAlgorithms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametrizeML)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataset)).BeginInit();
            this.contextMenuDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dlgAddGroupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.IsSplitterFixed = true;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.MinimumSize = new System.Drawing.Size(277, 250);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.splitContainer.Panel1.Controls.Add(this.tabControlSettings);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.dgvDataset);
            this.splitContainer.Panel2.Controls.Add(this.tabControlResults);
            this.splitContainer.Size = new System.Drawing.Size(715, 672);
            this.splitContainer.SplitterDistance = 298;
            this.splitContainer.TabIndex = 0;
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSettings.Controls.Add(this.tabData);
            this.tabControlSettings.Controls.Add(this.tabAlgorithms);
            this.tabControlSettings.Controls.Add(this.tabAnalysis);
            this.tabControlSettings.HotTrack = true;
            this.tabControlSettings.Location = new System.Drawing.Point(10, 8);
            this.tabControlSettings.MinimumSize = new System.Drawing.Size(0, 450);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(285, 659);
            this.tabControlSettings.TabIndex = 0;
            this.tabControlSettings.Click += new System.EventHandler(this.TabControlSettings_Click);
            // 
            // tabData
            // 
            this.tabData.Controls.Add(this.btn_Help);
            this.tabData.Controls.Add(this.toolStripData);
            this.tabData.Controls.Add(this.groupBox1);
            this.tabData.Controls.Add(this.btnDiagnosabilityLocalization);
            this.tabData.Controls.Add(this.label2);
            this.tabData.Controls.Add(this.FileName);
            this.tabData.Controls.Add(this.btnFaultGroups);
            this.tabData.Controls.Add(this.label3);
            this.tabData.Controls.Add(this.btnCriticalitySensitivity);
            this.tabData.Controls.Add(this.buttonApply);
            this.tabData.Controls.Add(this.label6);
            this.tabData.Controls.Add(this.label1);
            this.tabData.Controls.Add(this.cbOutputs);
            this.tabData.Controls.Add(this.listInputs);
            this.tabData.Location = new System.Drawing.Point(4, 22);
            this.tabData.Name = "tabData";
            this.tabData.Padding = new System.Windows.Forms.Padding(3);
            this.tabData.Size = new System.Drawing.Size(277, 633);
            this.tabData.TabIndex = 2;
            this.tabData.Text = "Data";
            this.tabData.UseVisualStyleBackColor = true;
            this.tabData.Click += new System.EventHandler(this.TabData_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Help.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_Help.Location = new System.Drawing.Point(7, 602);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(74, 24);
            this.btn_Help.TabIndex = 17;
            this.btn_Help.Text = "Help";
            this.btn_Help.UseVisualStyleBackColor = false;
            this.btn_Help.Click += new System.EventHandler(this.Btn_Help_Click);
            // 
            // toolStripData
            // 
            this.toolStripData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStripData.AutoSize = false;
            this.toolStripData.BackColor = System.Drawing.Color.Transparent;
            this.toolStripData.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripData.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripData.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLoad,
            this.toolStripButtonSettings});
            this.toolStripData.Location = new System.Drawing.Point(6, 7);
            this.toolStripData.Name = "toolStripData";
            this.toolStripData.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripData.Size = new System.Drawing.Size(265, 25);
            this.toolStripData.TabIndex = 16;
            this.toolStripData.Text = "toolStrip2";
            // 
            // toolStripButtonLoad
            // 
            this.toolStripButtonLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLoad.Image = global::DataScience.Properties.Resources.Open;
            this.toolStripButtonLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLoad.Name = "toolStripButtonLoad";
            this.toolStripButtonLoad.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLoad.Text = "toolStripButtonLoad";
            this.toolStripButtonLoad.ToolTipText = "Loads the data to be analyzed from file.";
            this.toolStripButtonLoad.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // toolStripButtonSettings
            // 
            this.toolStripButtonSettings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSettings.Image = global::DataScience.Properties.Resources.Settings;
            this.toolStripButtonSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSettings.Name = "toolStripButtonSettings";
            this.toolStripButtonSettings.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSettings.Text = "toolStripButtonSettings";
            this.toolStripButtonSettings.ToolTipText = "Open the Settings Dialog";
            this.toolStripButtonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.cbResampling);
            this.groupBox1.Controls.Add(this.shuffle);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.testSize);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.randomState);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(7, 482);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 114);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Train and Test Data Settings";
            // 
            // cbResampling
            // 
            this.cbResampling.FormattingEnabled = true;
            this.cbResampling.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbResampling.Items.AddRange(new object[] {
            "None",
            "Oversampling",
            "Undersampling"});
            this.cbResampling.Location = new System.Drawing.Point(102, 89);
            this.cbResampling.Name = "cbResampling";
            this.cbResampling.Size = new System.Drawing.Size(105, 21);
            this.cbResampling.TabIndex = 16;
            this.cbResampling.SelectedIndexChanged += new System.EventHandler(this.cbResampling_SelectedIndexChanged);
            // 
            // shuffle
            // 
            this.shuffle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.shuffle.AutoSize = true;
            this.shuffle.Checked = true;
            this.shuffle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shuffle.Location = new System.Drawing.Point(179, 66);
            this.shuffle.Name = "shuffle";
            this.shuffle.Size = new System.Drawing.Size(85, 17);
            this.shuffle.TabIndex = 15;
            this.shuffle.Text = "Shuffle Data";
            this.shuffle.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Test Size:";
            // 
            // testSize
            // 
            this.testSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.testSize.DecimalPlaces = 2;
            this.testSize.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.testSize.Location = new System.Drawing.Point(102, 37);
            this.testSize.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.testSize.Name = "testSize";
            this.testSize.Size = new System.Drawing.Size(51, 20);
            this.testSize.TabIndex = 12;
            this.testSize.Value = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Random State:\u200B";
            // 
            // randomState
            // 
            this.randomState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.randomState.Location = new System.Drawing.Point(102, 63);
            this.randomState.Name = "randomState";
            this.randomState.Size = new System.Drawing.Size(51, 20);
            this.randomState.TabIndex = 12;
            this.randomState.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Resampling:";
            // 
            // btnDiagnosabilityLocalization
            // 
            this.btnDiagnosabilityLocalization.AutoSize = true;
            this.btnDiagnosabilityLocalization.Location = new System.Drawing.Point(19, 100);
            this.btnDiagnosabilityLocalization.Name = "btnDiagnosabilityLocalization";
            this.btnDiagnosabilityLocalization.Size = new System.Drawing.Size(151, 17);
            this.btnDiagnosabilityLocalization.TabIndex = 10;
            this.btnDiagnosabilityLocalization.Text = "Diagnosability/Localization";
            this.btnDiagnosabilityLocalization.UseVisualStyleBackColor = true;
            this.btnDiagnosabilityLocalization.CheckedChanged += new System.EventHandler(this.BtnDiagnosabilityLocalization_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "File: ";
            // 
            // FileName
            // 
            this.FileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileName.AutoEllipsis = true;
            this.FileName.Location = new System.Drawing.Point(42, 36);
            this.FileName.Name = "FileName";
            this.FileName.Size = new System.Drawing.Size(233, 14);
            this.FileName.TabIndex = 7;
            // 
            // btnFaultGroups
            // 
            this.btnFaultGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFaultGroups.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFaultGroups.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnFaultGroups.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.btnFaultGroups.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.btnFaultGroups.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaultGroups.Location = new System.Drawing.Point(146, 452);
            this.btnFaultGroups.Name = "btnFaultGroups";
            this.btnFaultGroups.Size = new System.Drawing.Size(125, 24);
            this.btnFaultGroups.TabIndex = 4;
            this.btnFaultGroups.Text = "Create Fault Classes...";
            this.btnFaultGroups.UseVisualStyleBackColor = false;
            this.btnFaultGroups.Click += new System.EventHandler(this.BtnFaultGroups_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Select Inputs (X):";
            // 
            // btnCriticalitySensitivity
            // 
            this.btnCriticalitySensitivity.AutoSize = true;
            this.btnCriticalitySensitivity.Checked = true;
            this.btnCriticalitySensitivity.Location = new System.Drawing.Point(19, 78);
            this.btnCriticalitySensitivity.Name = "btnCriticalitySensitivity";
            this.btnCriticalitySensitivity.Size = new System.Drawing.Size(118, 17);
            this.btnCriticalitySensitivity.TabIndex = 9;
            this.btnCriticalitySensitivity.TabStop = true;
            this.btnCriticalitySensitivity.Text = "Criticality/Sensitivity";
            this.btnCriticalitySensitivity.UseVisualStyleBackColor = true;
            this.btnCriticalitySensitivity.CheckedChanged += new System.EventHandler(this.BtnCriticalitySensitivity_CheckedChanged);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonApply.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.buttonApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.buttonApply.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.buttonApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApply.Location = new System.Drawing.Point(197, 602);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(74, 24);
            this.buttonApply.TabIndex = 4;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = false;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(148, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Select Kind of Faults Analysis:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 408);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Select Target (Y):";
            // 
            // cbOutputs
            // 
            this.cbOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOutputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOutputs.FormattingEnabled = true;
            this.cbOutputs.Location = new System.Drawing.Point(6, 425);
            this.cbOutputs.Name = "cbOutputs";
            this.cbOutputs.Size = new System.Drawing.Size(265, 21);
            this.cbOutputs.TabIndex = 1;
            this.cbOutputs.SelectedIndexChanged += new System.EventHandler(this.CbOutputs_SelectedIndexChanged);
            // 
            // listInputs
            // 
            this.listInputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listInputs.CheckOnClick = true;
            this.listInputs.FormattingEnabled = true;
            this.listInputs.Location = new System.Drawing.Point(6, 144);
            this.listInputs.MinimumSize = new System.Drawing.Size(4, 50);
            this.listInputs.Name = "listInputs";
            this.listInputs.Size = new System.Drawing.Size(266, 244);
            this.listInputs.TabIndex = 0;
            this.listInputs.UseCompatibleTextRendering = true;
            this.listInputs.SelectedIndexChanged += new System.EventHandler(this.ListInputs_SelectedIndexChanged);
            this.listInputs.DoubleClick += new System.EventHandler(this.ListInputs_SelectedIndexChanged);
            // 
            // tabAlgorithms
            // 
            this.tabAlgorithms.Controls.Add(this.buttonCompare);
            this.tabAlgorithms.Controls.Add(this.parametrizeML);
            this.tabAlgorithms.Controls.Add(this.label4);
            this.tabAlgorithms.Controls.Add(this.toolStrip1);
            this.tabAlgorithms.Controls.Add(this.selectedML);
            this.tabAlgorithms.Controls.Add(this.label14);
            this.tabAlgorithms.Location = new System.Drawing.Point(4, 22);
            this.tabAlgorithms.Name = "tabAlgorithms";
            this.tabAlgorithms.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlgorithms.Size = new System.Drawing.Size(277, 633);
            this.tabAlgorithms.TabIndex = 1;
            this.tabAlgorithms.Text = "Algorithms";
            this.tabAlgorithms.UseVisualStyleBackColor = true;
            this.tabAlgorithms.Click += new System.EventHandler(this.TabAlgorithms_Click);
            // 
            // buttonCompare
            // 
            this.buttonCompare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCompare.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonCompare.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.buttonCompare.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.buttonCompare.Location = new System.Drawing.Point(178, 602);
            this.buttonCompare.Name = "buttonCompare";
            this.buttonCompare.Size = new System.Drawing.Size(93, 24);
            this.buttonCompare.TabIndex = 25;
            this.buttonCompare.Text = "Start Analysis";
            this.buttonCompare.UseVisualStyleBackColor = true;
            this.buttonCompare.Click += new System.EventHandler(this.buttonCompare_Click);
            // 
            // parametrizeML
            // 
            this.parametrizeML.AllowUserToAddRows = false;
            this.parametrizeML.AllowUserToDeleteRows = false;
            this.parametrizeML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.parametrizeML.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.parametrizeML.BackgroundColor = System.Drawing.SystemColors.Window;
            this.parametrizeML.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.parametrizeML.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.parametrizeML.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.parametrizeML.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colValue});
            this.parametrizeML.Location = new System.Drawing.Point(6, 167);
            this.parametrizeML.Name = "parametrizeML";
            this.parametrizeML.RowHeadersVisible = false;
            this.parametrizeML.RowHeadersWidth = 51;
            this.parametrizeML.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.parametrizeML.Size = new System.Drawing.Size(265, 429);
            this.parametrizeML.TabIndex = 16;
            this.parametrizeML.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ParametrizeML_CellContentClick);
            this.parametrizeML.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.ParametrizeML_CellValidated);
            this.parametrizeML.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.ParametrizeML_CellValidating);
            this.parametrizeML.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.ParametrizeML_EditingControlShowing);
            // 
            // colName
            // 
            this.colName.HeaderText = "Name";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.HeaderText = "Value";
            this.colValue.MinimumWidth = 6;
            this.colValue.Name = "colValue";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Show and Change Algorithm Settings:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHelp});
            this.toolStrip1.Location = new System.Drawing.Point(6, 601);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(26, 25);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStripAlgorithm";
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonHelp.Image = global::DataScience.Properties.Resources.Help;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonHelp.Text = "toolStripButtonHelp";
            this.toolStripButtonHelp.ToolTipText = "Opens the help for selected algorithm in default browser.";
            this.toolStripButtonHelp.Click += new System.EventHandler(this.BtnDescriptLink_Click);
            // 
            // selectedML
            // 
            this.selectedML.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectedML.CheckOnClick = true;
            this.selectedML.FormattingEnabled = true;
            this.selectedML.Items.AddRange(new object[] {
            "Decision Tree (DT)",
            "Random Forest (RF)",
            "AdaBoost (AB)",
            "Support Vector Machine (SVM)",
            "Multi-layer Perceptron (MLP)",
            "Gaussian Naive Bayes (NB)",
            "Linear Discriminant Analysis (LDA)",
            "Logistic Regression (LR)"});
            this.selectedML.Location = new System.Drawing.Point(6, 29);
            this.selectedML.Name = "selectedML";
            this.selectedML.Size = new System.Drawing.Size(265, 109);
            this.selectedML.TabIndex = 22;
            this.selectedML.SelectedIndexChanged += new System.EventHandler(this.selectML_SelectedIndexChanged);
            this.selectedML.SelectedValueChanged += new System.EventHandler(this.SelectedML_SelectedValueChanged);
            this.selectedML.DoubleClick += new System.EventHandler(this.SelectedML_DoubleClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Select Classifier:";
            // 
            // tabAnalysis
            // 
            this.tabAnalysis.Controls.Add(this.btnSaveClassifier);
            this.tabAnalysis.Controls.Add(this.describeResults);
            this.tabAnalysis.Controls.Add(this.btnSaveAllPictures);
            this.tabAnalysis.Controls.Add(this.cbAlgorithms);
            this.tabAnalysis.Controls.Add(this.label13);
            this.tabAnalysis.Location = new System.Drawing.Point(4, 22);
            this.tabAnalysis.Name = "tabAnalysis";
            this.tabAnalysis.Padding = new System.Windows.Forms.Padding(3);
            this.tabAnalysis.Size = new System.Drawing.Size(277, 633);
            this.tabAnalysis.TabIndex = 0;
            this.tabAnalysis.Text = "Analysis";
            this.tabAnalysis.UseVisualStyleBackColor = true;
            // 
            // btnSaveClassifier
            // 
            this.btnSaveClassifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveClassifier.Enabled = false;
            this.btnSaveClassifier.Location = new System.Drawing.Point(6, 605);
            this.btnSaveClassifier.Name = "btnSaveClassifier";
            this.btnSaveClassifier.Size = new System.Drawing.Size(109, 24);
            this.btnSaveClassifier.TabIndex = 26;
            this.btnSaveClassifier.Text = "Save Classifier";
            this.btnSaveClassifier.UseVisualStyleBackColor = true;
            this.btnSaveClassifier.Click += new System.EventHandler(this.BtnSaveClassifier_Click);
            // 
            // describeResults
            // 
            this.describeResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.describeResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.describeResults.CausesValidation = false;
            this.describeResults.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.describeResults.Location = new System.Drawing.Point(6, 71);
            this.describeResults.Name = "describeResults";
            this.describeResults.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.describeResults.Size = new System.Drawing.Size(265, 516);
            this.describeResults.TabIndex = 25;
            this.describeResults.Text = "";
            this.describeResults.Visible = false;
            // 
            // btnSaveAllPictures
            // 
            this.btnSaveAllPictures.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAllPictures.Enabled = false;
            this.btnSaveAllPictures.Location = new System.Drawing.Point(165, 605);
            this.btnSaveAllPictures.Name = "btnSaveAllPictures";
            this.btnSaveAllPictures.Size = new System.Drawing.Size(109, 24);
            this.btnSaveAllPictures.TabIndex = 24;
            this.btnSaveAllPictures.Text = "Save All Charts...";
            this.btnSaveAllPictures.UseVisualStyleBackColor = true;
            this.btnSaveAllPictures.Click += new System.EventHandler(this.BtnSaveAllPictures_Click);
            // 
            // cbAlgorithms
            // 
            this.cbAlgorithms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAlgorithms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlgorithms.FormattingEnabled = true;
            this.cbAlgorithms.Location = new System.Drawing.Point(6, 31);
            this.cbAlgorithms.Name = "cbAlgorithms";
            this.cbAlgorithms.Size = new System.Drawing.Size(265, 21);
            this.cbAlgorithms.TabIndex = 21;
            this.cbAlgorithms.SelectedIndexChanged += new System.EventHandler(this.cbAlgorithms_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Analyse with:";
            // 
            // dgvDataset
            // 
            this.dgvDataset.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDataset.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDataset.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataset.Location = new System.Drawing.Point(0, 0);
            this.dgvDataset.Name = "dgvDataset";
            this.dgvDataset.Size = new System.Drawing.Size(413, 672);
            this.dgvDataset.TabIndex = 1;
            this.dgvDataset.Visible = false;
            this.dgvDataset.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDataset_CellContentClick);
            // 
            // tabControlResults
            // 
            this.tabControlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlResults.Location = new System.Drawing.Point(0, 0);
            this.tabControlResults.Name = "tabControlResults";
            this.tabControlResults.SelectedIndex = 0;
            this.tabControlResults.Size = new System.Drawing.Size(413, 672);
            this.tabControlResults.TabIndex = 4;
            this.tabControlResults.SelectedIndexChanged += new System.EventHandler(this.TabControlResults_SelectedIndexChanged);
            this.tabControlResults.SizeChanged += new System.EventHandler(this.TabControlResults_SizeChanged);
            // 
            // contextMenuDiagram
            // 
            this.contextMenuDiagram.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuDiagram.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.copyToolStripMenuItem});
            this.contextMenuDiagram.Name = "contextMenuDiagram";
            this.contextMenuDiagram.Size = new System.Drawing.Size(108, 48);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.saveToolStripMenuItem.Text = "Save...";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // dlgAddGroupBindingSource
            // 
            this.dlgAddGroupBindingSource.DataSource = typeof(DataScience.DlgAddGroup);
            // 
            // DataScienceAddIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 672);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataScienceAddIn";
            this.Text = "Fault Data Analytics AddIn";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DataScienceAddIn_FormClosed);
            this.Load += new System.EventHandler(this.DataScienceAddIn_Load);
            this.SizeChanged += new System.EventHandler(this.DataScienceAddIn_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.DataScienceAddIn_VisibleChanged);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.tabControlSettings.ResumeLayout(false);
            this.tabData.ResumeLayout(false);
            this.tabData.PerformLayout();
            this.toolStripData.ResumeLayout(false);
            this.toolStripData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.testSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.randomState)).EndInit();
            this.tabAlgorithms.ResumeLayout(false);
            this.tabAlgorithms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametrizeML)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabAnalysis.ResumeLayout(false);
            this.tabAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataset)).EndInit();
            this.contextMenuDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dlgAddGroupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabData;
        private System.Windows.Forms.Label FileName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.CheckedListBox listInputs;
        private System.Windows.Forms.TabPage tabAnalysis;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnFaultGroups;
        private System.Windows.Forms.RadioButton btnDiagnosabilityLocalization;
        private System.Windows.Forms.RadioButton btnCriticalitySensitivity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox shuffle;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown testSize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown randomState;
        private System.Windows.Forms.TabPage tabAlgorithms;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbAlgorithms;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnSaveAllPictures;
        private System.Windows.Forms.CheckedListBox selectedML;
        private System.Windows.Forms.ComboBox cbOutputs;
        private System.Windows.Forms.TabControl tabControlResults;
        private System.Windows.Forms.DataGridView dgvDataset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuDiagram;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStrip toolStripData;
        private System.Windows.Forms.ToolStripButton toolStripButtonLoad;
        private System.Windows.Forms.ToolStripButton toolStripButtonSettings;
        private System.Windows.Forms.DataGridView parametrizeML;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonCompare;
        private System.Windows.Forms.Button btnSaveClassifier;
        private System.Windows.Forms.RichTextBox describeResults;
        private System.Windows.Forms.Button btn_Help;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbResampling;
        private System.Windows.Forms.BindingSource dlgAddGroupBindingSource;
    }
}
