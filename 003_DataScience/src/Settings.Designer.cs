namespace DataScience
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TextBox AddRow(int row, string label, out System.Windows.Forms.Button button)
        {
            var text = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(150, 15 + row * 30), Size = new System.Drawing.Size(320, 20), Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            button = new System.Windows.Forms.Button { Text = "...", Location = new System.Drawing.Point(476, 14 + row * 30), Size = new System.Drawing.Size(30, 22), Tag = text, Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right };
            button.Click += new System.EventHandler(this.ButtonBrowse_Click);
            this.Controls.Add(new System.Windows.Forms.Label { Text = label, Location = new System.Drawing.Point(10, 18 + row * 30), AutoSize = true });
            this.Controls.Add(text);
            this.Controls.Add(button);
            return text;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textTemplate = AddRow(0, "Template Directory:", out this.buttonTemplate);
            this.textWorking = AddRow(1, "Working Directory:", out this.buttonWorking);
            this.textGraphviz = AddRow(2, "Graphviz Directory:", out this.buttonGraphviz);
            this.textPython = AddRow(3, "Python Directory:", out this.buttonPython);
            this.buttonOK = new System.Windows.Forms.Button { Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK, Location = new System.Drawing.Point(350, 140), Size = new System.Drawing.Size(75, 24), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.buttonCancel = new System.Windows.Forms.Button { Text = "Cancel", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(431, 140), Size = new System.Drawing.Size(75, 24), Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right };
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(518, 176);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "Settings";
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textTemplate;
        private System.Windows.Forms.TextBox textWorking;
        private System.Windows.Forms.TextBox textGraphviz;
        private System.Windows.Forms.TextBox textPython;
        private System.Windows.Forms.Button buttonTemplate;
        private System.Windows.Forms.Button buttonWorking;
        private System.Windows.Forms.Button buttonGraphviz;
        private System.Windows.Forms.Button buttonPython;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
