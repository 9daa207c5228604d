namespace SimulationSRAAddIn
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class AnalysisControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Button RunButton;
        private Label PerformanceIndicatorsLabel;
        private Label FaultsLabel;
        private NumericUpDown ConcurrentFaultsNumericUpDown;
        private NumericUpDown NumberOfIntensityLevelsNumericUpDown;
        private Label ConcurrentFaultsLabel;
        private Label NumberOfIntensityLevelsLabel;
        private Label DistributionOfIntensityLevelsLabel;
        private ComboBox DistributionOfIntensityLevelsComboBox;
        private Button buttonUpdate;
        private DataGridView PerformanceIndicatorsDataGridView;
        private DataGridViewCheckBoxColumn CheckedPIs;
        private DataGridViewTextBoxColumn IndicatorColumn;
        private DataGridView FaultsDataGridView;
        private DataGridViewCheckBoxColumn CheckedFaults;
        private DataGridViewTextBoxColumn FaultIdentColumn;
        private SplitContainer splitContainer1;
        private CheckBox cbSelectAll;
        private ToolTip toolTip;
        private CheckBox cbSelectAllreq;
        

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PerformanceIndicatorsLabel = new System.Windows.Forms.Label();
            this.FaultsLabel = new System.Windows.Forms.Label();
            this.ConcurrentFaultsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.NumberOfIntensityLevelsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ConcurrentFaultsLabel = new System.Windows.Forms.Label();
            this.NumberOfIntensityLevelsLabel = new System.Windows.Forms.Label();
            this.DistributionOfIntensityLevelsLabel = new System.Windows.Forms.Label();
            this.DistributionOfIntensityLevelsComboBox = new System.Windows.Forms.ComboBox();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.PerformanceIndicatorsDataGridView = new System.Windows.Forms.DataGridView();
            this.CheckedPIs = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IndicatorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaultsDataGridView = new System.Windows.Forms.DataGridView();
            this.CheckedFaults = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FaultIdentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.cbSelectAll = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.RunButton = new System.Windows.Forms.Button();
            this.cbSelectAllreq = new System.Windows.Forms.CheckBox();
            this.numMean = new System.Windows.Forms.NumericUpDown();
            this.numStandardDeviation = new System.Windows.Forms.NumericUpDown();
            this.lbMean = new System.Windows.Forms.Label();
            this.lbStandardDeviation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ConcurrentFaultsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfIntensityLevelsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerformanceIndicatorsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaultsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStandardDeviation)).BeginInit();
            this.SuspendLayout();
            // 
            // PerformanceIndicatorsLabel
            // 
            this.PerformanceIndicatorsLabel.AutoSize = true;
            this.PerformanceIndicatorsLabel.Location = new System.Drawing.Point(1, 12);
            this.PerformanceIndicatorsLabel.Name = "PerformanceIndicatorsLabel";
            this.PerformanceIndicatorsLabel.Size = new System.Drawing.Size(260, 13);
            this.PerformanceIndicatorsLabel.TabIndex = 2;
            this.PerformanceIndicatorsLabel.Text = "Requirement && Monitor Outputs (Select at Least One):";
            this.PerformanceIndicatorsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FaultsLabel
            // 
            this.FaultsLabel.AutoSize = true;
            this.FaultsLabel.Location = new System.Drawing.Point(1, 27);
            this.FaultsLabel.Name = "FaultsLabel";
            this.FaultsLabel.Size = new System.Drawing.Size(187, 13);
            this.FaultsLabel.TabIndex = 4;
            this.FaultsLabel.Text = "Available Faults (Select at Least One):";
            this.FaultsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConcurrentFaultsNumericUpDown
            // 
            this.ConcurrentFaultsNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConcurrentFaultsNumericUpDown.Location = new System.Drawing.Point(365, 10);
            this.ConcurrentFaultsNumericUpDown.Name = "ConcurrentFaultsNumericUpDown";
            this.ConcurrentFaultsNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.ConcurrentFaultsNumericUpDown.TabIndex = 5;
            // 
            // NumberOfIntensityLevelsNumericUpDown
            // 
            this.NumberOfIntensityLevelsNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberOfIntensityLevelsNumericUpDown.Location = new System.Drawing.Point(365, 33);
            this.NumberOfIntensityLevelsNumericUpDown.Name = "NumberOfIntensityLevelsNumericUpDown";
            this.NumberOfIntensityLevelsNumericUpDown.Size = new System.Drawing.Size(59, 20);
            this.NumberOfIntensityLevelsNumericUpDown.TabIndex = 6;
            this.NumberOfIntensityLevelsNumericUpDown.ValueChanged += new System.EventHandler(this.NumberOfIntensityLevelsNumericUpDown_ValueChanged);
            // 
            // ConcurrentFaultsLabel
            // 
            this.ConcurrentFaultsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConcurrentFaultsLabel.AutoSize = true;
            this.ConcurrentFaultsLabel.Location = new System.Drawing.Point(3, 10);
            this.ConcurrentFaultsLabel.Name = "ConcurrentFaultsLabel";
            this.ConcurrentFaultsLabel.Size = new System.Drawing.Size(192, 13);
            this.ConcurrentFaultsLabel.TabIndex = 7;
            this.ConcurrentFaultsLabel.Text = "Maximum Number of Concurrent Faults:";
            // 
            // NumberOfIntensityLevelsLabel
            // 
            this.NumberOfIntensityLevelsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberOfIntensityLevelsLabel.AutoSize = true;
            this.NumberOfIntensityLevelsLabel.Location = new System.Drawing.Point(3, 33);
            this.NumberOfIntensityLevelsLabel.Name = "NumberOfIntensityLevelsLabel";
            this.NumberOfIntensityLevelsLabel.Size = new System.Drawing.Size(216, 13);
            this.NumberOfIntensityLevelsLabel.TabIndex = 8;
            this.NumberOfIntensityLevelsLabel.Text = "Variation Steps of Faults: 0 - No active faults";
            // 
            // DistributionOfIntensityLevelsLabel
            // 
            this.DistributionOfIntensityLevelsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DistributionOfIntensityLevelsLabel.AutoSize = true;
            this.DistributionOfIntensityLevelsLabel.Location = new System.Drawing.Point(3, 56);
            this.DistributionOfIntensityLevelsLabel.Name = "DistributionOfIntensityLevelsLabel";
            this.DistributionOfIntensityLevelsLabel.Size = new System.Drawing.Size(137, 13);
            this.DistributionOfIntensityLevelsLabel.TabIndex = 9;
            this.DistributionOfIntensityLevelsLabel.Text = "Kind of Intensity Distribution";
            // 
            // DistributionOfIntensityLevelsComboBox
            // 
            this.DistributionOfIntensityLevelsComboBox.DisplayMember = "0";
            this.DistributionOfIntensityLevelsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DistributionOfIntensityLevelsComboBox.Enabled = false;
            this.DistributionOfIntensityLevelsComboBox.FormattingEnabled = true;
            this.DistributionOfIntensityLevelsComboBox.Items.AddRange(new object[] {
            "Equidistant",
            "Normal (truncated)",
            "Uniform"});
            this.DistributionOfIntensityLevelsComboBox.Location = new System.Drawing.Point(6, 71);
            this.DistributionOfIntensityLevelsComboBox.Name = "DistributionOfIntensityLevelsComboBox";
            this.DistributionOfIntensityLevelsComboBox.Size = new System.Drawing.Size(134, 21);
            this.DistributionOfIntensityLevelsComboBox.TabIndex = 10;
            this.DistributionOfIntensityLevelsComboBox.Tag = "";
            this.DistributionOfIntensityLevelsComboBox.ValueMember = "0";
            this.DistributionOfIntensityLevelsComboBox.SelectedIndexChanged += new System.EventHandler(this.DistributionOfIntensityLevelsComboBox_SelectedIndexChanged);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.AutoSize = true;
            this.buttonUpdate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonUpdate.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.buttonUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.buttonUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.buttonUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdate.Location = new System.Drawing.Point(278, 3);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(140, 25);
            this.buttonUpdate.TabIndex = 0;
            this.buttonUpdate.Text = "Update Model Changes";
            this.buttonUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.buttonUpdate, "Update the list of faults.");
            this.buttonUpdate.UseVisualStyleBackColor = false;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // PerformanceIndicatorsDataGridView
            // 
            this.PerformanceIndicatorsDataGridView.AllowUserToAddRows = false;
            this.PerformanceIndicatorsDataGridView.AllowUserToDeleteRows = false;
            this.PerformanceIndicatorsDataGridView.AllowUserToResizeColumns = false;
            this.PerformanceIndicatorsDataGridView.AllowUserToResizeRows = false;
            this.PerformanceIndicatorsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PerformanceIndicatorsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PerformanceIndicatorsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.PerformanceIndicatorsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PerformanceIndicatorsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PerformanceIndicatorsDataGridView.ColumnHeadersVisible = false;
            this.PerformanceIndicatorsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckedPIs,
            this.IndicatorColumn});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PerformanceIndicatorsDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.PerformanceIndicatorsDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.PerformanceIndicatorsDataGridView.Location = new System.Drawing.Point(0, 29);
            this.PerformanceIndicatorsDataGridView.Name = "PerformanceIndicatorsDataGridView";
            this.PerformanceIndicatorsDataGridView.RowHeadersVisible = false;
            this.PerformanceIndicatorsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PerformanceIndicatorsDataGridView.Size = new System.Drawing.Size(418, 204);
            this.PerformanceIndicatorsDataGridView.TabIndex = 1;
            this.PerformanceIndicatorsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PerformanceIndicatorsDataGridView_CellContentClick);
            this.PerformanceIndicatorsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.PerformanceIndicatorsDataGridView_CellValueChanged);
            this.PerformanceIndicatorsDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CurrentCellDirtyStateChanged);
            // 
            // CheckedPIs
            // 
            this.CheckedPIs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CheckedPIs.HeaderText = "Checked";
            this.CheckedPIs.Name = "CheckedPIs";
            this.CheckedPIs.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckedPIs.Width = 5;
            // 
            // IndicatorColumn
            // 
            this.IndicatorColumn.HeaderText = "Indicator";
            this.IndicatorColumn.Name = "IndicatorColumn";
            this.IndicatorColumn.ReadOnly = true;
            this.IndicatorColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FaultsDataGridView
            // 
            this.FaultsDataGridView.AllowDrop = true;
            this.FaultsDataGridView.AllowUserToAddRows = false;
            this.FaultsDataGridView.AllowUserToDeleteRows = false;
            this.FaultsDataGridView.AllowUserToResizeColumns = false;
            this.FaultsDataGridView.AllowUserToResizeRows = false;
            this.FaultsDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FaultsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FaultsDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.FaultsDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FaultsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FaultsDataGridView.ColumnHeadersVisible = false;
            this.FaultsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckedFaults,
            this.FaultIdentColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FaultsDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.FaultsDataGridView.EnableHeadersVisualStyles = false;
            this.FaultsDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.FaultsDataGridView.Location = new System.Drawing.Point(0, 45);
            this.FaultsDataGridView.Name = "FaultsDataGridView";
            this.FaultsDataGridView.RowHeadersVisible = false;
            this.FaultsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FaultsDataGridView.Size = new System.Drawing.Size(418, 202);
            this.FaultsDataGridView.TabIndex = 3;
            this.FaultsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FaultsDataGridView_CellContentClick);
            this.FaultsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.FaultsDataGridView_CellValueChanged);
            this.FaultsDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CurrentCellDirtyStateChanged);
            // 
            // CheckedFaults
            // 
            this.CheckedFaults.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CheckedFaults.HeaderText = "";
            this.CheckedFaults.Name = "CheckedFaults";
            this.CheckedFaults.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckedFaults.Width = 5;
            // 
            // FaultIdentColumn
            // 
            this.FaultIdentColumn.HeaderText = "";
            this.FaultIdentColumn.Name = "FaultIdentColumn";
            this.FaultIdentColumn.ReadOnly = true;
            this.FaultIdentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 95);
            this.splitContainer1.MinimumSize = new System.Drawing.Size(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cbSelectAll);
            this.splitContainer1.Panel1.Controls.Add(this.buttonUpdate);
            this.splitContainer1.Panel1.Controls.Add(this.FaultsLabel);
            this.splitContainer1.Panel1.Controls.Add(this.FaultsDataGridView);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.PerformanceIndicatorsDataGridView);
            this.splitContainer1.Panel2.Controls.Add(this.PerformanceIndicatorsLabel);
            this.splitContainer1.Size = new System.Drawing.Size(418, 516);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.TabIndex = 11;
            // 
            // cbSelectAll
            // 
            this.cbSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSelectAll.AutoSize = true;
            this.cbSelectAll.Location = new System.Drawing.Point(6, 253);
            this.cbSelectAll.Name = "cbSelectAll";
            this.cbSelectAll.Size = new System.Drawing.Size(70, 17);
            this.cbSelectAll.TabIndex = 5;
            this.cbSelectAll.Text = "Check all";
            this.toolTip.SetToolTip(this.cbSelectAll, "Checks all fault items in the list.");
            this.cbSelectAll.UseVisualStyleBackColor = true;
            this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
            // 
            // RunButton
            // 
            this.RunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RunButton.AutoSize = true;
            this.RunButton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RunButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.RunButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gainsboro;
            this.RunButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.RunButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RunButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RunButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RunButton.Image = global::SimulationSRAAddIn.Properties.Resources.Play ;
            this.RunButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight ;
            this.RunButton.Location = new System.Drawing.Point(284, 619);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(140, 25);
            this.RunButton.TabIndex = 0;
            this.RunButton.Text = "Run Analysis";
            this.RunButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip.SetToolTip(this.RunButton, "Runs the analysis.");
            this.RunButton.UseVisualStyleBackColor = false;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // cbSelectAllreq
            // 
            this.cbSelectAllreq.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSelectAllreq.AutoSize = true;
            this.cbSelectAllreq.Location = new System.Drawing.Point(12, 620);
            this.cbSelectAllreq.Name = "cbSelectAllreq";
            this.cbSelectAllreq.Size = new System.Drawing.Size(70, 17);
            this.cbSelectAllreq.TabIndex = 5;
            this.cbSelectAllreq.Text = "Check all";
            this.toolTip.SetToolTip(this.cbSelectAllreq, "Checks all requirement and monitor output items in the list.");
            this.cbSelectAllreq.UseVisualStyleBackColor = true;
            this.cbSelectAllreq.CheckedChanged += new System.EventHandler(this.cbSelectAllreq_CheckedChanged);
            // 
            // numMean
            // 
            this.numMean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numMean.DecimalPlaces = 3;
            this.numMean.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numMean.Location = new System.Drawing.Point(277, 72);
            this.numMean.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMean.Name = "numMean";
            this.numMean.Size = new System.Drawing.Size(59, 20);
            this.numMean.TabIndex = 5;
            this.numMean.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numMean.Visible = false;
            // 
            // numStandardDeviation
            // 
            this.numStandardDeviation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numStandardDeviation.DecimalPlaces = 3;
            this.numStandardDeviation.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numStandardDeviation.Location = new System.Drawing.Point(365, 71);
            this.numStandardDeviation.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStandardDeviation.Name = "numStandardDeviation";
            this.numStandardDeviation.Size = new System.Drawing.Size(59, 20);
            this.numStandardDeviation.TabIndex = 5;
            this.numStandardDeviation.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numStandardDeviation.Visible = false;
            // 
            // lbMean
            // 
            this.lbMean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMean.AutoSize = true;
            this.lbMean.Location = new System.Drawing.Point(255, 73);
            this.lbMean.Name = "lbMean";
            this.lbMean.Size = new System.Drawing.Size(16, 13);
            this.lbMean.TabIndex = 7;
            this.lbMean.Text = "μ:";
            this.lbMean.Visible = false;
            // 
            // lbStandardDeviation
            // 
            this.lbStandardDeviation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStandardDeviation.AutoSize = true;
            this.lbStandardDeviation.Location = new System.Drawing.Point(342, 71);
            this.lbStandardDeviation.Name = "lbStandardDeviation";
            this.lbStandardDeviation.Size = new System.Drawing.Size(17, 13);
            this.lbStandardDeviation.TabIndex = 7;
            this.lbStandardDeviation.Text = "σ:";
            this.lbStandardDeviation.Visible = false;
            // 
            // AnalysisControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.DistributionOfIntensityLevelsComboBox);
            this.Controls.Add(this.DistributionOfIntensityLevelsLabel);
            this.Controls.Add(this.NumberOfIntensityLevelsLabel);
            this.Controls.Add(this.lbStandardDeviation);
            this.Controls.Add(this.lbMean);
            this.Controls.Add(this.ConcurrentFaultsLabel);
            this.Controls.Add(this.NumberOfIntensityLevelsNumericUpDown);
            this.Controls.Add(this.numStandardDeviation);
            this.Controls.Add(this.numMean);
            this.Controls.Add(this.ConcurrentFaultsNumericUpDown);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.cbSelectAllreq);
            this.MinimumSize = new System.Drawing.Size(340, 480);
            this.Name = "AnalysisControl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(430, 650);
            this.Load += new System.EventHandler(this.AnalysisControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ConcurrentFaultsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberOfIntensityLevelsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerformanceIndicatorsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FaultsDataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numMean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStandardDeviation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private NumericUpDown numMean;
        private NumericUpDown numStandardDeviation;
        private Label lbMean;
        private Label lbStandardDeviation;
    }
}
