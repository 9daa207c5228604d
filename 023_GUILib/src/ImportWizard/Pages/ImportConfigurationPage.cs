/*
 * Lets the user choose automatic or manual import with two radio buttons, and keeps the choice in
 * the `XLSXImportMode` setting. On load, the setting is pushed into the buttons through
 * `WizardMode`; whenever a button changes, the handler writes the current mode back to the
 * setting. `WizardMode` is derived from which button is checked rather than stored separately.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GUILib.Properties;

namespace GUILib.ImportWizard.Pages
{
    public class ImportConfigurationPage : ImportWizardPage
    {
        private IContainer components;
        private RadioButton radioButtonAuto;
        private RadioButton radioButtonMan;
        private GroupBox groupBox1;

        public ImportConfigurationPage()
        {
            this.InitializeComponent();
        }

        public override string Title => Resources.ImportConfigurationPageTitle;

        public override string SubTitle => Resources.ImportConfigurationPageSubTitle;

        public EnumWizardMode WizardMode
        {
            // Any state in which the automatic button is not checked counts as manual.
            get => this.radioButtonAuto.Checked ? EnumWizardMode.Automatic : EnumWizardMode.Manual;
            private set
            {
                if (value == EnumWizardMode.Automatic)
                {
                    // Clicking checks this button and unchecks its sibling, which raises
                    // `CheckedChanged`; the click is skipped when the button is already checked.
                    if(!this.radioButtonAuto.Checked)
                        this.radioButtonAuto.PerformClick();
                }
                else
                {
                    if (!this.radioButtonMan.Checked)
                        this.radioButtonMan.PerformClick();
                }
            }            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.WizardMode = Settings.Default.XLSXImportMode;
        }

        private void radioButtonWizardMode_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for both buttons on every switch, once as one unchecks and once as the
            // other checks, and both calls store the same current mode.
            Settings.Default.XLSXImportMode = this.WizardMode;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUILib.ImportWizard.Pages.ImportConfigurationPage));
            this.radioButtonAuto = new System.Windows.Forms.RadioButton();
            this.radioButtonMan = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // radioButtonAuto
            // 
            resources.ApplyResources(this.radioButtonAuto, "radioButtonAuto");
            this.radioButtonAuto.Checked = true;
            this.radioButtonAuto.Name = "radioButtonAuto";
            this.radioButtonAuto.TabStop = true;
            this.radioButtonAuto.UseVisualStyleBackColor = true;
            this.radioButtonAuto.CheckedChanged += new System.EventHandler(this.radioButtonWizardMode_CheckedChanged);
            // 
            // radioButtonMan
            // 
            resources.ApplyResources(this.radioButtonMan, "radioButtonMan");
            this.radioButtonMan.Name = "radioButtonMan";
            this.radioButtonMan.TabStop = true;
            this.radioButtonMan.UseVisualStyleBackColor = true;
            this.radioButtonMan.CheckedChanged += new System.EventHandler(this.radioButtonWizardMode_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ImportConfigurationPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radioButtonMan);
            this.Controls.Add(this.radioButtonAuto);
            this.Controls.Add(this.groupBox1);
            this.Name = "ImportConfigurationPage";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
