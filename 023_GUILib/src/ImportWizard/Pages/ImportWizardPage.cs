/*
 * Base for import wizard pages: it adds the target `Type` and a `Matrix` property whose default
 * getter returns null and whose setter ignores the value, so pages that produce or accept data
 * override it.
 */
using GUILib.Wizard;

namespace GUILib.ImportWizard.Pages
{
    public class ImportWizardPage : WizardPage
    {
        private System.ComponentModel.IContainer components;

        public ImportWizardPage()
        {
            this.InitializeComponent();
        }

        public virtual ModelicaMatrix Matrix { get => null; set { } }

        public ModelicaType Type { get; set; }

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
            this.SuspendLayout();
            // 
            // ImportWizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ImportWizardPage";
            this.ResumeLayout(false);
        }
    }
}
