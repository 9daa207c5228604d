namespace SafetyDesignerExcelAddIn
{
    /// <summary>The add-in's entry object as the office add-in runtime creates it.</summary>
    public sealed partial class ThisAddIn
    {
        /// <summary>The spreadsheet program hosting the add-in.</summary>
        internal Microsoft.Office.Interop.Excel.Application Application;

        public ThisAddIn(Microsoft.Office.Tools.Excel.ApplicationFactory factory, Microsoft.Office.Interop.Excel.Application application)
        {
            Globals.Factory = factory;
            Globals.Ribbons = new ThisRibbonCollection(factory.GetRibbonFactory());
            this.Application = application;
            Globals.ThisAddIn = this;
        }

        /// <summary>The simulation host's application object (late-bound), set by Connect; null while not connected.</summary>
        public dynamic SimXApp { get; set; }
    }

    /// <summary>The add-in's globals, set by the add-in runtime.</summary>
    public sealed partial class Globals
    {
        private Globals()
        {
        }

        public static ThisAddIn ThisAddIn { get; internal set; }

        public static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; internal set; }

        internal static ThisRibbonCollection Ribbons { get; set; }
    }

    /// <summary>The add-in's ribbons.</summary>
    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }

        internal RibbonSafetyDesigner RibbonSafetyDesigner => this.GetRibbon<RibbonSafetyDesigner>();
    }
}
