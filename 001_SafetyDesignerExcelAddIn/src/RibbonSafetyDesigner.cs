namespace SafetyDesignerExcelAddIn
{
    using System;
    using System.ComponentModel;
    using Microsoft.Office.Tools.Ribbon;
    using SafetyDesignerExcelAddIn.Commands;
    using SafetyDesignerExcelAddIn.Properties;

    public partial class RibbonSafetyDesigner : RibbonBase
    {
        private IContainer components;
        private RibbonTab tabSafetyDesigner;
        private RibbonGroup groupImport;
        internal RibbonGroup groupConnect;
        private RibbonDropDown dropDownModel;
        internal RibbonGroup groupCreateModels;
        internal RibbonGroup groupCreateVariants;
        internal RibbonGroup groupHelp;
        internal RibbonButton buttonImport;
        internal RibbonButton buttonConnect;
        internal RibbonButton buttonMapping;
        internal RibbonButton buttonModelExamine;
        internal RibbonButton buttonCommit;
        internal RibbonButton buttonCommitAll;
        internal RibbonButton buttonVariantExamine;
        internal RibbonButton buttonCreateVariantsDocument;
        internal RibbonButton buttonHelp;

        private readonly IApplicationService excelService = new ExcelApplicationService();
        private readonly IApplicationService simxService = new SimulationXApplicationService();

        public RibbonSafetyDesigner()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        private void RibbonSafetyDesigner_Load(object sender, RibbonUIEventArgs e)
        {
            if (int.Parse(this.excelService.App.Version.Split('.')[0]) == 15)
            {
                this.tabSafetyDesigner.Label = this.tabSafetyDesigner.Label.ToUpper();
            }

            var modelSelector = new ModelSelectorDropDown(this.dropDownModel);
            new ImportCommand(this.excelService, new HiPHOPSImportDialogService()).RegisterTo(this.buttonImport);
            new ConnectCommand(modelSelector).RegisterTo(this.buttonConnect);
            new MappingCommand(this.simxService, modelSelector, this.excelService).RegisterTo(this.buttonMapping);
            new ModelExamineCommand(this.excelService).RegisterTo(this.buttonModelExamine);
            new SingleCommitCommand(this.simxService, modelSelector, this.excelService).RegisterTo(this.buttonCommit);
            new MultipleCommitCommand(this.simxService, modelSelector, this.excelService).RegisterTo(this.buttonCommitAll);
            new VariantsExamineCommand(this.excelService).RegisterTo(this.buttonVariantExamine);
            new CreateVariantsDocumentCommand(this.excelService, new SaveFileDialogService(Resources.VariantsExportFilter)).RegisterTo(this.buttonCreateVariantsDocument);
            new HelpCommand().RegisterTo(this.buttonHelp);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "14.0.0.0")]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(RibbonSafetyDesigner));
            this.tabSafetyDesigner = this.Factory.CreateRibbonTab();
            this.groupImport = this.Factory.CreateRibbonGroup();
            this.buttonImport = this.Factory.CreateRibbonButton();
            this.groupConnect = this.Factory.CreateRibbonGroup();
            this.dropDownModel = this.Factory.CreateRibbonDropDown();
            this.buttonConnect = this.Factory.CreateRibbonButton();
            this.buttonMapping = this.Factory.CreateRibbonButton();
            this.groupCreateModels = this.Factory.CreateRibbonGroup();
            this.buttonModelExamine = this.Factory.CreateRibbonButton();
            this.buttonCommit = this.Factory.CreateRibbonButton();
            this.buttonCommitAll = this.Factory.CreateRibbonButton();
            this.groupCreateVariants = this.Factory.CreateRibbonGroup();
            this.buttonVariantExamine = this.Factory.CreateRibbonButton();
            this.buttonCreateVariantsDocument = this.Factory.CreateRibbonButton();
            this.groupHelp = this.Factory.CreateRibbonGroup();
            this.buttonHelp = this.Factory.CreateRibbonButton();
            this.tabSafetyDesigner.SuspendLayout();
            this.groupImport.SuspendLayout();
            this.groupConnect.SuspendLayout();
            this.groupCreateModels.SuspendLayout();
            this.groupCreateVariants.SuspendLayout();
            this.groupHelp.SuspendLayout();
            this.SuspendLayout();

            // tabSafetyDesigner
            this.tabSafetyDesigner.Groups.Add(this.groupImport);
            this.tabSafetyDesigner.Groups.Add(this.groupConnect);
            this.tabSafetyDesigner.Groups.Add(this.groupCreateModels);
            this.tabSafetyDesigner.Groups.Add(this.groupCreateVariants);
            this.tabSafetyDesigner.Groups.Add(this.groupHelp);
            resources.ApplyResources(this.tabSafetyDesigner, "tabSafetyDesigner");
            this.tabSafetyDesigner.Name = "tabSafetyDesigner";

            // groupImport
            this.groupImport.Items.Add(this.buttonImport);
            resources.ApplyResources(this.groupImport, "groupImport");
            this.groupImport.Name = "groupImport";

            // buttonImport
            this.buttonImport.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.buttonImport, "buttonImport");
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.ShowImage = true;

            // groupConnect
            this.groupConnect.Items.Add(this.dropDownModel);
            this.groupConnect.Items.Add(this.buttonConnect);
            this.groupConnect.Items.Add(this.buttonMapping);
            resources.ApplyResources(this.groupConnect, "groupConnect");
            this.groupConnect.Name = "groupConnect";

            // dropDownModel
            resources.ApplyResources(this.dropDownModel, "dropDownModel");
            this.dropDownModel.Name = "dropDownModel";
            this.dropDownModel.ShowImage = true;

            // buttonConnect
            resources.ApplyResources(this.buttonConnect, "buttonConnect");
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.ShowImage = true;

            // buttonMapping
            resources.ApplyResources(this.buttonMapping, "buttonMapping");
            this.buttonMapping.Name = "buttonMapping";
            this.buttonMapping.ShowImage = true;

            // groupCreateModels
            this.groupCreateModels.Items.Add(this.buttonModelExamine);
            this.groupCreateModels.Items.Add(this.buttonCommit);
            this.groupCreateModels.Items.Add(this.buttonCommitAll);
            resources.ApplyResources(this.groupCreateModels, "groupCreateModels");
            this.groupCreateModels.Name = "groupCreateModels";

            // buttonModelExamine
            this.buttonModelExamine.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.buttonModelExamine, "buttonModelExamine");
            this.buttonModelExamine.Name = "buttonModelExamine";
            this.buttonModelExamine.ShowImage = true;

            // buttonCommit
            this.buttonCommit.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.buttonCommit, "buttonCommit");
            this.buttonCommit.Name = "buttonCommit";
            this.buttonCommit.ShowImage = true;

            // buttonCommitAll
            this.buttonCommitAll.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.buttonCommitAll, "buttonCommitAll");
            this.buttonCommitAll.Name = "buttonCommitAll";
            this.buttonCommitAll.ShowImage = true;

            // groupCreateVariants
            this.groupCreateVariants.Items.Add(this.buttonVariantExamine);
            this.groupCreateVariants.Items.Add(this.buttonCreateVariantsDocument);
            resources.ApplyResources(this.groupCreateVariants, "groupCreateVariants");
            this.groupCreateVariants.Name = "groupCreateVariants";

            // buttonVariantExamine
            this.buttonVariantExamine.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.buttonVariantExamine, "buttonVariantExamine");
            this.buttonVariantExamine.Name = "buttonVariantExamine";
            this.buttonVariantExamine.ShowImage = true;

            // buttonCreateVariantsDocument
            this.buttonCreateVariantsDocument.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            resources.ApplyResources(this.buttonCreateVariantsDocument, "buttonCreateVariantsDocument");
            this.buttonCreateVariantsDocument.Name = "buttonCreateVariantsDocument";
            this.buttonCreateVariantsDocument.ShowImage = true;

            // groupHelp
            this.groupHelp.Items.Add(this.buttonHelp);
            resources.ApplyResources(this.groupHelp, "groupHelp");
            this.groupHelp.Name = "groupHelp";

            // buttonHelp
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShowImage = true;

            // RibbonSafetyDesigner
            this.Name = "RibbonSafetyDesigner";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tabSafetyDesigner);
            resources.ApplyResources(this, "$this");
            this.Load += new RibbonUIEventHandler(this.RibbonSafetyDesigner_Load);
            this.tabSafetyDesigner.ResumeLayout(false);
            this.tabSafetyDesigner.PerformLayout();
            this.groupImport.ResumeLayout(false);
            this.groupImport.PerformLayout();
            this.groupConnect.ResumeLayout(false);
            this.groupConnect.PerformLayout();
            this.groupCreateModels.ResumeLayout(false);
            this.groupCreateModels.PerformLayout();
            this.groupCreateVariants.ResumeLayout(false);
            this.groupCreateVariants.PerformLayout();
            this.groupHelp.ResumeLayout(false);
            this.groupHelp.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
