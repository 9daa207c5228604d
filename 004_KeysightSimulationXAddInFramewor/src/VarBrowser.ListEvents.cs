using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Linq;

namespace Keysight.SimulationX.AddIn.Framework {
   /// <summary>
   ///  Eine selbstdefinierte Form, in der über einen Treeview Variablen und Parameter selektiert und an eine Liste
   ///  (vom Typ ListView) übergeben werden. Die Variablen/Parameter werden mittels Drag&Drop übergeben.
   ///  Innerhalb der Liste können die Variable einzeln gelöscht oder alle gelöscht oder die Liste abgespeichert
   ///  bzw. über eine vorhandene Liste ersetzt werden.
   /// </summary>
   public partial class VarBrowser : Form {
      /// <summary>
      /// beim Überfahren des Treeviews mit der gedrückten Maustaste werden nur die Variablen/Parameter als
      /// drag&drop-fähig markiert, die aktuell als Variablen/Parameter selektiert sind.
      /// Bei Überfahren des ListView wird abgefragt, ob der Name bereits vorhanden ist (passiert bei
      /// Vorzeichenungenauigkeiten trotz Vorzeichentausch).
      /// </summary>
      private void listView1_DragOver(object sender, DragEventArgs e) {
         if(e.Data.GetDataPresent(typeof(TreeNode))) {
            TreeNode target = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (target != null) {
               string s = target.FullPath;
               // Drops everything up to and including the first '.', e.g. "Model.a.b" becomes
               // "a.b". Without a '.', IndexOf gives -1, so the whole path is kept. Items are
               // keyed by this string.
               string s2 = s.Substring(s.IndexOf('.') + 1);
               // When bUnique is set, a name already present as an item key leaves the effect at
               // None, so the drop is refused.
               if(listView1.Items.Find(s2, false).Count() == 0 || !this.bUnique) {
                  e.Effect = DragDropEffects.Link;
               }
            }
         } 
      }

      /// <summary>
      /// wird in das ListView der Tree reingezogen wird abgefragt, ob Vorzeichenwechsel angefordert ist (Tag != null),
      /// ob der Name des Objekts bereits vorhanden ist. Bei Vorzeichenwechsel wird geklammerter Inhalt entfernt
      /// und Vorzeichen angepasst. Anzeige Title wird entsprechend angepasst.
      /// </summary>
      private void listView1_DragDrop(object sender, DragEventArgs e) {
         if(e.Data.GetDataPresent(typeof(TreeNode))) {
            TreeNode target = e.Data.GetData(typeof(TreeNode)) as TreeNode;
            if (target != null) {
               string stTest = target.FullPath;
               int n = -1;      // Flags-Vorzeichenwechsel auf Default setzen
               if (target.Tag != null) { // Tag != null ==> Vorzeichenwechsel
                  // Tag must hold a boxed int, or this cast throws. -1 stands for "no sign
                  // change".
                  n = (int)target.Tag;
               }
               string s = stTest.Substring(stTest.IndexOf('.') + 1);
               if(listView1.Items.Find(s, false).Count() == 0 || !this.bUnique) {
                  string s1 = s;
                  if (n >= 0) {
                     // Tagged names need a '[' and a '.', or Substring throws. For example,
                     // "x.y.z[2]" gives sp "[2]" and, with the last '.' at index 3, the text
                     // becomes "x.y[2]".
                     int i = s1.IndexOf('[');                  // bei Vorzeichenwechsel 
                     string sp =s1.Substring(i);               // Teil nach [ merken  
                     i = s1.LastIndexOf('.');                  // und den Teil vor der letzten Einzelvariablen
                     s1 = s1.Substring(0,i) + sp;              // damit  bilden
                  }
                  // Aufruf zum Einfügen einer SubItem listView.View ist auf Details gestellt!
                  ListViewItem listViewItem = listView1.Items.Add(s, s1, this.bParams ? iImageParameter : iImageResult);
                  // The key stays the unshortened name, so DragOver finds duplicates by full name.
                  if (n >= 0 && listViewItem != null) {
                     // The sign-change flag travels with the item for later use.
                     listViewItem.Tag = n;      // Abmerken bei Vorzeichenänderung
                  }
                  label1.Text = (this.bParams ? "Ausgewählte Parameter: " : "Ausgewählte Variablen: ") + 
                     listView1.Items.Count.ToString();
               }
            }
         }
      }

      /// <summary>
      /// in der listView markierte Eintraege anklicken und mit dem Toolstrip Button (DELETE) einzeln löschen
      /// </summary>
      private void toolStripButtonDelete_Click(object sender, EventArgs e) {
         foreach(ListViewItem listViewItem in listView1.SelectedItems) {
            listView1.Items.Remove(listViewItem);
         }
      }

      /// <summary>
      /// wird das Auswahlfeld von ListView angeklickt falls Eintraege vorhanden, kann einzeln geloescht werden
      /// </summary>
      private void listView1_SelectedIndexChanged(object sender, EventArgs e) {
         // The delete button is enabled only while something is selected and the list has focus.
         toolStripButtonDelete.Enabled = listView1.SelectedItems.Count > 0;
      }

      /// <summary>
      /// wird das Listview markiert, kann ein Eintrag angeklickt werden und man kann einzelnen löschen
      /// </summary>
      private void listView1_Enter(object sender, EventArgs e) {
         toolStripButtonDelete.Enabled = listView1.SelectedItems.Count > 0;
      }

      /// <summary>
      /// wird das listView verlassen, können Items nicht einzelen geloescht werden (erst wieder markieren!)
      /// </summary>
      private void listView1_Leave(object sender, EventArgs e) {
         toolStripButtonDelete.Enabled = false;
      }
   }
}
