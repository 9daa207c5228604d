using Microsoft.Office.Tools.Ribbon;

namespace SimXPowerPointAddIn
{
    partial class RibbonPowerPoint : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public RibbonPowerPoint()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonPowerPoint));
            Microsoft.Office.Tools.Ribbon.RibbonDialogLauncher ribbonDialogLauncherImpl1 = this.Factory.CreateRibbonDialogLauncher();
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
            this.tabSimulationX.KeyTip = "O";
            resources.ApplyResources(this.tabSimulationX, "tabSimulationX");
            this.tabSimulationX.Name = "tabSimulationX";
            // 
            // groupConnection
            // 
            this.groupConnection.KeyTip = "GC";
            this.groupConnection.Items.Add(this.buttonConnect);
            this.groupConnection.Items.Add(this.separator2);
            this.groupConnection.Items.Add(this.dropDownModel);
            resources.ApplyResources(this.groupConnection, "groupConnection");
            this.groupConnection.Name = "groupConnection";
            // 
            // buttonConnect
            // 
            this.buttonConnect.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonConnect.KeyTip = "C";
            this.buttonConnect.Image = SimXPowerPointAddIn.Properties.Resources.simx;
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
            ribbonDialogLauncherImpl1.KeyTip = "GS";
            this.groupReporting.DialogLauncher = ribbonDialogLauncherImpl1;
            this.groupReporting.KeyTip = "GR";
            this.groupReporting.Items.Add(this.buttonImport);
            this.groupReporting.Items.Add(this.buttonUpdate);
            resources.ApplyResources(this.groupReporting, "groupReporting");
            this.groupReporting.Name = "groupReporting";
            this.groupReporting.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Reporting_DialogLauncherClick);
            // 
            // buttonImport
            // 
            this.buttonImport.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonImport.KeyTip = "I";
            this.buttonImport.Image = SimXPowerPointAddIn.Properties.Resources.ImportPowerpoint;
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.ShowImage = true;
            this.buttonImport.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonImport_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonUpdate.KeyTip = "U";
            this.buttonUpdate.Image = SimXPowerPointAddIn.Properties.Resources.UpdatePowerpoint;
            resources.ApplyResources(this.buttonUpdate, "buttonUpdate");
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.ShowImage = true;
            this.buttonUpdate.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonUpdate_Click);
            // 
            // groupView
            // 
            this.groupView.KeyTip = "GV";
            this.groupView.Items.Add(this.toggleButtonModelExplorer);
            resources.ApplyResources(this.groupView, "groupView");
            this.groupView.Name = "groupView";
            // 
            // toggleButtonModelExplorer
            // 
            this.toggleButtonModelExplorer.KeyTip = "E";
            this.toggleButtonModelExplorer.Image = SimXPowerPointAddIn.Properties.Resources.Control_TreeView;
            resources.ApplyResources(this.toggleButtonModelExplorer, "toggleButtonModelExplorer");
            this.toggleButtonModelExplorer.Name = "toggleButtonModelExplorer";
            this.toggleButtonModelExplorer.ShowImage = true;
            this.toggleButtonModelExplorer.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButtonModelExplorer_Click);
            // 
            // groupHelp
            // 
            this.groupHelp.KeyTip = "GH";
            this.groupHelp.Items.Add(this.buttonHelp);
            resources.ApplyResources(this.groupHelp, "groupHelp");
            this.groupHelp.Name = "groupHelp";
            // 
            // buttonHelp
            // 
            this.buttonHelp.KeyTip = "H";
            this.buttonHelp.Image = SimXPowerPointAddIn.Properties.Resources.Help;
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShowImage = true;
            this.buttonHelp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonHelp_Click);
            // 
            // RibbonPowerPoint
            // 
            this.Name = "RibbonPowerPoint";
            this.RibbonType = "Microsoft.PowerPoint.Presentation";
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
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupConnection;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonConnect;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonImport;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonUpdate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonHelp;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDownModel;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupReporting;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupView;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButtonModelExplorer;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupHelp;
    }
}
