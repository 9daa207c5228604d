/*
 * Base page for imports that read a file: `Check` passes only when the base checks pass and
 * `FileName` names an existing file, and otherwise reports the name in an error box unless
 * `silent` is set.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using GUILib.Properties;

namespace GUILib.ImportWizard.Pages
{
    public class FileImportPage : ImportWizardPage
    {
        private IContainer components;

        public FileImportPage()
        {
            this.InitializeComponent();
        }

        public string FileName { get; set; }

        public override string Title => Resources.FileImportPageTitle;

        public override string SubTitle => Resources.FileImportPageSubTitle;

        public override bool Check(bool silent)
        {
            if (!base.Check(silent)) { return false; }

            // A null or empty name fails before `File.Exists` is reached, and the error message
            // shows the name exactly as it was given.
            if (string.IsNullOrEmpty(this.FileName) || !File.Exists(this.FileName))
            {
                if (!silent) { MessageBox.Show(this.ParentForm, string.Format(Resources.FileImportPageErrorFileNotFound, this.FileName), Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                return false;
            }
            return true;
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
            this.SuspendLayout();
            // 
            // FileImportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FileImportPage";
            this.ResumeLayout(false);

        }

    }
}
