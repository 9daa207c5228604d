namespace SimXExcelAddIn
{
    public partial class RibbonExcel : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
        private void InitializeComponent()
        {
      Microsoft.Office.Tools.Ribbon.RibbonDialogLauncher ribbonDialogLauncherImpl1 = this.Factory.CreateRibbonDialogLauncher();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonExcel));
      this.tabSimulationX = this.Factory.CreateRibbonTab();
      this.groupConnection = this.Factory.CreateRibbonGroup();
      this.buttonConnect = this.Factory.CreateRibbonButton();
      this.separator2 = this.Factory.CreateRibbonSeparator();
      this.dropDownModel = this.Factory.CreateRibbonDropDown();
      this.box1 = this.Factory.CreateRibbonBox();
      this.buttonStart = this.Factory.CreateRibbonButton();
      this.buttonStop = this.Factory.CreateRibbonButton();
      this.buttonReset = this.Factory.CreateRibbonButton();
      this.groupParameters = this.Factory.CreateRibbonGroup();
      this.buttonImportParameters = this.Factory.CreateRibbonButton();
      this.separator1 = this.Factory.CreateRibbonSeparator();
      this.buttonRefresh = this.Factory.CreateRibbonButton();
      this.buttonPublish = this.Factory.CreateRibbonButton();
      this.groupImport = this.Factory.CreateRibbonGroup();
      this.buttonImportResults = this.Factory.CreateRibbonButton();
      this.buttonImportFromFile = this.Factory.CreateRibbonButton();
      this.buttonSelectFromModel = this.Factory.CreateRibbonButton();
      this.buttonSelectFromFile = this.Factory.CreateRibbonButton();
      this.groupHelp = this.Factory.CreateRibbonGroup();
      this.buttonHelp = this.Factory.CreateRibbonButton();
      this.tabSimulationX.SuspendLayout();
      this.groupConnection.SuspendLayout();
      this.box1.SuspendLayout();
      this.groupParameters.SuspendLayout();
      this.groupImport.SuspendLayout();
      this.groupHelp.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabSimulationX
      // 
      this.tabSimulationX.Groups.Add(this.groupConnection);
      this.tabSimulationX.Groups.Add(this.groupParameters);
      this.tabSimulationX.Groups.Add(this.groupImport);
      this.tabSimulationX.Groups.Add(this.groupHelp);
      resources.ApplyResources(this.tabSimulationX, "tabSimulationX");
      this.tabSimulationX.KeyTip = "C";
      this.tabSimulationX.Name = "tabSimulationX";
      // 
      // groupConnection
      // 
      this.groupConnection.KeyTip = "GC";
      this.groupConnection.Items.Add(this.buttonConnect);
      this.groupConnection.Items.Add(this.separator2);
      this.groupConnection.Items.Add(this.dropDownModel);
      this.groupConnection.Items.Add(this.box1);
      resources.ApplyResources(this.groupConnection, "Connection");
      this.groupConnection.Name = "groupConnection";
      // 
      // buttonConnect
      // 
      this.buttonConnect.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonConnect.KeyTip = "C";
      this.buttonConnect.Image = global::SimXExcelAddIn.Properties.Resources.simx;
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
      // box1
      // 
      this.box1.Items.Add(this.buttonStart);
      this.box1.Items.Add(this.buttonStop);
      this.box1.Items.Add(this.buttonReset);
      this.box1.Name = "box1";
      // 
      // buttonStart
      // 
      this.buttonStart.KeyTip = "T";
      this.buttonStart.Image = global::SimXExcelAddIn.Properties.Resources.DataContainer_MoveNextHS;
      resources.ApplyResources(this.buttonStart, "buttonStart");
      this.buttonStart.Name = "buttonStart";
      this.buttonStart.ShowImage = true;
      this.buttonStart.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonStart_Click);
      // 
      // buttonStop
      // 
      this.buttonStop.KeyTip = "P";
      this.buttonStop.Image = global::SimXExcelAddIn.Properties.Resources.StopHS;
      resources.ApplyResources(this.buttonStop, "buttonStop");
      this.buttonStop.Name = "buttonStop";
      this.buttonStop.ShowImage = true;
      this.buttonStop.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonStop_Click);
      // 
      // buttonReset
      // 
      this.buttonReset.KeyTip = "R";
      this.buttonReset.Image = global::SimXExcelAddIn.Properties.Resources.DataContainer_MoveFirstHS;
      resources.ApplyResources(this.buttonReset, "buttonReset");
      this.buttonReset.Name = "buttonReset";
      this.buttonReset.ShowImage = true;
      this.buttonReset.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonReset_Click);
      // 
      // groupParameters
      // 
      ribbonDialogLauncherImpl1.KeyTip = "GS";
      this.groupParameters.DialogLauncher = ribbonDialogLauncherImpl1;
      this.groupParameters.KeyTip = "GP";
      this.groupParameters.Items.Add(this.buttonImportParameters);
      this.groupParameters.Items.Add(this.separator1);
      this.groupParameters.Items.Add(this.buttonRefresh);
      this.groupParameters.Items.Add(this.buttonPublish);
      resources.ApplyResources(this.groupParameters, "Parameters");
      this.groupParameters.Name = "groupParameters";
      this.groupParameters.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Parameters_DialogLauncherClick);
      // 
      // buttonImportParameters
      // 
      this.buttonImportParameters.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonImportParameters.KeyTip = "A";
      this.buttonImportParameters.Image = global::SimXExcelAddIn.Properties.Resources.ExcelImportFromSimX;
      resources.ApplyResources(this.buttonImportParameters, "buttonImportParameters");
      this.buttonImportParameters.Name = "buttonImportParameters";
      this.buttonImportParameters.ShowImage = true;
      this.buttonImportParameters.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Import_Click);
      // 
      // separator1
      // 
      this.separator1.Name = "separator1";
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonRefresh.KeyTip = "F";
      this.buttonRefresh.Image = global::SimXExcelAddIn.Properties.Resources.refresh;
      resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
      this.buttonRefresh.Name = "buttonRefresh";
      this.buttonRefresh.ShowImage = true;
      this.buttonRefresh.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Refresh_Click);
      // 
      // buttonPublish
      // 
      this.buttonPublish.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonPublish.KeyTip = "U";
      this.buttonPublish.Image = global::SimXExcelAddIn.Properties.Resources.publish;
      resources.ApplyResources(this.buttonPublish, "buttonPublish");
      this.buttonPublish.Name = "buttonPublish";
      this.buttonPublish.ShowImage = true;
      this.buttonPublish.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.Publish_Click);
      // 
      // groupImport
      // 
      this.groupImport.KeyTip = "GI";
      this.groupImport.Items.Add(this.buttonImportResults);
      this.groupImport.Items.Add(this.buttonImportFromFile);
      this.groupImport.Items.Add(this.buttonSelectFromModel);
      this.groupImport.Items.Add(this.buttonSelectFromFile);
      resources.ApplyResources(this.groupImport, "groupImport");
      this.groupImport.Name = "groupImport";
      // 
      // buttonImportResults
      // 
      this.buttonImportResults.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonImportResults.KeyTip = "M";
      this.buttonImportResults.Image = global::SimXExcelAddIn.Properties.Resources.ExcelImportFromSimX;
      resources.ApplyResources(this.buttonImportResults, "buttonImportResults");
      this.buttonImportResults.Name = "buttonImportResults";
      this.buttonImportResults.ShowImage = true;
      this.buttonImportResults.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonImportResults_Click);
      // 
      // buttonImportFromFile
      // 
      this.buttonImportFromFile.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonImportFromFile.KeyTip = "I";
      this.buttonImportFromFile.Image = global::SimXExcelAddIn.Properties.Resources.ExcelImportFromISX;
      resources.ApplyResources(this.buttonImportFromFile, "buttonImportFromFile");
      this.buttonImportFromFile.Name = "buttonImportFromFile";
      this.buttonImportFromFile.ShowImage = true;
      this.buttonImportFromFile.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonImportFromFile_Click);
      // 
      // buttonSelectFromModel
      // 
      this.buttonSelectFromModel.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonSelectFromModel.KeyTip = "SM";
      this.buttonSelectFromModel.Image = global::SimXExcelAddIn.Properties.Resources.ExcelSelImportFromSimX;
      resources.ApplyResources(this.buttonSelectFromModel, "buttonSelectFromModel");
      this.buttonSelectFromModel.Name = "buttonSelectFromModel";
      this.buttonSelectFromModel.ShowImage = true;
      this.buttonSelectFromModel.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSelectFromModel_Click);
      // 
      // buttonSelectFromFile
      // 
      this.buttonSelectFromFile.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
      this.buttonSelectFromFile.KeyTip = "SI";
      this.buttonSelectFromFile.Image = global::SimXExcelAddIn.Properties.Resources.ExcelSelImportFromISX;
      resources.ApplyResources(this.buttonSelectFromFile, "buttonSelectFromFile");
      this.buttonSelectFromFile.Name = "buttonSelectFromFile";
      this.buttonSelectFromFile.ShowImage = true;
      this.buttonSelectFromFile.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSelectFromFile_Click);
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
      this.buttonHelp.Image = global::SimXExcelAddIn.Properties.Resources.Help;
      resources.ApplyResources(this.buttonHelp, "buttonHelp");
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.ShowImage = true;
      this.buttonHelp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonHelp_Click);
      // 
      // RibbonExcel
      // 
      this.Name = "RibbonExcel";
      this.RibbonType = "Microsoft.Excel.Workbook";
      this.Tabs.Add(this.tabSimulationX);
      this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.SimulationXRibbon_Load);
      this.tabSimulationX.ResumeLayout(false);
      this.tabSimulationX.PerformLayout();
      this.groupConnection.ResumeLayout(false);
      this.groupConnection.PerformLayout();
      this.box1.ResumeLayout(false);
      this.box1.PerformLayout();
      this.groupParameters.ResumeLayout(false);
      this.groupParameters.PerformLayout();
      this.groupImport.ResumeLayout(false);
      this.groupImport.PerformLayout();
      this.groupHelp.ResumeLayout(false);
      this.groupHelp.PerformLayout();
      this.ResumeLayout(false);

        }

        #endregion

        private class ValueGroup
        {
            public dynamic p;
            public string val;
        }
    }
}
