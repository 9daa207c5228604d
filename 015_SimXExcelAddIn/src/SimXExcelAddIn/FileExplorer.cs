/*
 * Shows results in a tree, keeps each Result in a dictionary under the same key as its node, and
 * lets the user drag a result out as tab- and return-separated text or import the checked results
 * into the active workbook. AddItem fills the tree and the dictionary together, while InitTree and
 * every visibility change empty both. A Ctrl-drag also reads the entry keyed "t", so that item
 * must have been added first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AddInCommons;

namespace SimXExcelAddIn
{
	public partial class FileExplorer : UserControl
	{
		/// <summary>
		/// Keys match node names; Dictionary.Add throws on a duplicate key, after AddItem has
		/// already added the node.
		/// </summary>
		private Dictionary<string, Result> dictionary = new Dictionary<string, Result>();
		private string FileName = "";

		public FileExplorer()
		{
			InitializeComponent();
			NativeInterop.SetWindowTheme(treeView1.Handle, "explorer", null);
			imageList1.Images.Add(Properties.Resources.resultProt);
		}

		public void AddItem(KeyValuePair<string, Result> result)
		{
			treeView1.Nodes.Add(result.Key, result.Key, 0, 0);
			dictionary.Add(result.Key, result.Value);
		}

		// GetSubscript gets the 0-based position and gives 0-based subscripts; the headers count
		// each from 1, so position 0 of [3, 2, 2] is "1,1".
		private static string Subscript(List<int> dimension, int position)
		{
			return string.Join(",", Importer.GetSubscript(dimension, position).Split(',').Select(s => int.Parse(s) + 1));
		}

		private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
		{
			string FullPath = ((TreeNode)e.Item).Name;
			StringBuilder builder = new StringBuilder();
			if (e.Button == MouseButtons.Left)
			{
				// With Ctrl held, the "t" values go in a first column beside the dragged values,
				// one per row; a missing "t" entry throws KeyNotFoundException.
				if (Control.ModifierKeys == Keys.Control)
				{
					Result t = dictionary["t"];
					Result result = dictionary[((TreeNode)e.Item).Name];
					if (result != null)
					{
						List<int> Dimension = result.Dimension;
						double[] tValues = t.Values;
						double[] values = result.Values;
						if (Dimension.Count() == 1)
						{
							builder.Append("t\t");
							builder.Append(FullPath + "\r");

							for (int i = 0; i < Dimension[0]; i++)
							{
								builder.Append(tValues[i].ToString() + "\t");
								builder.Append(values[i].ToString() + "\r");
							}
						}
						else
						{
							// The columns per row are the product of every dimension after the
							// first, so [3, 2, 2] gives 4 columns, and 12 values make 3 rows.
							int product = 1;
							for (int i = 1; i < Dimension.Count(); i++)
							{
								product *= Dimension[i];
							}
							for (int i = 0; i < product; i++)
							{
								if (i == 0)
								{
									builder.Append("t\t");
								}
								else
								{
									builder.Append("\t");
								}
								builder.Append(FullPath + "[" + Subscript(Dimension, i) + "]");
							}
							int cont = 0; int cont2 = 0;
							// Values are read row by row: cont2 counts columns and wraps at
							// product, and each wrap starts a new line led by the next t value.
							foreach (double v in values)
							{
								if (cont2 == 0)
								{
									builder.Append("\r");
									builder.Append(tValues[cont].ToString());
									cont++;
								}
								builder.Append("\t");
								builder.Append(v.ToString());
								cont2++;
								if (cont2 >= product)
								{ cont2 = 0; }
							}
						}
					}
				}
				else
				{
					Result result = dictionary[((TreeNode)e.Item).Name];
					if (result != null)
					{
						List<int> Dimension = result.Dimension;
						double[] values = result.Values;
						if (Dimension.Count() == 1)
						{
							builder.Append(FullPath + "\r");

							for (int i = 0; i < Dimension[0]; i++)
							{
								builder.Append(values[i].ToString() + "\r");
							}
						}
						else
						{
							int product = 1;
							for (int i = 1; i < Dimension.Count(); i++)
							{
								product *= Dimension[i];
							}
							for (int i = 0; i < product; i++)
							{
								if (i > 0)
								{
									builder.Append("\t");
								}
								builder.Append(FullPath + "[" + Subscript(Dimension, i) + "]");
							}
							int cont2 = 0;
							foreach (double v in values)
							{
								if (cont2 == 0)
								{
									builder.Append("\r");
								}
								else
								{ builder.Append("\t"); }
								builder.Append(v.ToString());
								cont2++;
								if (cont2 >= product)
								{ cont2 = 0; }
							}
						}
					}
				}
				// Rows end in "\r" and cells are split by tabs, so a drop onto a sheet fills a
				// block of cells.
				DoDragDrop(builder.ToString(), DragDropEffects.Copy);
			}
		}
		/// <summary>
		/// The stored file name is what btnImport_Click later hands to Importer.
		/// </summary>
		public void InitTree(string FileName)
		{
			this.FileName = FileName;
			this.treeView1.Nodes.Clear();
			dictionary.Clear();
		}

		/// <summary>
		/// Both showing and hiding clear the tree, so items must be added again once the control is
		/// visible.
		/// </summary>
		private void FileExplorer_VisibleChanged(object sender, EventArgs e)
		{
			treeView1.Nodes.Clear();
			dictionary.Clear();
		}

		private void btnImport_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			HashSet<string> results = new HashSet<string>();
			// Gathers the full paths of checked nodes at every depth, joined by the tree's "."
			// separator; nothing is imported when none are checked.
			GetCheckedResults(ref results, treeView1.Nodes);
			if (results.Count > 0)
			{ Importer.ImportResults(FileName, Globals.ThisAddIn.Application.ActiveWorkbook, results); }
		}

		private void btnCheckBoxes_Click(object sender, EventArgs e)
		{
			btnCheckBoxes.Checked = !btnCheckBoxes.Checked;
			treeView1.CheckBoxes = btnCheckBoxes.Checked;
		}

		/// <summary>
		/// Children are searched even under an unchecked parent, and the HashSet drops repeated
		/// paths.
		/// </summary>
		private void GetCheckedResults(ref HashSet<string> results, TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Checked)
				{
					string FullPath = node.FullPath;
					results.Add(FullPath);
				}
				GetCheckedResults(ref results, node.Nodes);
			}
		}
	}
}
