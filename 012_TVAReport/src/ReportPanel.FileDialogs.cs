using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TVAReport
{
 public partial class ReportPanel : UserControl
  {

    /// <summary>
    /// Find all entities with a specific idenfier
    /// </summary>
    /// <param name="tnAll">holds treenode that holds all occurences </param>
    /// <param name="sEnt">one specific type of entity e.g. wasserversorgungseinrichtung </param>
    /// <returns>this functin returns a treenode that holds all occurences with their childnodes</returns>
    private TreeNode FindEntities(TreeNode tnAll, dynamic sEnt)
    {
      // Iterated dynamically, so sEnt must be enumerable and every item must expose Ident and
      // Children; otherwise a RuntimeBinderException is thrown at run time.
      foreach (var ent in sEnt)
      {
				// each founded object will get his own node
        var dynEnttypeFound = new TreeNode(ent.Ident);
        // if children exist, then go deeper (recursion function call) else exit
        if (ent.Children.Count > 0)
        {
          // Each child level is wrapped in an extra unnamed node before its entities appear.
          dynEnttypeFound.Nodes.Add(this.FindEntities(new TreeNode(), ent.Children));
        }
        else
        {
          // An entity without children is added as a leaf and the loop goes on with its siblings.
          tnAll.Nodes.Add(dynEnttypeFound);
          continue;
        }
      
        tnAll.Nodes.Add(dynEnttypeFound);
      }

      return tnAll;
    }


    private void btnBrowse_Click(object sender, EventArgs e)
    {
			Button myBtn = (Button)sender;

      this.dlgOpenTemplate.CheckFileExists = true;

      // One handler serves both browse buttons; the button name decides whether the template or
      // the ini path is being set.
      if (myBtn.Name == "btnBrowse")
      {
        dlgOpenTemplate.Filter = "Word-Template|*.docx";
        this.dlgOpenTemplate.InitialDirectory = this.SetInitDir(this.txtTemplate.Text, false);
      }
      else
      {
        dlgOpenTemplate.Filter = "Konfiguration File|*.ini";
        this.dlgOpenTemplate.InitialDirectory = this.SetInitDir(this.txtIniFile.Text, false);
      }

      if ((dlgOpenTemplate.ShowDialog() == DialogResult.OK))
      {
        if (myBtn.Name == "btnBrowse")
        {
          this.txtTemplate.Text = dlgOpenTemplate.FileName;
        }
        else
        {
          this.txtIniFile.Text = dlgOpenTemplate.FileName;
        }
      }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      this.dlgSave.Filter = "Word-Template|*.docx";
      // bSave is left false, so an empty target path makes SetInitDir also overwrite
      // dlgOpenTemplate.InitialDirectory.
      this.dlgSave.InitialDirectory = this.SetInitDir(this.txtTargetPath.Text, false);

      if ((dlgSave.ShowDialog() == DialogResult.OK))
      {
       this.txtTargetPath.Text = dlgSave.FileName;
      }
    }


    private string SetInitDir(string docPath, bool bSave = false)
    {
      if (String.IsNullOrEmpty(docPath))
      {
        if (bSave)
        {
          return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
        else
        {
          // The assignment also makes this the open dialog's starting folder.
          return dlgOpenTemplate.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
      }
      else
      {
        // docPath is non-empty here, so the empty-string branch is never taken.
        string iDir = (String.IsNullOrEmpty(docPath)) ? String.Empty : Path.GetDirectoryName(docPath);
        if (Directory.Exists(iDir))
        {
          return iDir;
        }
        else
        {
          return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
      }
    }

    private void txtTemplate_TextChanged(object sender, EventArgs e)
    {
			TextBox sdr = (TextBox)sender;
      // An empty path counts as invalid and turns red, the same as a path that does not exist.
      if (sdr.Text.Length > 0)
      {
        if (File.Exists(sdr.Text))
        {
          sdr.BackColor = ColorTranslator.FromHtml("#CEEFBD");
        }
        else if (Directory.Exists(sdr.Text))
        {
          // An existing folder instead of a file is shown yellow.
          sdr.BackColor = Color.LightGoldenrodYellow;
        }
        else
        {
          sdr.BackColor = Color.LightCoral;
        }
      }
      else
      {
        sdr.BackColor = Color.LightCoral;
      }
    }
  }
}
