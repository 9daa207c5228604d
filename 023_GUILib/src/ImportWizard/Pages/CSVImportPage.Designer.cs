namespace GUILib.ImportWizard.Pages {
    partial class CSVImportPage {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSVImportPage));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupSeparators = new System.Windows.Forms.GroupBox();
            this.buttonTabSeparator = new System.Windows.Forms.RadioButton();
            this.buttonSemicolonSeparator = new System.Windows.Forms.RadioButton();
            this.buttonCommaSeparator = new System.Windows.Forms.RadioButton();
            this.buttonBlankSeparator = new System.Windows.Forms.RadioButton();
            this.buttonOtherSeparator = new System.Windows.Forms.RadioButton();
            this.textOtherSeparator = new System.Windows.Forms.TextBox();
            this.buttonFixedWidth = new System.Windows.Forms.RadioButton();
            this.groupDecimal = new System.Windows.Forms.GroupBox();
            this.buttonDecimalPoint = new System.Windows.Forms.RadioButton();
            this.buttonDecimalComma = new System.Windows.Forms.RadioButton();
            this.groupLines = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.skippedLinesUpDown = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupSeparators.SuspendLayout();
            this.groupDecimal.SuspendLayout();
            this.groupLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skippedLinesUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupSeparators, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.groupDecimal, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupLines, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupSeparators
            // 
            resources.ApplyResources(this.groupSeparators, "groupSeparators");
            this.groupSeparators.Controls.Add(this.buttonTabSeparator);
            this.groupSeparators.Controls.Add(this.buttonSemicolonSeparator);
            this.groupSeparators.Controls.Add(this.buttonCommaSeparator);
            this.groupSeparators.Controls.Add(this.buttonBlankSeparator);
            this.groupSeparators.Controls.Add(this.buttonOtherSeparator);
            this.groupSeparators.Controls.Add(this.textOtherSeparator);
            this.groupSeparators.Controls.Add(this.buttonFixedWidth);
            this.groupSeparators.Name = "groupSeparators";
            this.tableLayoutPanel1.SetRowSpan(this.groupSeparators, 5);
            this.groupSeparators.TabStop = false;
            // 
            // buttonTabSeparator
            // 
            resources.ApplyResources(this.buttonTabSeparator, "buttonTabSeparator");
            this.buttonTabSeparator.Name = "buttonTabSeparator";
            this.buttonTabSeparator.TabStop = true;
            this.buttonTabSeparator.Tag = '\t';
            this.buttonTabSeparator.UseVisualStyleBackColor = true;
            this.buttonTabSeparator.CheckedChanged += new System.EventHandler(this.buttonSeparator_CheckedChanged);
            // 
            // buttonSemicolonSeparator
            // 
            resources.ApplyResources(this.buttonSemicolonSeparator, "buttonSemicolonSeparator");
            this.buttonSemicolonSeparator.Name = "buttonSemicolonSeparator";
            this.buttonSemicolonSeparator.Tag = ';';
            this.buttonSemicolonSeparator.UseVisualStyleBackColor = true;
            this.buttonSemicolonSeparator.CheckedChanged += new System.EventHandler(this.buttonSeparator_CheckedChanged);
            // 
            // buttonCommaSeparator
            // 
            resources.ApplyResources(this.buttonCommaSeparator, "buttonCommaSeparator");
            this.buttonCommaSeparator.Checked = true;
            this.buttonCommaSeparator.Name = "buttonCommaSeparator";
            this.buttonCommaSeparator.TabStop = true;
            this.buttonCommaSeparator.Tag = ',';
            this.buttonCommaSeparator.UseVisualStyleBackColor = true;
            this.buttonCommaSeparator.CheckedChanged += new System.EventHandler(this.buttonSeparator_CheckedChanged);
            // 
            // buttonBlankSeparator
            // 
            resources.ApplyResources(this.buttonBlankSeparator, "buttonBlankSeparator");
            this.buttonBlankSeparator.Name = "buttonBlankSeparator";
            this.buttonBlankSeparator.Tag = ' ';
            this.buttonBlankSeparator.UseVisualStyleBackColor = true;
            this.buttonBlankSeparator.CheckedChanged += new System.EventHandler(this.buttonSeparator_CheckedChanged);
            // 
            // buttonOtherSeparator
            // 
            resources.ApplyResources(this.buttonOtherSeparator, "buttonOtherSeparator");
            this.buttonOtherSeparator.Name = "buttonOtherSeparator";
            this.buttonOtherSeparator.UseVisualStyleBackColor = true;
            this.buttonOtherSeparator.CheckedChanged += new System.EventHandler(this.buttonSeparator_CheckedChanged);
            // 
            // textOtherSeparator
            // 
            resources.ApplyResources(this.textOtherSeparator, "textOtherSeparator");
            this.textOtherSeparator.Name = "textOtherSeparator";
            this.textOtherSeparator.TextChanged += new System.EventHandler(this.textOtherSeparator_TextChanged);
            // 
            // buttonFixedWidth
            // 
            resources.ApplyResources(this.buttonFixedWidth, "buttonFixedWidth");
            this.buttonFixedWidth.Name = "buttonFixedWidth";
            this.buttonFixedWidth.Tag = '\0';
            this.buttonFixedWidth.UseVisualStyleBackColor = true;
            this.buttonFixedWidth.CheckedChanged += new System.EventHandler(this.buttonSeparator_CheckedChanged);
            // 
            // groupDecimal
            // 
            resources.ApplyResources(this.groupDecimal, "groupDecimal");
            this.groupDecimal.Controls.Add(this.buttonDecimalPoint);
            this.groupDecimal.Controls.Add(this.buttonDecimalComma);
            this.groupDecimal.Name = "groupDecimal";
            this.groupDecimal.TabStop = false;
            // 
            // buttonDecimalPoint
            // 
            resources.ApplyResources(this.buttonDecimalPoint, "buttonDecimalPoint");
            this.buttonDecimalPoint.Checked = true;
            this.buttonDecimalPoint.Name = "buttonDecimalPoint";
            this.buttonDecimalPoint.TabStop = true;
            this.buttonDecimalPoint.Tag = '.';
            this.buttonDecimalPoint.UseVisualStyleBackColor = true;
            this.buttonDecimalPoint.CheckedChanged += new System.EventHandler(this.buttonDecimal_CheckedChanged);
            // 
            // buttonDecimalComma
            // 
            resources.ApplyResources(this.buttonDecimalComma, "buttonDecimalComma");
            this.buttonDecimalComma.Name = "buttonDecimalComma";
            this.buttonDecimalComma.Tag = ',';
            this.buttonDecimalComma.UseVisualStyleBackColor = true;
            this.buttonDecimalComma.CheckedChanged += new System.EventHandler(this.buttonDecimal_CheckedChanged);
            // 
            // groupLines
            // 
            resources.ApplyResources(this.groupLines, "groupLines");
            this.groupLines.Controls.Add(this.label1);
            this.groupLines.Controls.Add(this.skippedLinesUpDown);
            this.groupLines.Name = "groupLines";
            this.groupLines.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // skippedLinesUpDown
            // 
            resources.ApplyResources(this.skippedLinesUpDown, "skippedLinesUpDown");
            this.skippedLinesUpDown.Name = "skippedLinesUpDown";
            this.skippedLinesUpDown.ValueChanged += new System.EventHandler(this.skippedLinesUpDown_ValueChanged);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.tableLayoutPanel1.SetColumnSpan(this.dataGridView1, 3);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // CSVImportPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CSVImportPage";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupSeparators.ResumeLayout(false);
            this.groupSeparators.PerformLayout();
            this.groupDecimal.ResumeLayout(false);
            this.groupDecimal.PerformLayout();
            this.groupLines.ResumeLayout(false);
            this.groupLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.skippedLinesUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupSeparators;
        private System.Windows.Forms.RadioButton buttonTabSeparator;
        private System.Windows.Forms.RadioButton buttonSemicolonSeparator;
        private System.Windows.Forms.RadioButton buttonCommaSeparator;
        private System.Windows.Forms.RadioButton buttonBlankSeparator;
        private System.Windows.Forms.RadioButton buttonOtherSeparator;
        private System.Windows.Forms.TextBox textOtherSeparator;
        private System.Windows.Forms.RadioButton buttonFixedWidth;
        private System.Windows.Forms.GroupBox groupDecimal;
        private System.Windows.Forms.RadioButton buttonDecimalPoint;
        private System.Windows.Forms.RadioButton buttonDecimalComma;
        private System.Windows.Forms.GroupBox groupLines;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown skippedLinesUpDown;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
