namespace SimXWordAddIn
{
    partial class RibbonWord : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RibbonWord()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonWord));
            this.tabSimulationX = this.Factory.CreateRibbonTab();
            this.groupConnection = this.Factory.CreateRibbonGroup();
            this.buttonConnect = this.Factory.CreateRibbonButton();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.dropDownModel = this.Factory.CreateRibbonDropDown();
            this.groupReporting = this.Factory.CreateRibbonGroup();
            this.buttonImport = this.Factory.CreateRibbonButton();
            this.buttonUpdate = this.Factory.CreateRibbonButton();
            this.groupView = this.Factory.CreateRibbonGroup();
            this.toggleButtonModelExplorer = this.Factory.CreateRibbonToggleButton();
            this.groupHelp = this.Factory.CreateRibbonGroup();
            this.buttonHelp = this.Factory.CreateRibbonButton();
            Microsoft.Office.Tools.Ribbon.RibbonDialogLauncher ribbonDialogLauncherImpl1 = this.Factory.CreateRibbonDialogLauncher();
            this.tabSimulationX.SuspendLayout();
            this.groupConnection.SuspendLayout();
            this.groupReporting.SuspendLayout();
            this.groupView.SuspendLayout();
            this.groupHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSimulationX
            // 
            this.tabSimulationX.Groups.Add(this.groupConnection);
            this.tabSimulationX.Groups.Add(this.groupReporting);
            this.tabSimulationX.Groups.Add(this.groupView);
            this.tabSimulationX.Groups.Add(this.groupHelp);
            this.tabSimulationX.KeyTip = "C";
            resources.ApplyResources(this.tabSimulationX, "tabSimulationX");
            this.tabSimulationX.Name = "tabSimulationX";
            // 
            // groupConnection
            // 
            this.groupConnection.Items.Add(this.buttonConnect);
            this.groupConnection.Items.Add(this.separator2);
            this.groupConnection.Items.Add(this.dropDownModel);
            this.groupConnection.KeyTip = "GC";
            resources.ApplyResources(this.groupConnection, "groupConnection");
            this.groupConnection.Name = "groupConnection";
            // 
            // buttonConnect
            // 
            this.buttonConnect.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonConnect.Image = global::SimXWordAddIn.Properties.Resources.simx;
            this.buttonConnect.KeyTip = "C";
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.ShowImage = true;
            this.buttonConnect.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonConnect_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // dropDownModel
            // 
            this.dropDownModel.KeyTip = "O";
            resources.ApplyResources(this.dropDownModel, "dropDownModel");
            this.dropDownModel.Name = "dropDownModel";
            this.dropDownModel.SelectionChanged += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.dropDownModel_SelectionChanged);
            // 
            // groupReporting
            // 
            resources.ApplyResources(ribbonDialogLauncherImpl1, "ribbonDialogLauncherImpl1");
            ribbonDialogLauncherImpl1.KeyTip = "GS";
            this.groupReporting.DialogLauncher = ribbonDialogLauncherImpl1;
            this.groupReporting.Items.Add(this.buttonImport);
            this.groupReporting.Items.Add(this.buttonUpdate);
            this.groupReporting.KeyTip = "GR";
            resources.ApplyResources(this.groupReporting, "groupReporting");
            this.groupReporting.Name = "groupReporting";
            this.groupReporting.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Reporting_DialogLauncherClick);
            // 
            // buttonImport
            // 
            this.buttonImport.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonImport.Image = global::SimXWordAddIn.Properties.Resources.WordImportFromSimX;
            this.buttonImport.KeyTip = "I";
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.ShowImage = true;
            this.buttonImport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonImport_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonUpdate.Image = global::SimXWordAddIn.Properties.Resources.WordUpdateSimX;
            this.buttonUpdate.KeyTip = "U";
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.ShowImage = true;
            this.buttonUpdate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonUpdate_Click);
            // 
            // groupView
            // 
            this.groupView.Items.Add(this.toggleButtonModelExplorer);
            this.groupView.KeyTip = "GV";
            resources.ApplyResources(this.groupView, "groupView");
            this.groupView.Name = "groupView";
            // 
            // toggleButtonModelExplorer
            // 
            this.toggleButtonModelExplorer.Image = global::SimXWordAddIn.Properties.Resources.Control_TreeView;
            this.toggleButtonModelExplorer.KeyTip = "E";
            resources.ApplyResources(this.toggleButtonModelExplorer, "toggleButtonModelExplorer");
            this.toggleButtonModelExplorer.Name = "toggleButtonModelExplorer";
            this.toggleButtonModelExplorer.ShowImage = true;
            this.toggleButtonModelExplorer.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonModelExplorer_Click);
            // 
            // groupHelp
            // 
            this.groupHelp.Items.Add(this.buttonHelp);
            this.groupHelp.KeyTip = "GH";
            resources.ApplyResources(this.groupHelp, "groupHelp");
            this.groupHelp.Name = "groupHelp";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Image = global::SimXWordAddIn.Properties.Resources.Help;
            this.buttonHelp.KeyTip = "H";
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShowImage = true;
            this.buttonHelp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // RibbonWord
            // 
            this.Name = "RibbonWord";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tabSimulationX);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tabSimulationX.ResumeLayout(false);
            this.tabSimulationX.PerformLayout();
            this.groupConnection.ResumeLayout(false);
            this.groupConnection.PerformLayout();
            this.groupReporting.ResumeLayout(false);
            this.groupReporting.PerformLayout();
            this.groupView.ResumeLayout(false);
            this.groupView.PerformLayout();
            this.groupHelp.ResumeLayout(false);
            this.groupHelp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tabSimulationX;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupReporting;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupConnection;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonConnect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonImport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonUpdate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonHelp;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownModel;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupView;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonModelExplorer;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupHelp;
    }

    partial class ThisRibbonCollection
    {
        internal RibbonWord Ribbon1
        {
            get { return this.GetRibbon<RibbonWord>(); }
        }
    }
}
