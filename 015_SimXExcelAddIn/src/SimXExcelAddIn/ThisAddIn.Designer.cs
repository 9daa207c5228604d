using System;
using Microsoft.Office.Tools;

namespace SimXExcelAddIn
{
    /// <summary>The add-in's entry object as the office add-in runtime creates and starts it.</summary>
    public sealed partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Excel.Application Application;

        public ThisAddIn(Factory factory, Microsoft.Office.Interop.Excel.Application application)
        {
            Globals.Factory = factory;
            Globals.Ribbons = new ThisRibbonCollection(factory.GetRibbonFactory());
            Application = application;
            CustomTaskPanes = new CustomTaskPaneCollection();
            Globals.ThisAddIn = this;
        }

        public CustomTaskPaneCollection CustomTaskPanes { get; private set; }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        /// <summary>Called by the runtime once the spreadsheet program has loaded the add-in.</summary>
        public void OnStartup()
        {
            InternalStartup();
            Startup?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Called by the runtime before the spreadsheet program unloads the add-in.</summary>
        public void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The add-in's globals, set by the add-in runtime.</summary>
    public sealed partial class Globals
    {
        private Globals()
        {
        }

        public static ThisAddIn ThisAddIn { get; internal set; }

        public static Factory Factory { get; internal set; }

        internal static ThisRibbonCollection Ribbons { get; set; }
    }
}
