namespace SimXExcelAddIn
{
    partial class RibbonExcel : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RibbonExcel()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.button3 = this.Factory.CreateRibbonButton();
            this.button2 = this.Factory.CreateRibbonButton();
            this.button4 = this.Factory.CreateRibbonButton();
            this.button5 = this.Factory.CreateRibbonButton();
            this.button6 = this.Factory.CreateRibbonButton();
            this.button7 = this.Factory.CreateRibbonButton();
            this.button8 = this.Factory.CreateRibbonButton();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.button12 = this.Factory.CreateRibbonButton();
            this.button11 = this.Factory.CreateRibbonButton();
            this.button10 = this.Factory.CreateRibbonButton();
            this.button9 = this.Factory.CreateRibbonButton();
            this.groupExcel = this.Factory.CreateRibbonGroup();
            this.buttonRemoveMarkUp = this.Factory.CreateRibbonButton();
            this.button13 = this.Factory.CreateRibbonButton();
            this.button14 = this.Factory.CreateRibbonButton();
            this.button15 = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group1.SuspendLayout();
            this.groupExcel.SuspendLayout();
            base.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tab1.ControlId.OfficeId = "TabAddIns";
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.groupExcel);
            this.tab1.Label = "SimX";
            this.tab1.Name = "tab1";
            // 
            // group2
            // 
            this.group2.Items.Add(this.button1);
            this.group2.Items.Add(this.button3);
            this.group2.Items.Add(this.button2);
            this.group2.Items.Add(this.button4);
            this.group2.Items.Add(this.button5);
            this.group2.Items.Add(this.button6);
            this.group2.Items.Add(this.button7);
            this.group2.Items.Add(this.button8);
            this.group2.Label = "    ";
            this.group2.Name = "group2";
            // 
            // button1
            // 
            this.button1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button1.Image = global::SimulationXExcelAddIn.Properties.Resources.Simx_Icon;
            this.button1.Label = "Open in SimulationX";
            this.button1.Name = "button1";
            this.button1.ShowImage = true;
            this.button1.SuperTip = "Opens Excel data in SimulationX.";
            this.button1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button3.Image = global::SimulationXExcelAddIn.Properties.Resources.bindIcon;
            this.button3.Label = "Create Binding";
            this.button3.Name = "button3";
            this.button3.ShowImage = true;
            this.button3.SuperTip = "Bind Excel elements to SimulationX layout";
            this.button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button2.Image = global::SimulationXExcelAddIn.Properties.Resources.pinIcon;
            this.button2.Label = "Update Binding";
            this.button2.Name = "button2";
            this.button2.ShowImage = true;
            this.button2.SuperTip = "Update binding";
            this.button2.Visible = false;
            // 
            // button4
            // 
            this.button4.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button4.Image = global::SimulationXExcelAddIn.Properties.Resources.statusBarIcon;
            this.button4.Label = "Refresh";
            this.button4.Name = "button4";
            this.button4.ShowImage = true;
            this.button4.SuperTip = "Refresh\nRefreshes the Excel GUI\nYou can refresh components manually using Excel\'s" +
    " \"Refresh\" button.";
            this.button4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button5.Image = global::SimulationXExcelAddIn.Properties.Resources.redstatusBarIcon;
            this.button5.Label = "Remove binding";
            this.button5.Name = "button5";
            this.button5.ShowImage = true;
            this.button5.SuperTip = "Removes data bindings and deletes the breadcrumb";
            this.button5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button6.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button6.Label = "Remove binding p";
            this.button6.Name = "button6";
            this.button6.ShowImage = true;
            this.button6.SuperTip = "Removes data bindings from breadcrumb";
            this.button6.Visible = false;
            this.button6.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button7.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button7.Label = "Save Values as Default";
            this.button7.Name = "button7";
            this.button7.ShowImage = true;
            this.button7.SuperTip = "Saves the current value of the bound elements as default value in the excel data";
            this.button7.Visible = false;
            this.button7.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button8.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button8.Label = "Remove Bindings and Structure";
            this.button8.Name = "button8";
            this.button8.ShowImage = true;
            this.button8.SuperTip = "Removes the bindings and the SimulationX objects";
            this.button8.Visible = false;
            this.button8.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button8_Click);
            // 
            // group1
            // 
            this.group1.Items.Add(this.button12);
            this.group1.Items.Add(this.button11);
            this.group1.Items.Add(this.button10);
            this.group1.Items.Add(this.button9);
            this.group1.Label = "Simulation";
            this.group1.Name = "group1";
            this.group1.Visible = false;
            this.group1.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.groupExcel_DialogLauncherClick_1);
            // 
            // button12
            // 
            this.button12.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button12.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button12.Label = ">>";
            this.button12.Name = "button12";
            this.button12.ShowImage = true;
            this.button12.SuperTip = "Start Simulation";
            // 
            // button11
            // 
            this.button11.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button11.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button11.Label = "||";
            this.button11.Name = "button11";
            this.button11.ShowImage = true;
            this.button11.SuperTip = "Pause Simulation";
            // 
            // button10
            // 
            this.button10.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button10.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button10.Label = "<<";
            this.button10.Name = "button10";
            this.button10.ShowImage = true;
            this.button10.SuperTip = "Replay Simulation";
            // 
            // button9
            // 
            this.button9.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button9.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button9.Label = "Reset";
            this.button9.Name = "button9";
            this.button9.ShowImage = true;
            this.button9.SuperTip = "Reset Simulation";
            // 
            // groupExcel
            // 
            this.groupExcel.Items.Add(this.buttonRemoveMarkUp);
            this.groupExcel.Items.Add(this.button13);
            this.groupExcel.Items.Add(this.button14);
            this.groupExcel.Items.Add(this.button15);
            this.groupExcel.Label = "Excel";
            this.groupExcel.Name = "groupExcel";
            this.groupExcel.Visible = false;
            this.groupExcel.DialogLauncherClick += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.groupExcel_DialogLauncherClick);
            // 
            // buttonRemoveMarkUp
            // 
            this.buttonRemoveMarkUp.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonRemoveMarkUp.Image = global::SimulationXExcelAddIn.Properties.Resources.unbindIcon;
            this.buttonRemoveMarkUp.Label = "Remove Markup";
            this.buttonRemoveMarkUp.Name = "buttonRemoveMarkUp";
            this.buttonRemoveMarkUp.ShowImage = true;
            this.buttonRemoveMarkUp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonRemoveMarkUp_Click);
            // 
            // button13
            // 
            this.button13.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button13.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button13.Label = "Delete Bindings";
            this.button13.Name = "button13";
            this.button13.ShowImage = true;
            this.button13.SuperTip = "Deletes selected Bindings";
            // 
            // button14
            // 
            this.button14.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button14.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button14.Label = "Save/Exchange";
            this.button14.Name = "button14";
            this.button14.ShowImage = true;
            this.button14.SuperTip = "Save/Exchange Bindings";
            this.button14.Visible = false;
            // 
            // button15
            // 
            this.button15.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button15.Image = global::SimulationXExcelAddIn.Properties.Resources.dropdownIcon;
            this.button15.Label = "Update Bindings";
            this.button15.Name = "button15";
            this.button15.ShowImage = true;
            this.button15.SuperTip = "Updates Bindings";
            // 
            // RibbonExcel
            // 
            this.Name = "RibbonExcel";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.RibbonExcel_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.groupExcel.ResumeLayout(false);
            this.groupExcel.PerformLayout();
            base.ResumeLayout(false);

        }

        #endregion
        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button11;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button10;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup groupExcel;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton buttonRemoveMarkUp;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button13;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button14;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button15;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button4;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button8;
    }
    // ThisRibbonCollection, which the add-in's Globals use, moved to ThisRibbonCollection.cs (built)
}
