namespace SimXWordAddIn
{
    partial class ModelExplorer
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelExplorer));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmdInsertParamTable = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdInsertResultTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.treeView1 = new AddInCommons.TreeViewEx();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsBtnCheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonNewParamTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsButtonNewChartYt = new System.Windows.Forms.ToolStripButton();
            this.tsButtonNewChartYx = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdInsertParamTable,
            this.cmdInsertResultTable});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cmdInsertParamTable
            // 
            this.cmdInsertParamTable.Name = "cmdInsertParamTable";
            resources.ApplyResources(this.cmdInsertParamTable, "cmdInsertParamTable");
            this.cmdInsertParamTable.Click += new System.EventHandler(this.cmdInsertParamTable_Click);
            // 
            // cmdInsertResultTable
            // 
            this.cmdInsertResultTable.Name = "cmdInsertResultTable";
            resources.ApplyResources(this.cmdInsertResultTable, "cmdInsertResultTable");
            this.cmdInsertResultTable.Click += new System.EventHandler(this.cmdInsertResultTable_Click);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.treeView1);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            // FullPath is looked up in the model, so the nodes join with the model's own separator.
            this.treeView1.PathSeparator = ".";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnCheck,
            this.toolStripSeparator1,
            this.tsButtonNewParamTable,
            this.toolStripSeparator2,
            this.tsButtonNewChartYt,
            this.tsButtonNewChartYx});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsBtnCheck
            // 
            this.tsBtnCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnCheck.Name = "tsBtnCheck";
            resources.ApplyResources(this.tsBtnCheck, "tsBtnCheck");
            this.tsBtnCheck.Click += new System.EventHandler(this.tsBtnCheck_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsButtonNewParamTable
            // 
            this.tsButtonNewParamTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonNewParamTable.Enabled = false;
            this.tsButtonNewParamTable.Name = "tsButtonNewParamTable";
            resources.ApplyResources(this.tsButtonNewParamTable, "tsButtonNewParamTable");
            this.tsButtonNewParamTable.Click += new System.EventHandler(this.tsButtonNewParamTable_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsButtonNewChartYt
            // 
            this.tsButtonNewChartYt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonNewChartYt.Enabled = false;
            this.tsButtonNewChartYt.Name = "tsButtonNewChartYt";
            resources.ApplyResources(this.tsButtonNewChartYt, "tsButtonNewChartYt");
            this.tsButtonNewChartYt.Click += new System.EventHandler(this.tsButtonNewChartYt_Click);
            // 
            // tsButtonNewChartYx
            // 
            this.tsButtonNewChartYx.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsButtonNewChartYx.Enabled = false;
            this.tsButtonNewChartYx.Name = "tsButtonNewChartYx";
            resources.ApplyResources(this.tsButtonNewChartYx, "tsButtonNewChartYx");
            this.tsButtonNewChartYx.Click += new System.EventHandler(this.tsButtonNewChartYx_Click);
            // 
            // ModelExplorer
            // 
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "ModelExplorer";
            resources.ApplyResources(this, "$this");
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
