using System.Windows.Forms;

namespace GUILib.Wizard
{
    /// <summary>
    /// Base class for all Import/Export Wizard pages
    /// </summary>
    public class WizardPage : UserControl
    {
        private System.ComponentModel.IContainer components;

        public WizardPage()
        {
            InitializeComponent();
        }

        // Public Properties
        /// <summary>
        /// Title, shown at the top left of Wizard
        /// </summary>
        public virtual string Title
        {
            // Empty by default; derived pages override to supply their localized title.
            get { return string.Empty; }
        }

        /// <summary>
        /// Subtitle, shown besides Wizard Icon
        /// </summary>
        public virtual string SubTitle
        {
            get { return string.Empty; }
        }

        // Public Methods
        /// <summary>
        /// Performs a check.
        /// </summary>
        /// <param name="silent">If true, any errors will not result in MessageBoxes, if error messages are shwon.</param>
        /// <returns>Returns true if all checks pass and no errors occur.</returns>
        public virtual bool Check(bool silent)
        {
            // Default passes so pages without input to validate never block navigation; overrides
            // should honour silent and report failure only through the return value.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The component container is created only on demand, so it stays null when the page
            // adds none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WizardPage";
            this.ResumeLayout(false);
        }
    }
}
