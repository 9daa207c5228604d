/*
 * Enables the tree view's table commands only when the selected node resolves, in the active
 * simulation document, to a simulation object or connection. Each command looks the same path up
 * again and has the importer insert a parameter or result table into the active Word document.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Word;
using Microsoft.Office.Interop.Word;

using SimX39;
using AddInCommons;

namespace SimXWordAddIn
{
	public partial class ModelExplorer : UserControl
	{
		private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			dynamic doc = ribbon.GetActiveDocument();
			if (doc != null)
			{
				// The node's full tree path is the lookup key, so the tree's hierarchy must mirror
				// the document's entity paths.
				string name = treeView1.SelectedNode != null ? treeView1.SelectedNode.FullPath : null;
				dynamic sobj = name != null ? doc.Lookup(name) : null;

				bool enab = false;
				if (sobj != null)
				{
					// Simulation objects and connections have parameter and result tables.
					if (sobj.IsA(SimEntityClass.simSimObject) != 0 || sobj.IsA(SimEntityClass.simConnection) != 0)
						enab = true;
				}
				// When no document is active, both commands keep whatever enabled state they had
				// before.
				cmdInsertParamTable.Enabled = enab;
				cmdInsertResultTable.Enabled = enab;
			}
		}

		private void cmdInsertParamTable_Click(object sender, System.EventArgs e)
		{
			string name = treeView1.SelectedNode.FullPath;
			dynamic d = ribbon.GetActiveDocument();
			if (d != null)
			{
				dynamic sobj = d.Lookup(name);
				importer.CreateParametersTable(Globals.ThisAddIn.Application.ActiveDocument, sobj.Name, sobj, false);
			}
		}

		private void cmdInsertResultTable_Click(object sender, System.EventArgs e)
		{
			string name = treeView1.SelectedNode.FullPath;
			dynamic d = ribbon.GetActiveDocument();
			if (d != null)
			{
				dynamic sobj = d.Lookup(name);
				importer.CreateResultsTable(Globals.ThisAddIn.Application.ActiveDocument, sobj.Name, sobj, false);
			}
		}
	}
}
