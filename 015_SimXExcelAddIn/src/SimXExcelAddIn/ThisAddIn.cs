using System;
using System.Collections.Generic;
using Microsoft.Office.Tools;
using AddInCommons;
using Excel = Microsoft.Office.Interop.Excel;

namespace SimXExcelAddIn
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// The simulation tool's application object (late-bound), set by the ribbon's Connect; null
        /// while not connected.
        /// </summary>
        public dynamic SimXApp { get; set; }

        /// <summary>The version of the connected simulation tool (the options are kept per version).</summary>
        public EnumSimXVersion RunningSimXVersion { get; set; }

        /// <summary>Each workbook gets its own model explorer and file explorer pane.</summary>
        private readonly Dictionary<Excel.Workbook, CustomTaskPane> modelExplorers = new Dictionary<Excel.Workbook, CustomTaskPane>();
        private readonly Dictionary<Excel.Workbook, CustomTaskPane> fileExplorers = new Dictionary<Excel.Workbook, CustomTaskPane>();

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            foreach (CustomTaskPane taskPane in new List<CustomTaskPane>(CustomTaskPanes))
                CustomTaskPanes.Remove(taskPane);
            modelExplorers.Clear();
            fileExplorers.Clear();
        }

        /// <summary>The model explorer pane of a workbook, made hidden on first use; null without a workbook.</summary>
        public CustomTaskPane GetModelExplorer(Excel.Workbook workbook)
        {
            return GetTaskPane(modelExplorers, workbook, () => CustomTaskPanes.Add(new ModelExplorer(), "Model Explorer"));
        }

        /// <summary>The file explorer pane of a workbook, made hidden on first use; null without a workbook.</summary>
        public CustomTaskPane GetFileExplorer(Excel.Workbook workbook)
        {
            return GetTaskPane(fileExplorers, workbook, () => CustomTaskPanes.Add(new FileExplorer(), "File Explorer"));
        }

        private static CustomTaskPane GetTaskPane(Dictionary<Excel.Workbook, CustomTaskPane> panes, Excel.Workbook workbook, Func<CustomTaskPane> create)
        {
            if (workbook == null)
                return null;
            CustomTaskPane taskPane;
            if (!panes.TryGetValue(workbook, out taskPane))
            {
                taskPane = create();
                taskPane.Visible = false;
                panes[workbook] = taskPane;
            }
            return taskPane;
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Shutdown += new EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
