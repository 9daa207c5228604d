namespace DataScience
{
    partial class DlgAddGroup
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

        private void InitializeComponent()
        {
            this.labelFaults = new System.Windows.Forms.Label();
            this.listFaults = new System.Windows.Forms.CheckedListBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textName = new System.Windows.Forms.TextBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelGroups = new System.Windows.Forms.Label();
            this.listGroups = new System.Windows.Forms.ListBox();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.labelRest = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFaults
            // 
            this.labelFaults.AutoSize = true;
            this.labelFaults.Location = new System.Drawing.Point(10, 10);
            this.labelFaults.Name = "labelFaults";
            this.labelFaults.Text = "Faults of the class (none: rows without a fault):";
            // 
            // listFaults
            // 
            this.listFaults.CheckOnClick = true;
            this.listFaults.Location = new System.Drawing.Point(10, 28);
            this.listFaults.Name = "listFaults";
            this.listFaults.Size = new System.Drawing.Size(330, 124);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 164);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Class name:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(90, 161);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(169, 20);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(265, 159);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 24);
            this.buttonAdd.Text = "Add Class";
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // labelGroups
            // 
            this.labelGroups.AutoSize = true;
            this.labelGroups.Location = new System.Drawing.Point(10, 194);
            this.labelGroups.Name = "labelGroups";
            this.labelGroups.Text = "Fault classes:";
            // 
            // listGroups
            // 
            this.listGroups.Location = new System.Drawing.Point(10, 212);
            this.listGroups.Name = "listGroups";
            this.listGroups.Size = new System.Drawing.Size(249, 95);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(265, 212);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 24);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // labelRest
            // 
            this.labelRest.AutoSize = true;
            this.labelRest.Location = new System.Drawing.Point(10, 314);
            this.labelRest.Name = "labelRest";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(184, 340);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 24);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(265, 340);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 24);
            this.buttonCancel.Text = "Cancel";
            // 
            // DlgAddGroup
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(350, 374);
            this.Controls.Add(this.labelFaults);
            this.Controls.Add(this.listFaults);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.labelGroups);
            this.Controls.Add(this.listGroups);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.labelRest);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "DlgAddGroup";
            this.Text = "Fault Classes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFaults;
        private System.Windows.Forms.CheckedListBox listFaults;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Label labelGroups;
        private System.Windows.Forms.ListBox listGroups;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Label labelRest;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
