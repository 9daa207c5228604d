namespace Keysight.SimulationX.InstanceStatusControl
{
    partial class InstanceStatusControlClass
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.dgvInstanceStatus = new System.Windows.Forms.DataGridView();
            this.pbWorkProgress = new System.Windows.Forms.ProgressBar();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.InstanceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActionColumn = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstanceStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInstanceStatus
            // 
            this.dgvInstanceStatus.AllowUserToAddRows = false;
            this.dgvInstanceStatus.AllowUserToDeleteRows = false;
            this.dgvInstanceStatus.AllowUserToResizeColumns = false;
            this.dgvInstanceStatus.AllowUserToResizeRows = false;
            this.dgvInstanceStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInstanceStatus.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvInstanceStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInstanceStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InstanceColumn,
            this.StatusColumn,
            this.ActionColumn});
            this.dgvInstanceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInstanceStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvInstanceStatus.Location = new System.Drawing.Point(0, 0);
            this.dgvInstanceStatus.MultiSelect = false;
            this.dgvInstanceStatus.Name = "dgvInstanceStatus";
            this.dgvInstanceStatus.ReadOnly = true;
            this.dgvInstanceStatus.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvInstanceStatus.RowHeadersVisible = false;
            this.dgvInstanceStatus.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvInstanceStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvInstanceStatus.Size = new System.Drawing.Size(579, 364);
            this.dgvInstanceStatus.TabIndex = 0;
            this.dgvInstanceStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInstanceStatus_OnCellClick);
            this.dgvInstanceStatus.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvInstanceStatus_RowPrePaint);
            // 
            // pbWorkProgress
            // 
            this.pbWorkProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbWorkProgress.Location = new System.Drawing.Point(0, 0);
            this.pbWorkProgress.Name = "pbWorkProgress";
            this.pbWorkProgress.Size = new System.Drawing.Size(579, 25);
            this.pbWorkProgress.TabIndex = 1;
            // 
            // tbOutput
            // 
            this.tbOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOutput.Location = new System.Drawing.Point(0, 0);
            this.tbOutput.Multiline = true;
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.Size = new System.Drawing.Size(579, 364);
            this.tbOutput.TabIndex = 2;
            this.tbOutput.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvInstanceStatus);
            this.splitContainer1.Panel1.Controls.Add(this.tbOutput);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pbWorkProgress);
            this.splitContainer1.Size = new System.Drawing.Size(579, 393);
            this.splitContainer1.SplitterDistance = 364;
            this.splitContainer1.TabIndex = 3;
            // 
            // InstanceColumn
            // 
            this.InstanceColumn.FillWeight = 38.44853F;
            this.InstanceColumn.HeaderText = "Instance";
            this.InstanceColumn.Name = "InstanceColumn";
            this.InstanceColumn.ReadOnly = true;
            this.InstanceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.InstanceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StatusColumn
            // 
            this.StatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.StatusColumn.FillWeight = 218.2801F;
            this.StatusColumn.HeaderText = "Status";
            this.StatusColumn.Name = "StatusColumn";
            this.StatusColumn.ReadOnly = true;
            this.StatusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.StatusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ActionColumn
            // 
            this.ActionColumn.FillWeight = 46.24578F;
            this.ActionColumn.HeaderText = " Action  ";
            this.ActionColumn.Name = "ActionColumn";
            this.ActionColumn.ReadOnly = true;
            this.ActionColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // InstanceStatusControlClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.splitContainer1);
            this.Name = "InstanceStatusControlClass";
            this.Size = new System.Drawing.Size(579, 393);
            this.Load += new System.EventHandler(this.InstanceStatusControlClass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstanceStatus)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView dgvInstanceStatus;
        private System.Windows.Forms.ProgressBar pbWorkProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn InstanceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusColumn;
        private System.Windows.Forms.TextBox tbOutput;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridViewButtonColumn ActionColumn;
    }
}
