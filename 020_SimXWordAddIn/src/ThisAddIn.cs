using System;
using System.Collections.Generic;
using Microsoft.Office.Tools;
using Word = Microsoft.Office.Interop.Word;

namespace SimXWordAddIn
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// The running SimulationX application (late bound), set by the ribbon's Connect; null while
        /// not connected.
        /// </summary>
        public dynamic SimXApp { get; set; }

        /// <summary>Each Word document gets its own model explorer pane.</summary>
        private Dictionary<Word.Document, CustomTaskPane> taskPanes = new Dictionary<Word.Document, CustomTaskPane>();

        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            foreach (Word.Document document in Application.Documents)
            {
                AddTaskPane(document);
            }

            Application.DocumentChange += Application_DocumentChange;
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            Application.DocumentChange -= Application_DocumentChange;

            foreach (CustomTaskPane ctp in taskPanes.Values)
            {
                CustomTaskPanes.Remove(ctp);
            }
            taskPanes.Clear();
        }

        /// <summary>
        /// A document created or opened later gets its pane when it becomes the active one.
        /// </summary>
        private void Application_DocumentChange()
        {
            if (Application.Documents.Count > 0 && GetTaskPane(Application.ActiveDocument) == null)
            {
                AddTaskPane(Application.ActiveDocument);
            }
        }

        private CustomTaskPane AddTaskPane(Word.Document document)
        {
            CustomTaskPane ctp = CustomTaskPanes.Add(new ModelExplorer(), "Model Explorer");
            ctp.Visible = false;
            taskPanes[document] = ctp;
            return ctp;
        }

        /// <summary>
        /// Returns the model explorer pane of the document, null when it has none.
        /// </summary>
        public CustomTaskPane GetTaskPane(Word.Document document)
        {
            CustomTaskPane ctp = null;

            if (document != null)
            {
                taskPanes.TryGetValue(document, out ctp);
            }

            return ctp;
        }

        #region Von VSTO generierter Code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
