namespace SimXWordAddIn
{
    /// <summary>The add-in's entry object as the Office add-in runtime creates and starts it.</summary>
    public sealed partial class ThisAddIn
    {
        internal Microsoft.Office.Interop.Word.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Microsoft.Office.Interop.Word.Application application)
        {
            Globals.Factory = factory;
            this.Application = application;
            this.CustomTaskPanes = new Microsoft.Office.Tools.CustomTaskPaneCollection();
            Globals.ThisAddIn = this;
            Globals.Ribbons = new ThisRibbonCollection(factory.GetRibbonFactory());
        }

        public Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes { get; private set; }

        public event System.EventHandler Startup;
        public event System.EventHandler Shutdown;

        /// <summary>Called by the runtime once Word has loaded the add-in.</summary>
        public void OnStartup()
        {
            this.InternalStartup();
            this.Startup?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>Called by the runtime before Word unloads the add-in.</summary>
        public void OnShutdown()
        {
            this.Shutdown?.Invoke(this, System.EventArgs.Empty);
        }
    }

    /// <summary>The add-in's globals, set by the add-in runtime.</summary>
    public sealed partial class Globals
    {
        private Globals()
        {
        }

        public static ThisAddIn ThisAddIn { get; internal set; }

        public static Microsoft.Office.Tools.Word.ApplicationFactory Factory { get; internal set; }

        internal static ThisRibbonCollection Ribbons { get; set; }
    }

    /// <summary>The add-in's ribbons (RibbonWord.Designer.cs holds the Ribbon1 property).</summary>
    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }
    }
}
