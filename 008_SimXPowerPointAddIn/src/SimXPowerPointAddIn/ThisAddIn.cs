using System;
using System.Collections.Generic;
using Microsoft.Office.Tools;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace SimXPowerPointAddIn
{
    public partial class ThisAddIn
    {
        /// <summary>
        /// The simulation tool's application object (late-bound), set by the ribbon's Connect; null
        /// while not connected.
        /// </summary>
        public dynamic SimXApp { get; set; }

        /// <summary>Each presentation gets its own model explorer pane.</summary>
        private readonly Dictionary<PowerPoint.Presentation, CustomTaskPane> taskPanes = new Dictionary<PowerPoint.Presentation, CustomTaskPane>();

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            foreach (PowerPoint.Presentation presentation in Application.Presentations)
                AddTaskPane(presentation);
            Application.WindowActivate += Application_WindowActivate;
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            Application.WindowActivate -= Application_WindowActivate;
            foreach (CustomTaskPane taskPane in taskPanes.Values)
                CustomTaskPanes.Remove(taskPane);
            taskPanes.Clear();
        }

        /// <summary>A presentation opened or created later gets its pane when its window activates.</summary>
        private void Application_WindowActivate(PowerPoint.Presentation Pres, PowerPoint.DocumentWindow Wn)
        {
            if (GetTaskPane(Pres) == null)
                AddTaskPane(Pres);
        }

        private CustomTaskPane AddTaskPane(PowerPoint.Presentation presentation)
        {
            CustomTaskPane taskPane = CustomTaskPanes.Add(new ModelExplorer(), "Model Explorer");
            taskPane.Visible = false;
            taskPanes[presentation] = taskPane;
            return taskPane;
        }

        /// <summary>The model explorer pane of a presentation, null when it has none.</summary>
        public CustomTaskPane GetTaskPane(PowerPoint.Presentation presentation)
        {
            CustomTaskPane taskPane;
            if (presentation != null && taskPanes.TryGetValue(presentation, out taskPane))
                return taskPane;
            return null;
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new EventHandler(ThisAddIn_Startup);
            this.Shutdown += new EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
