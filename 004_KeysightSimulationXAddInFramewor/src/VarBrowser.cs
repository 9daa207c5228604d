/*
 * Dialog for picking parameters or result variables from the active SimulationX model. The
 * constructor builds the model tree through FillTree, then shows each preselected entry by
 * scrolling its tree node into view and adding it to the list on the right. FillTree rebuilds the
 * tree using the tool strip's filter text. The selection is held in Vars as name and index pairs.
 */
using Keysight.SimulationX.AddIn;
using Keysight.SimulationX.AddIn.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Keysight.SimulationX.AddIn.Framework
{
	public partial class VarBrowser : Form
	{
		SupervisedSimApp simX;
		SupervisedSimDoc model = null;
		/// <summary>
		/// Each pair holds a variable path and an element index; the index is stored in an item's
		/// Tag only when it is zero or greater.
		/// </summary>
		List<Tuple<string, int>> vars = new List<Tuple<string, int>>();
		bool bParams, bResults, bUnique;
		/// <summary>
		/// These are indices into imageList1, chosen per node or item kind.
		/// </summary>
		const int iImageModel = 0;
		const int iImageParameter = 1;
		const int iImageResult = 2;
		const int iImageConnection = 3;
		const int iImageElement = 4;
		const int iImageResultProt = 5;

		IContainer components;
		Button buttonOK;
		Button buttonCancel;
		TreeView treeViewVar;
		Label label1;
		SplitContainer splitContainer1;
		ListView listView1;
		ToolStrip toolStrip1;
		ToolStripTextBox toolStripTextBox1;
		ToolStripButton toolStripButton1;
		ToolStripButton toolStripButton2;
		ToolStripButton toolStripButton3;
		ToolStripButton toolStripButtonDelete;
		ImageList imageList1;

		public List<Tuple<string, int>> Vars
		{
			get
			{
				return vars;
			}
			set
			{
				vars = value;
			}
		}

		public VarBrowser(SupervisedSimApp simX, List<Tuple<string, int>> vars, bool bParams, bool bResults, bool bUnique)
		{
			this.simX = simX;
			this.bParams = bParams;
			this.bResults = bResults;
			this.bUnique = bUnique;

			InitializeComponent();

			if (simX != null)
			{
				// Everything below needs model, so the dialog stays empty when simX is null.
				this.model = new SupervisedSimDoc(simX.ActiveDocument);
				this.Text = (bParams) ? "Parameterauswahl" : "Variablenauswahl";

				FillTree();

				// This assigns the caller's list itself, not a copy, so changes made through Vars
				// show up in the caller's list.
				Vars = vars;
				foreach (Tuple<string, int> var in Vars)
				{
					TreeNode[] treeNodes = treeViewVar.Nodes.Find(model.Name + "." + var.Item1, true);
					// Only a match that finds exactly one node is scrolled into view.
					if (treeNodes.Count() == 1) treeNodes[0].EnsureVisible();

					if (bParams)
					{

						string subscript = "";
						var parameter = model.Parameters[var.Item1];
						if (parameter != null)
						{
							subscript = GetSubscriptStringForParameter(parameter, var.Item2);				
							// A non-empty subscript means one element is meant, so the key and
							// text carry the subscript.
							if (subscript.Length > 0)
							{
								ListViewItem item = listView1.Items.Add(var.Item1 + "." + parameter.Name + subscript, var.Item1 + subscript, iImageParameter);
								if (item != null && var.Item2 >= 0) item.Tag = var.Item2;
							}
							else
							{
								listView1.Items.Add(var.Item1, var.Item1, iImageParameter);
							}
						}
					}
					else
					{
						string subscript = "";
						// An entry whose name matches no result is left out of the list; the same
						// holds for parameters above.
						var result = model.Results[var.Item1];
						if (result != null)
						{
							subscript = GetSubscriptStringForResult(result, var.Item2);
							if (subscript.Length > 0)
							{
								ListViewItem item = listView1.Items.Add(var.Item1 + "." + result.Name + subscript, var.Item1 + subscript, iImageResult);
								if (item != null && var.Item2 >= 0) item.Tag = var.Item2;
							}
							else
							{
								listView1.Items.Add(var.Item1, var.Item1, iImageResult);
							}
						}
					}
				}

				label1.Text = ((bParams) ? "Ausgewählte Parameter: " : "Ausgewählte Variablen: ") + listView1.Items.Count.ToString();
				// Delete is enabled only while list items are selected.
				toolStripButtonDelete.Enabled = listView1.SelectedItems.Count > 0;
			}
		}

		public void FillTree()
		{
			Cursor.Current = Cursors.WaitCursor;

			// BeginUpdate stops repainting while the tree is cleared and rebuilt; the EndUpdate
			// call below must run to show it again.
			treeViewVar.BeginUpdate();
			treeViewVar.Nodes.Clear();
			treeViewVar.PathSeparator = ".";
			imageList1.TransparentColor = Color.Magenta;
			string condition = toolStripTextBox1.Text;
			if (simX != null && model != null)
			{
				TreeNode treeNodeParent = treeViewVar.Nodes.Add(model.Ident, model.Name, iImageModel, iImageModel);
				GetNextLevelChilds(model, treeNodeParent, condition);
				// With a filter, the whole subtree is expanded so matches are visible; without
				// one, only the level under the model opens.
				if (condition.Length > 0) treeNodeParent.ExpandAll();
				else treeNodeParent.Expand();
			}
			treeViewVar.EndUpdate();

			Cursor.Current = Cursors.Default;
		}
	}
}
