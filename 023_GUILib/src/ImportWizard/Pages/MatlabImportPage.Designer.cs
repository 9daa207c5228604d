namespace GUILib.ImportWizard.Pages
{
  partial class MatlabImportPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatlabImportPage));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lstVariables = new System.Windows.Forms.DataGridView();
            this.chkHideTypeMismatch = new System.Windows.Forms.CheckBox();
            this.chkHideDimensionMismatch = new System.Windows.Forms.CheckBox();
            this.chkExpandArrays = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtPreview = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVariables)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lstVariables);
            this.groupBox1.Controls.Add(this.chkHideTypeMismatch);
            this.groupBox1.Controls.Add(this.chkHideDimensionMismatch);
            this.groupBox1.Controls.Add(this.chkExpandArrays);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lstVariables
            // 
            resources.ApplyResources(this.lstVariables, "lstVariables");
            this.lstVariables.AllowUserToAddRows = false;
            this.lstVariables.AllowUserToDeleteRows = false;
            this.lstVariables.AllowUserToResizeRows = false;
            this.lstVariables.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstVariables.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.lstVariables.MultiSelect = false;
            this.lstVariables.Name = "lstVariables";
            this.lstVariables.ReadOnly = true;
            this.lstVariables.RowHeadersVisible = false;
            this.lstVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.lstVariables.ShowEditingIcon = false;
            this.lstVariables.SelectionChanged += new System.EventHandler(this.lstVariables_SelectionChanged);
            // 
            // chkHideTypeMismatch
            // 
            resources.ApplyResources(this.chkHideTypeMismatch, "chkHideTypeMismatch");
            this.chkHideTypeMismatch.Name = "chkHideTypeMismatch";
            this.chkHideTypeMismatch.UseVisualStyleBackColor = true;
            this.chkHideTypeMismatch.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkHideDimensionMismatch
            // 
            resources.ApplyResources(this.chkHideDimensionMismatch, "chkHideDimensionMismatch");
            this.chkHideDimensionMismatch.Name = "chkHideDimensionMismatch";
            this.chkHideDimensionMismatch.UseVisualStyleBackColor = true;
            this.chkHideDimensionMismatch.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // chkExpandArrays
            // 
            resources.ApplyResources(this.chkExpandArrays, "chkExpandArrays");
            this.chkExpandArrays.Name = "chkExpandArrays";
            this.chkExpandArrays.UseVisualStyleBackColor = true;
            this.chkExpandArrays.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.txtPreview);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtPreview
            // 
            resources.ApplyResources(this.txtPreview, "txtPreview");
            this.txtPreview.BackColor = System.Drawing.SystemColors.Window;
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ReadOnly = true;
            // 
            // MatlabImportPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MatlabImportPage";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstVariables)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.DataGridView lstVariables;
    private System.Windows.Forms.TextBox txtPreview;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.CheckBox chkHideTypeMismatch;
    private System.Windows.Forms.CheckBox chkHideDimensionMismatch;
    private System.Windows.Forms.CheckBox chkExpandArrays;
  }
}
