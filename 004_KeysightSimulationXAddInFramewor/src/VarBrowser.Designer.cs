namespace Keysight.SimulationX.AddIn.Framework
{
	public partial class VarBrowser : global::System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(VarBrowser));
			this.buttonOK = new global::System.Windows.Forms.Button();
			this.buttonCancel = new global::System.Windows.Forms.Button();
			this.treeViewVar = new global::System.Windows.Forms.TreeView();
			this.imageList1 = new global::System.Windows.Forms.ImageList(this.components);
			this.label1 = new global::System.Windows.Forms.Label();
			this.splitContainer1 = new global::System.Windows.Forms.SplitContainer();
			this.listView1 = new global::System.Windows.Forms.ListView();
			this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
			this.toolStripTextBox1 = new global::System.Windows.Forms.ToolStripTextBox();
			this.toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new global::System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new global::System.Windows.Forms.ToolStripButton();
			this.toolStripButtonDelete = new global::System.Windows.Forms.ToolStripButton();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// imageList1: model, parameter, result, connection, element, result recorded (iImage... constants)
			this.imageList1.ColorDepth = global::System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new global::System.Drawing.Size(16, 16);
			this.imageList1.Images.Add(global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.model);
			this.imageList1.Images.Add(global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.parameter);
			this.imageList1.Images.Add(global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.resultNoProt);
			this.imageList1.Images.Add(global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.connection);
			this.imageList1.Images.Add(global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.element);
			this.imageList1.Images.Add(global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.result);
			// toolStrip1
			this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButtonDelete, this.toolStripTextBox1 });
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.AutoSize = false;
			this.toolStripTextBox1.Size = new global::System.Drawing.Size(150, 23);
			this.toolStripTextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolStripTextBox1.ToolTipText = "Filter";
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Image = global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.Refresh;
			this.toolStripButton1.Text = "Refresh";
			this.toolStripButton1.Click += new global::System.EventHandler(this.toolStripButton1_Click);
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Image = global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.Expand_All;
			this.toolStripButton2.Text = "Expand all";
			this.toolStripButton2.Click += new global::System.EventHandler(this.toolStripButton2_Click);
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Image = global::Keysight.SimulationX.AddIn.Framework.Properties.Resources.Collapse_All;
			this.toolStripButton3.Text = "Collapse all";
			this.toolStripButton3.Click += new global::System.EventHandler(this.toolStripButton3_Click);
			this.toolStripButtonDelete.Name = "toolStripButtonDelete";
			this.toolStripButtonDelete.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButtonDelete.Image");
			this.toolStripButtonDelete.Text = "Delete";
			this.toolStripButtonDelete.Enabled = false;
			this.toolStripButtonDelete.Click += new global::System.EventHandler(this.toolStripButtonDelete_Click);
			// treeViewVar
			this.treeViewVar.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.treeViewVar.ImageList = this.imageList1;
			this.treeViewVar.Name = "treeViewVar";
			this.treeViewVar.ShowNodeToolTips = true;
			this.treeViewVar.BeforeExpand += new global::System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewVar_BeforeExpand);
			this.treeViewVar.AfterExpand += new global::System.Windows.Forms.TreeViewEventHandler(this.treeViewVar_AfterExpand);
			this.treeViewVar.NodeMouseDoubleClick += new global::System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewVar_NodeMouseDoubleClick);
			this.treeViewVar.ItemDrag += new global::System.Windows.Forms.ItemDragEventHandler(this.treeViewVar_ItemDrag);
			this.treeViewVar.QueryContinueDrag += new global::System.Windows.Forms.QueryContinueDragEventHandler(this.treeViewVar_QueryContinueDrag);
			// listView1
			this.listView1.AllowDrop = true;
			this.listView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.listView1.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView1.Columns.Add("Name", 260);
			this.listView1.Name = "listView1";
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.View = global::System.Windows.Forms.View.Details;
			this.listView1.DragDrop += new global::System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
			this.listView1.DragOver += new global::System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
			this.listView1.SelectedIndexChanged += new global::System.EventHandler(this.listView1_SelectedIndexChanged);
			this.listView1.Enter += new global::System.EventHandler(this.listView1_Enter);
			this.listView1.Leave += new global::System.EventHandler(this.listView1_Leave);
			this.listView1.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.listView1_KeyDown);
			// splitContainer1: tree left, picked list right
			this.splitContainer1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.splitContainer1.Location = new global::System.Drawing.Point(0, 28);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Size = new global::System.Drawing.Size(600, 390);
			this.splitContainer1.SplitterDistance = 300;
			this.splitContainer1.Panel1.Controls.Add(this.treeViewVar);
			this.splitContainer1.Panel2.Controls.Add(this.listView1);
			// label1
			this.label1.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(8, 432);
			this.label1.Name = "label1";
			// buttonOK
			this.buttonOK.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.buttonOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new global::System.Drawing.Point(432, 426);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new global::System.Drawing.Size(75, 25);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new global::System.EventHandler(this.buttonOK_Click);
			// buttonCancel
			this.buttonCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.buttonCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new global::System.Drawing.Point(515, 426);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new global::System.Drawing.Size(75, 25);
			this.buttonCancel.Text = "Abbrechen";
			// VarBrowser
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new global::System.Drawing.Size(600, 460);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Name = "VarBrowser";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new global::System.EventHandler(this.VarBrowser_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private string GetSubscriptStringForParameter(dynamic p, int iIndex)
		{
			dynamic obj = p.Eval;
			if (obj != null && obj.GetType().IsArray)
			{
				if (obj.Rank == 1)
				{
					int num = 0;
					int num2 = obj.GetLowerBound(0);
					while (num2 <= obj.GetUpperBound(0))
					{
						if (num == iIndex)
						{
							return "[" + (num2 + 1).ToString() + "]";
						}
						num++;
						num2++;
					}
				}
				else if (obj.Rank == 2)
				{
					int num = 0;
					int num3 = obj.GetLowerBound(0);
					while (num3 <= obj.GetUpperBound(0))
					{
						int num4 = obj.GetLowerBound(1);
						while (num4 <= obj.GetUpperBound(1))
						{
							if (num == iIndex)
							{
								return "[" + (num3 + 1).ToString() + "," + (num4 + 1).ToString() + "]";
							}
							num++;
							num4++;
						}
						num3++;
					}
				}
			}
			return "";
		}
	}
}
