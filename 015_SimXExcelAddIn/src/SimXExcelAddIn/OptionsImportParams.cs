/*
 * Shows a modal dialog of seven check boxes that choose which parameter kinds to include and
 * whether to search recursively, and keeps those choices per user in the registry. OnLoad reads
 * saved values from a subkey built from the running version into the boxes, and a box keeps its
 * current state when no value is saved for it. OnClosed writes the values back only when the
 * dialog ends with OK. The public properties are the only link between callers and the boxes, so a
 * caller reads them after ShowDialog returns.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

namespace SimXExcelAddIn
{
    public class OptionsImportParams : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private CheckBox checkBoxIncludeInactive;
        private CheckBox checkBoxIncludeReal;
        private CheckBox checkBoxIncludeInteger;
        private CheckBox checkBoxIncludeString;
        private CheckBox checkBoxIncludeBoolean;
        private CheckBox checkBoxIncludeEnum;
        private CheckBox checkBoxRecursive;

        #region Properties
        /// <summary>
        /// Builds the per-user subkey path from the last two characters of the running version
        /// string, each parsed as one digit. A first digit below 4 with a second below 8 picks the
        /// first path prefix, a first digit of exactly 4 with a second below 8 picks the second,
        /// and any other pair picks the third. For a version ending in "42" the digits are 4 and 2,
        /// giving the second prefix and "SimulationX 4.2". If either character is not a digit, the
        /// key stays empty.
        /// </summary>
        private static string Key
        {
            get
            {
                string key = string.Empty;
                string version = Globals.ThisAddIn.RunningSimXVersion.ToString();
                string yy = version.Substring(version.Length - 2, 2);
                int[] results = new int[2];
                bool b0 = int.TryParse(yy.Substring(0, 1), out results[0]);
                bool b1 = int.TryParse(yy.Substring(1, 1), out results[1]);
                if (b0 && b1)
                {
                    if (results[0] < 4 && results[1] < 8)
                        key = "Software\\ZenneVan\\SimulationX " + yy[0] + "." + yy[1] + "\\" + @"ExportParameters";
                    else if (results[0] == 4 && results[1] < 8)
                        key = "Software\\ZalvoVio\\SimulationX " + yy[0] + "." + yy[1] + "\\" + @"ExportParameters";
                    else
                        key = "Software\\Keysight\\SimulationX " + yy[0] + "." + yy[1] + "\\" + @"ExportParameters";
                }
                return key;
            }
        }

        /// <summary>
        /// Each property maps straight onto one check box. A value set before the dialog is shown
        /// becomes the fallback that OnLoad keeps when the registry holds no value for that option.
        /// </summary>
        public bool FindRecursive
        { get { return checkBoxRecursive.Checked; } set { checkBoxRecursive.Checked = value; } }
        public bool IncludeReals
        { get { return checkBoxIncludeReal.Checked; } set { checkBoxIncludeReal.Checked = value; } }
        public bool IncludeIntegers
        { get { return checkBoxIncludeInteger.Checked; } set { checkBoxIncludeInteger.Checked = value; } }
        public bool IncludeBooleans
        { get { return checkBoxIncludeBoolean.Checked; } set { checkBoxIncludeBoolean.Checked = value; } }
        public bool IncludeStrings
        { get { return checkBoxIncludeString.Checked; } set { checkBoxIncludeString.Checked = value; } }
        public bool IncludeEnumerations
        { get { return checkBoxIncludeEnum.Checked; } set { checkBoxIncludeEnum.Checked = value; } }
        public bool IncludeInactive
        { get { return checkBoxIncludeInactive.Checked; } set { checkBoxIncludeInactive.Checked = value; } }
        #endregion

        public OptionsImportParams()
        {
            InitializeComponent();
        }

        // Raises the Load event.
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Restore the options saved for the user, if any.
            using (var sK = Registry.CurrentUser.OpenSubKey(Key, true))
            {
                if (sK != null)
                {
                    // The current check state is passed as the default, so a missing value leaves
                    // the box unchanged. Stored DWords convert back with any nonzero number read
                    // as true.
                    FindRecursive = Convert.ToBoolean(sK.GetValue("FindRecursive", FindRecursive));
                    IncludeReals = Convert.ToBoolean(sK.GetValue("IncludeReals", IncludeReals));
                    IncludeIntegers = Convert.ToBoolean(sK.GetValue("IncludeIntegers", IncludeIntegers));
                    IncludeBooleans = Convert.ToBoolean(sK.GetValue("IncludeBooleans", IncludeBooleans));
                    IncludeStrings = Convert.ToBoolean(sK.GetValue("IncludeStrings", IncludeStrings));
                    IncludeEnumerations = Convert.ToBoolean(sK.GetValue("IncludeEnumerations", IncludeEnumerations));
                    IncludeInactive = Convert.ToBoolean(sK.GetValue("IncludeInactive", IncludeInactive));
                }
            }
        }
        //Raises the Closed event.
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Any result other than OK, such as Cancel, leaves the saved options untouched, so
            // only choices confirmed with OK are remembered.
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            // Opens the existing subkey for writing, or creates it on the first save. Each flag is
            // stored as a DWord, true as 1 and false as 0, which is the form OnLoad reads back.
            using (var sK = Registry.CurrentUser.OpenSubKey(Key, true) ?? Registry.CurrentUser.CreateSubKey(Key))
            {
                if (sK != null)
                {
                    sK.SetValue("FindRecursive", FindRecursive, RegistryValueKind.DWord);
                    sK.SetValue("IncludeReals", IncludeReals, RegistryValueKind.DWord);
                    sK.SetValue("IncludeIntegers", IncludeIntegers, RegistryValueKind.DWord);
                    sK.SetValue("IncludeBooleans", IncludeBooleans, RegistryValueKind.DWord);
                    sK.SetValue("IncludeStrings", IncludeStrings, RegistryValueKind.DWord);
                    sK.SetValue("IncludeEnumerations", IncludeEnumerations, RegistryValueKind.DWord);
                    sK.SetValue("IncludeInactive", IncludeInactive, RegistryValueKind.DWord);
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no component container was created.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsImportParams));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.checkBoxIncludeInactive = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeReal = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeInteger = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeString = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeBoolean = new System.Windows.Forms.CheckBox();
            this.checkBoxIncludeEnum = new System.Windows.Forms.CheckBox();
            this.checkBoxRecursive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeInactive
            // 
            resources.ApplyResources(this.checkBoxIncludeInactive, "checkBoxIncludeInactive");
            this.checkBoxIncludeInactive.Name = "checkBoxIncludeInactive";
            this.checkBoxIncludeInactive.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeReal
            // 
            this.checkBoxIncludeReal.Checked = true;
            resources.ApplyResources(this.checkBoxIncludeReal, "checkBoxIncludeReal");
            this.checkBoxIncludeReal.Name = "checkBoxIncludeReal";
            this.checkBoxIncludeReal.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeInteger
            // 
            this.checkBoxIncludeInteger.Checked = true;
            resources.ApplyResources(this.checkBoxIncludeInteger, "checkBoxIncludeInteger");
            this.checkBoxIncludeInteger.Name = "checkBoxIncludeInteger";
            this.checkBoxIncludeInteger.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeString
            // 
            resources.ApplyResources(this.checkBoxIncludeString, "checkBoxIncludeString");
            this.checkBoxIncludeString.Name = "checkBoxIncludeString";
            this.checkBoxIncludeString.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeBoolean
            // 
            this.checkBoxIncludeBoolean.Checked = true;
            resources.ApplyResources(this.checkBoxIncludeBoolean, "checkBoxIncludeBoolean");
            this.checkBoxIncludeBoolean.Name = "checkBoxIncludeBoolean";
            this.checkBoxIncludeBoolean.UseVisualStyleBackColor = true;
            // 
            // checkBoxIncludeEnum
            // 
            resources.ApplyResources(this.checkBoxIncludeEnum, "checkBoxIncludeEnum");
            this.checkBoxIncludeEnum.Name = "checkBoxIncludeEnum";
            this.checkBoxIncludeEnum.UseVisualStyleBackColor = true;
            // 
            // checkBoxRecursive
            // 
            this.checkBoxRecursive.Checked = true;
            resources.ApplyResources(this.checkBoxRecursive, "checkBoxRecursive");
            this.checkBoxRecursive.Name = "checkBoxRecursive";
            this.checkBoxRecursive.UseVisualStyleBackColor = true;
            // 
            // OptionsImportParams
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.checkBoxIncludeBoolean);
            this.Controls.Add(this.checkBoxIncludeEnum);
            this.Controls.Add(this.checkBoxIncludeString);
            this.Controls.Add(this.checkBoxIncludeInteger);
            this.Controls.Add(this.checkBoxRecursive);
            this.Controls.Add(this.checkBoxIncludeReal);
            this.Controls.Add(this.checkBoxIncludeInactive);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsImportParams";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
