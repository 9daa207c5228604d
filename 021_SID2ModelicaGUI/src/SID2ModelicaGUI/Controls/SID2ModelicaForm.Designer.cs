namespace SID2ModelicaGUI.Controls
{
    partial class SID2ModelicaForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SID2ModelicaForm));
            this.buttonImport = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.femVisFileSelect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFEMVisFilePath = new System.Windows.Forms.TextBox();
            this.buttonEigenmodeSelect = new System.Windows.Forms.Button();
            this.buttonStaticModeSelect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxEigenmodePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxStaticModePath = new System.Windows.Forms.TextBox();
            this.labelSIDFile = new System.Windows.Forms.Label();
            this.labelFilePath = new System.Windows.Forms.Label();
            this.labelInfos = new System.Windows.Forms.Label();
            this.textBoxInfos = new System.Windows.Forms.TextBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.dataGridViewUnits = new System.Windows.Forms.DataGridView();
            this.labelConnectors = new System.Windows.Forms.Label();
            this.dataGridViewConnectors = new System.Windows.Forms.DataGridView();
            this.labelImportOptions = new System.Windows.Forms.Label();
            this.radioButtonLocal = new System.Windows.Forms.RadioButton();
            this.radioButtonGlobal = new System.Windows.Forms.RadioButton();
            this.labelParentPackage = new System.Windows.Forms.Label();
            this.textBoxParentPackage = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConnectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonImport
            // 
            this.buttonImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImport.Location = new System.Drawing.Point(1073, 24);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(75, 23);
            this.buttonImport.TabIndex = 8;
            this.buttonImport.Text = "Import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(1161, 648);
            this.splitContainer1.SplitterDistance = 596;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 11;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.femVisFileSelect);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBoxFEMVisFilePath);
            this.panel2.Controls.Add(this.buttonEigenmodeSelect);
            this.panel2.Controls.Add(this.buttonStaticModeSelect);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBoxEigenmodePath);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBoxStaticModePath);
            this.panel2.Controls.Add(this.labelSIDFile);
            this.panel2.Controls.Add(this.labelFilePath);
            this.panel2.Controls.Add(this.labelInfos);
            this.panel2.Controls.Add(this.textBoxInfos);
            this.panel2.Controls.Add(this.labelUnits);
            this.panel2.Controls.Add(this.dataGridViewUnits);
            this.panel2.Controls.Add(this.labelConnectors);
            this.panel2.Controls.Add(this.dataGridViewConnectors);
            this.panel2.Controls.Add(this.labelImportOptions);
            this.panel2.Controls.Add(this.radioButtonLocal);
            this.panel2.Controls.Add(this.radioButtonGlobal);
            this.panel2.Controls.Add(this.labelParentPackage);
            this.panel2.Controls.Add(this.textBoxParentPackage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(596, 648);
            this.panel2.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 20);
            this.label5.TabIndex = 33;
            this.label5.Text = "Output";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 32;
            this.label4.Text = "Input";
            // 
            // femVisFileSelect
            // 
            this.femVisFileSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.femVisFileSelect.Location = new System.Drawing.Point(524, 156);
            this.femVisFileSelect.Name = "femVisFileSelect";
            this.femVisFileSelect.Size = new System.Drawing.Size(61, 23);
            this.femVisFileSelect.TabIndex = 6;
            this.femVisFileSelect.Text = "Browse...";
            this.femVisFileSelect.UseVisualStyleBackColor = true;
            this.femVisFileSelect.Click += new System.EventHandler(this.ButtonFEMVisFileSelect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "FEMVis File:";
            // 
            // textBoxFEMVisFilePath
            // 
            this.textBoxFEMVisFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFEMVisFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFEMVisFilePath.Location = new System.Drawing.Point(102, 157);
            this.textBoxFEMVisFilePath.Name = "textBoxFEMVisFilePath";
            this.textBoxFEMVisFilePath.Size = new System.Drawing.Size(421, 20);
            this.textBoxFEMVisFilePath.TabIndex = 5;
            // 
            // buttonEigenmodeSelect
            // 
            this.buttonEigenmodeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEigenmodeSelect.Location = new System.Drawing.Point(524, 63);
            this.buttonEigenmodeSelect.Name = "buttonEigenmodeSelect";
            this.buttonEigenmodeSelect.Size = new System.Drawing.Size(61, 23);
            this.buttonEigenmodeSelect.TabIndex = 2;
            this.buttonEigenmodeSelect.Text = "Browse...";
            this.buttonEigenmodeSelect.UseVisualStyleBackColor = true;
            this.buttonEigenmodeSelect.Click += new System.EventHandler(this.ButtonEigenmodeSelect_Click);
            // 
            // buttonStaticModeSelect
            // 
            this.buttonStaticModeSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStaticModeSelect.Location = new System.Drawing.Point(524, 100);
            this.buttonStaticModeSelect.Name = "buttonStaticModeSelect";
            this.buttonStaticModeSelect.Size = new System.Drawing.Size(61, 23);
            this.buttonStaticModeSelect.TabIndex = 4;
            this.buttonStaticModeSelect.Text = "Browse...";
            this.buttonStaticModeSelect.UseVisualStyleBackColor = true;
            this.buttonStaticModeSelect.Click += new System.EventHandler(this.ButtonStaticModeSelect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Eigenmode File:";
            // 
            // textBoxEigenmodePath
            // 
            this.textBoxEigenmodePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxEigenmodePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEigenmodePath.Location = new System.Drawing.Point(102, 64);
            this.textBoxEigenmodePath.Name = "textBoxEigenmodePath";
            this.textBoxEigenmodePath.Size = new System.Drawing.Size(421, 20);
            this.textBoxEigenmodePath.TabIndex = 1;
            this.textBoxEigenmodePath.Validated += new System.EventHandler(this.textBoxEigenmodePath_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Static Mode File:";
            // 
            // textBoxStaticModePath
            // 
            this.textBoxStaticModePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStaticModePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxStaticModePath.Location = new System.Drawing.Point(102, 101);
            this.textBoxStaticModePath.Name = "textBoxStaticModePath";
            this.textBoxStaticModePath.Size = new System.Drawing.Size(421, 20);
            this.textBoxStaticModePath.TabIndex = 3;
            this.textBoxStaticModePath.Validated += new System.EventHandler(this.textBoxStaticModePath_Validated);
            // 
            // labelSIDFile
            // 
            this.labelSIDFile.AutoSize = true;
            this.labelSIDFile.Location = new System.Drawing.Point(13, 34);
            this.labelSIDFile.Name = "labelSIDFile";
            this.labelSIDFile.Size = new System.Drawing.Size(72, 13);
            this.labelSIDFile.TabIndex = 11;
            this.labelSIDFile.Text = "SID File Path:";
            // 
            // labelFilePath
            // 
            this.labelFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFilePath.AutoEllipsis = true;
            this.labelFilePath.Location = new System.Drawing.Point(102, 30);
            this.labelFilePath.Name = "labelFilePath";
            this.labelFilePath.Size = new System.Drawing.Size(480, 21);
            this.labelFilePath.TabIndex = 22;
            this.labelFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelInfos
            // 
            this.labelInfos.AutoSize = true;
            this.labelInfos.Location = new System.Drawing.Point(13, 194);
            this.labelInfos.Name = "labelInfos";
            this.labelInfos.Size = new System.Drawing.Size(67, 13);
            this.labelInfos.TabIndex = 17;
            this.labelInfos.Text = "Informations:";
            // 
            // textBoxInfos
            // 
            this.textBoxInfos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInfos.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxInfos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxInfos.Location = new System.Drawing.Point(17, 213);
            this.textBoxInfos.Multiline = true;
            this.textBoxInfos.Name = "textBoxInfos";
            this.textBoxInfos.ReadOnly = true;
            this.textBoxInfos.Size = new System.Drawing.Size(565, 39);
            this.textBoxInfos.TabIndex = 12;
            // 
            // labelUnits
            // 
            this.labelUnits.AutoSize = true;
            this.labelUnits.Location = new System.Drawing.Point(13, 258);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(34, 13);
            this.labelUnits.TabIndex = 10;
            this.labelUnits.Text = "Units:";
            // 
            // dataGridViewUnits
            // 
            this.dataGridViewUnits.AllowUserToAddRows = false;
            this.dataGridViewUnits.AllowUserToDeleteRows = false;
            this.dataGridViewUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewUnits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewUnits.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewUnits.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewUnits.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewUnits.ColumnHeadersHeight = 29;
            this.dataGridViewUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewUnits.Location = new System.Drawing.Point(16, 280);
            this.dataGridViewUnits.Name = "dataGridViewUnits";
            this.dataGridViewUnits.RowHeadersVisible = false;
            this.dataGridViewUnits.RowHeadersWidth = 51;
            this.dataGridViewUnits.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewUnits.Size = new System.Drawing.Size(566, 101);
            this.dataGridViewUnits.TabIndex = 14;
            // 
            // labelConnectors
            // 
            this.labelConnectors.AutoSize = true;
            this.labelConnectors.Location = new System.Drawing.Point(13, 388);
            this.labelConnectors.Name = "labelConnectors";
            this.labelConnectors.Size = new System.Drawing.Size(64, 13);
            this.labelConnectors.TabIndex = 13;
            this.labelConnectors.Text = "Connectors:";
            // 
            // dataGridViewConnectors
            // 
            this.dataGridViewConnectors.AllowUserToAddRows = false;
            this.dataGridViewConnectors.AllowUserToDeleteRows = false;
            this.dataGridViewConnectors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewConnectors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewConnectors.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewConnectors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewConnectors.ColumnHeadersHeight = 29;
            this.dataGridViewConnectors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewConnectors.Location = new System.Drawing.Point(16, 410);
            this.dataGridViewConnectors.Name = "dataGridViewConnectors";
            this.dataGridViewConnectors.RowHeadersVisible = false;
            this.dataGridViewConnectors.RowHeadersWidth = 51;
            this.dataGridViewConnectors.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewConnectors.Size = new System.Drawing.Size(566, 142);
            this.dataGridViewConnectors.TabIndex = 16;
            // 
            // labelImportOptions
            // 
            this.labelImportOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelImportOptions.AutoSize = true;
            this.labelImportOptions.Location = new System.Drawing.Point(13, 561);
            this.labelImportOptions.Name = "labelImportOptions";
            this.labelImportOptions.Size = new System.Drawing.Size(78, 13);
            this.labelImportOptions.TabIndex = 18;
            this.labelImportOptions.Text = "Import Options:";
            // 
            // radioButtonLocal
            // 
            this.radioButtonLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonLocal.AutoSize = true;
            this.radioButtonLocal.Checked = true;
            this.radioButtonLocal.Location = new System.Drawing.Point(17, 587);
            this.radioButtonLocal.Name = "radioButtonLocal";
            this.radioButtonLocal.Size = new System.Drawing.Size(124, 17);
            this.radioButtonLocal.TabIndex = 20;
            this.radioButtonLocal.TabStop = true;
            this.radioButtonLocal.Text = "Import as Local Type";
            this.radioButtonLocal.UseVisualStyleBackColor = true;
            this.radioButtonLocal.CheckedChanged += new System.EventHandler(this.radioButtonEnv_CheckedChanged);
            // 
            // radioButtonGlobal
            // 
            this.radioButtonGlobal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioButtonGlobal.AutoSize = true;
            this.radioButtonGlobal.Location = new System.Drawing.Point(17, 612);
            this.radioButtonGlobal.Name = "radioButtonGlobal";
            this.radioButtonGlobal.Size = new System.Drawing.Size(128, 17);
            this.radioButtonGlobal.TabIndex = 19;
            this.radioButtonGlobal.TabStop = true;
            this.radioButtonGlobal.Text = "Import as Global Type";
            this.radioButtonGlobal.UseVisualStyleBackColor = true;
            this.radioButtonGlobal.CheckedChanged += new System.EventHandler(this.radioButtonEnv_CheckedChanged);
            // 
            // labelParentPackage
            // 
            this.labelParentPackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelParentPackage.AutoSize = true;
            this.labelParentPackage.Location = new System.Drawing.Point(176, 614);
            this.labelParentPackage.Name = "labelParentPackage";
            this.labelParentPackage.Size = new System.Drawing.Size(84, 13);
            this.labelParentPackage.TabIndex = 15;
            this.labelParentPackage.Text = "ParentPackage:";
            // 
            // textBoxParentPackage
            // 
            this.textBoxParentPackage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxParentPackage.Location = new System.Drawing.Point(272, 614);
            this.textBoxParentPackage.Name = "textBoxParentPackage";
            this.textBoxParentPackage.Size = new System.Drawing.Size(310, 20);
            this.textBoxParentPackage.TabIndex = 21;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel1.Margin = new System.Windows.Forms.Padding(3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Size = new System.Drawing.Size(1161, 705);
            this.splitContainer2.SplitterDistance = 648;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonImport);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1161, 56);
            this.panel1.TabIndex = 0;
            // 
            // SID2ModelicaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1167, 711);
            this.Controls.Add(this.splitContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximumSize = new System.Drawing.Size(1660, 750);
            this.MinimumSize = new System.Drawing.Size(550, 500);
            this.Name = "SID2ModelicaForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "FEM-Import (Beta)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SID2ModelicaForm_FormClosing);
            this.Shown += new System.EventHandler(this.SID2ModelicaForm_Shown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewConnectors)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelSIDFile;
        private System.Windows.Forms.Label labelFilePath;
        private System.Windows.Forms.Label labelInfos;
        private System.Windows.Forms.TextBox textBoxInfos;
        private System.Windows.Forms.Label labelUnits;
        private System.Windows.Forms.DataGridView dataGridViewUnits;
        private System.Windows.Forms.Label labelConnectors;
        private System.Windows.Forms.DataGridView dataGridViewConnectors;
        private System.Windows.Forms.Label labelImportOptions;
        private System.Windows.Forms.RadioButton radioButtonLocal;
        private System.Windows.Forms.RadioButton radioButtonGlobal;
        private System.Windows.Forms.Label labelParentPackage;
        private System.Windows.Forms.TextBox textBoxParentPackage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxEigenmodePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxStaticModePath;
        private System.Windows.Forms.Button buttonStaticModeSelect;
        private System.Windows.Forms.Button buttonEigenmodeSelect;
        private System.Windows.Forms.Button femVisFileSelect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxFEMVisFilePath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
