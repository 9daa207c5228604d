/*
 * Runs a Windows form that prepares a CSV fault dataset, hands it to external Python scikit-learn
 * scripts and shows the charts they produce. On the Data tab, Import reads a file into a
 * DataHandler and FillControls offers inputs and a target according to the chosen analysis kind.
 * Apply writes the selected columns to testdata\data.csv and writes user_config.py from the
 * Parameters object. On the Algorithms tab, edits in the parameter grid are copied back into
 * Parameters sections. Start Analysis clears Resources, runs the scripts through cmd.exe and reads
 * PNG charts back from Resources. The Analysis tab then shows the charts for one chosen
 * classifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Text;
using System.Threading;
using System.Management;
using System.Globalization;
using SimulationSRAAddIn;

namespace DataScience
{
    /// <summary>
    /// A class that controls the user interface of "FDA - Fault Data Analytics AddIn".
    /// </summary>
    public partial class DataScienceAddIn : Form
    {
        /// <summary>
        /// Holds the imported dataset and the selected flags that Apply sets and WriteFile later
        /// uses.
        /// </summary>
        DataHandler dataHandler = new DataHandler();
        /// <summary>
        /// Configuration sections read from fda_config.py in the template directory; grid edits and
        /// Apply settings are stored here before being written out as user_config.py.
        /// </summary>
        Parameters parameters = new Parameters();

        /// <summary>
        /// Index of the classifier whose parameters fill the grid; -1 until one is selected, and in
        /// that state GetChangesFromParameterList stores nothing.
        /// </summary>
        int SelectedAlgorithm = -1;
        string templDir = "";
        string workingDir = "";
        string graphwizDir = "";
        /// <summary>
        /// Help page for the selected classifier; set in selectML_SelectedIndexChanged and stays
        /// empty until a classifier is picked.
        /// </summary>
        string strLink = "";
        string pythonDir = "";
        /// <summary>
        /// Value typed into a combo box cell; carried from CellValidating to CellValidated and
        /// cleared after each validation.
        /// </summary>
        string addedValue = "";
        bool IsConnectedToSRAAddIn;
        DlgAddGroup dlg;
        /// <summary>
        /// Initializes a new instance of the DataScienceAddIn class.
        /// </summary>
        /// <remarks>This DataScienceAddIn class is the constructor method for the form.</remarks>
        public DataScienceAddIn(string filePath, string workingDir, string templDir)
        {
            // The culture is set before anything else is read, so that the config file and dataset
            // are parsed with the same number format.
            CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US"); // WICHTIG: Floats sollen mit Punkt gelesen werden können
            Thread.CurrentThread.CurrentCulture = ci; // WICHTIG: Floats sollen mit Punkt gelesen werden können
            // Any failure during setup shows its message and exits the application instead of
            // leaving a half-built form.
            try
            {
                // Each directory comes from the argument when one is given and falls back to the
                // saved setting otherwise.
                if (workingDir.Length > 0) { this.workingDir = workingDir; }
                else { this.workingDir = DataScience.Properties.Settings.Default.WorkingDir; }
                if (templDir.Length > 0) { this.templDir = templDir; }
                else { this.templDir = DataScience.Properties.Settings.Default.TemplDir; }
                // Started by the SRA add-in (/w: and /t: given), the add-in's directories are kept.
                IsConnectedToSRAAddIn = workingDir.Length > 0 && templDir.Length > 0;
                // Last fallback for the working directory: the user's Personal folder.
                if (this.workingDir.Length == 0) { this.workingDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal)); }
                if(graphwizDir.Length == 0) { graphwizDir = DataScience.Properties.Settings.Default.GraphwizDir; }
                // pythonDir starts empty, so in practice the saved PythonDir setting is used.
                if (pythonDir.Length > 0) { pythonDir = Path.Combine(pythonDir, "python.exe"); }
                else { pythonDir = DataScience.Properties.Settings.Default.PythonDir; }

                InitializeComponent();
                // Runs before the form is shown, with the Data tab selected, so the dataset grid
                // is visible and the Create Fault Classes button follows the
                // Diagnosability/Localization radio button.
                UpdateCtrls();
                buttonApply.Enabled = false; // muss noch ausgewählt werden, wofür die Daten analysiert werden sollen
                buttonCompare.Enabled = false; // wenn die Auswahl der Input- und Output-Faults nicht erfüllt ist, dann Disabled
                // Enabled again by FillControls once data has been loaded.
                btnDiagnosabilityLocalization.Enabled = false;
                // Gives the resampling choice a value, because Apply writes it into the config as
                // a quoted string.
                if (cbResampling.SelectedItem == null) { cbResampling.SelectedItem = "None"; }

                // The defaults for every algorithm section come from this file; if it is missing,
                // GetSection calls later return null and the sections are skipped.
                if (File.Exists(this.templDir+ @"\scripts\fda_config.py")) { parameters.Read(this.templDir + @"\scripts\fda_config.py"); }
                // A file passed in from the command line is loaded at once, and the load button is
                // hidden because the data source is fixed.
                if (filePath.Length > 0)
                {
                    Import(filePath);
                    toolStripButtonLoad.Visible = false;
                }
                // Runs last, once workingDir is final.
                CheckDirectories();
            }
            catch (Exception e)
            {
                MessageBox.Show("Something went wrong: " + e.Message, "Data Science", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        /// <summary>
        /// Takes the four paths from the Settings dialog only on OK, stores them as defaults, and
        /// rereads fda_config.py from the new template directory, which replaces any parameter
        /// edits not yet written.
        /// </summary>
        internal void ShowSettings()
        {
            Settings dlg = new Settings(templDir, workingDir, graphwizDir, pythonDir, IsConnectedToSRAAddIn);
            if (dlg.ShowDialog() == DialogResult.OK) // <--- OK
            {
                templDir = dlg.TemplateDirectory;
                workingDir = dlg.WorkingDirectory;
                graphwizDir = dlg.GraphvizDirectory;
                pythonDir = dlg.PythonDirectory;
                if (File.Exists(templDir + @"\scripts\fda_config.py")) { parameters.Read(templDir + @"\scripts\fda_config.py"); }
                Properties.Settings.Default.TemplDir = templDir;
                Properties.Settings.Default.WorkingDir = workingDir;
                Properties.Settings.Default.GraphwizDir = graphwizDir;
                Properties.Settings.Default.PythonDir = pythonDir;
                // All four paths are saved here; FormClosed saves only three of them.
                Properties.Settings.Default.Save();
                CheckDirectories();
            }
        }

        /// <summary>
        /// Prüft, ob die Verzeichnisse vorhanden sind
        /// </summary>
        private void CheckDirectories()
        {
            // testdata receives data.csv from Apply; Resources receives the charts, classifiers
            // and exceptions.log that the scripts produce.
            if (!Directory.Exists(workingDir + @"\testdata"))
            {
                Directory.CreateDirectory(workingDir + @"\testdata");
            }
            if (!Directory.Exists(workingDir + @"\Resources"))
            {
                Directory.CreateDirectory(workingDir + @"\Resources");
            }
        }

        /// <summary>
        /// Switching the analysis kind rebuilds both lists, because inputs and target swap roles:
        /// requirements become the target here instead of inputs.
        /// </summary>
        private void BtnCriticalitySensitivity_CheckedChanged(object sender, EventArgs e)
        {
            buttonApply.Enabled = false;
            FillControls(true);
            UpdateCtrls(); 
            dgvDataset.Visible = false;
        }

        /// <summary>
        /// Each switch between the two radio buttons raises both CheckedChanged handlers, so the
        /// lists are rebuilt twice.
        /// </summary>
        private void BtnDiagnosabilityLocalization_CheckedChanged(object sender, EventArgs e)
        {
            FillControls(true);
            UpdateCtrls();
            dgvDataset.Visible = false;
        }

        /// <summary>
        /// Shows and hides controls by settings tab index: 0 is Data, 1 is Algorithms and 2 is
        /// Analysis, matching the order in which the tabs are added.
        /// </summary>
        private void UpdateCtrls()
        {
            switch (tabControlSettings.SelectedIndex)
            {
                case 0:
                    btnFaultGroups.Visible = btnDiagnosabilityLocalization.Checked;
                    tabControlResults.Visible = false;
                    dgvDataset.Visible = true;
                    break;
                case 1:
                    dgvDataset.Visible = false;
                    tabControlResults.Visible = true;
                    break;
                case 2:
                    dgvDataset.Visible = false;
                    tabControlResults.Visible = true;
                    // Opening the Analysis tab clears the result tabs;
                    // ShowSelectedAlgorithmResults then fills them with the charts for one
                    // algorithm.
                    tabControlResults.TabPages.Clear();
                    break;
            }
        }

        /// <summary>
        /// The fault class dialog edits dataHandler directly; on OK only the target list is
        /// rebuilt, so the checked inputs stay as they are.
        /// </summary>
        public void BtnFaultGroups_Click(object sender, System.EventArgs e)
        {
            dlg = new DlgAddGroup(dataHandler);
            dgvDataset.Visible = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FillControls(false);
            }
        }

        /// <summary>
        /// Builds the inputs and targets for the chosen analysis kind; with includeInputs false,
        /// the Diagnosability/Localization branch keeps the input list as it is.
        /// </summary>
        private void FillControls(bool includeInputs = true)
        {
            if (includeInputs)
            {
                listInputs.Items.Clear();
            }
            cbOutputs.Items.Clear();
            btnDiagnosabilityLocalization.Enabled = true;
            if (btnDiagnosabilityLocalization.Checked)
            {
                // muss noch ausgewählt werden, wofür die Daten analysiert werden sollen
                buttonApply.Enabled = false; // wenn beides vollzählig ist, dann Enabled

                // Requirements are added before monitors; buttonApply_Click depends on this order
                // when it maps a checked index back to an entry.
                if (includeInputs)
                {
                    foreach (DataEntry e in dataHandler.Requirements)
                    {
                        listInputs.Items.Add(e.name, e.selected);
                    }
                    foreach (DataEntry e in dataHandler.Monitors)
                    {
                        listInputs.Items.Add(e.name, e.selected);
                    }
                }
                // Only the fault signals ending in .faultOn are offered as targets.
                foreach (DataEntry e in dataHandler.Faults)
                {
                    if (e.name.EndsWith(".faultOn"))
                    {
                        cbOutputs.Items.Add(e.name);
                    }
                }
                foreach (DataEntry e in dataHandler.ExistFaultClass)
                {
                    if (e.name.EndsWith(@"Fault Class") || e.name.EndsWith(@".fc"))
                    {
                        cbOutputs.Items.Add(e.name);
                    }
                }

                // The combined Fault Class target is offered when dataHandler.Groups has as many
                // entries as dataHandler.Values. It is then preselected as the last item, and
                // Apply stays off until an input is checked.
                if (dataHandler.Groups.Count == dataHandler.Values.Count)
                {
                    cbOutputs.Items.Add("Fault Class");
                    cbOutputs.SelectedIndex = cbOutputs.Items.Count - 1;
                    buttonApply.Enabled = true;
                    if (listInputs.CheckedItems.Count == 0)
                    {
                        buttonApply.Enabled = false; // wenn beides vollzählig ist, dann Enabled
                    }
                }
                else
                {
                    // Without fault classes the first target is preselected; Apply is enabled when
                    // any input exists, even if none is checked yet.
                    if (cbOutputs.Items.Count > 0)
                    {
                        cbOutputs.SelectedIndex = 0;
                        if (listInputs.Items.Count > 0)
                        {
                            buttonApply.Enabled = true; // wenn beides vollzählig ist, dann Enabled
                        }
                    }
                }
            }
            else
            {
                // In Criticality/Sensitivity the faults are the inputs, with an optional Fault
                // Class entry appended after them, and the requirements are the targets.
                if (btnCriticalitySensitivity.Checked)
                {
                    foreach (DataEntry e in dataHandler.Faults)
                    {
                        listInputs.Items.Add(e.name, e.selected);
                    }

                    if (dataHandler.Groups.Count == dataHandler.Values.Count)
                    {
                        listInputs.Items.Add("Fault Class");
                    }
                    foreach (DataEntry e in dataHandler.Requirements)
                    {
                        cbOutputs.Items.Add(e.name);
                    }
                    // The target text is cleared first, so an empty requirements list leaves
                    // nothing shown as selected.
                    cbOutputs.ResetText();
                    if (dataHandler.Requirements.Count > 0)
                    {
                        cbOutputs.SelectedIndex = 0;
                        buttonApply.Enabled = true; // wenn beides vollzählig ist, dann Enabled
                    }
                    // Apply needs a target and at least one checked input; either being missing
                    // disables it again after the enable above.
                    if (dataHandler.Requirements.Count == 0
                        || listInputs.CheckedItems.Count == 0)
                    {
                        buttonApply.Enabled = false; // wenn beides vollzählig ist, dann Enabled
                    }
                }
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            Dialog.Filter = "Comma Delimited File (*.csv)|*.csv";
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                Import(Dialog.FileName);
            }
        }

        /// <summary>
        /// A file that ReadFile rejects changes nothing. On success, the old groups are cleared so
        /// fault classes from an earlier file don't carry over. DataAvailable is reset, so Start
        /// Analysis waits for a new Apply.
        /// </summary>
        private void Import(string filePath)
        {
            if (dataHandler.ReadFile(filePath))
            {
                FileName.Text = Path.GetFileName(filePath);
                this.Text = Path.GetFileName(filePath);
                dataHandler.Groups.Clear();
                FillControls(true);
                DataAvailable = false;
            }
        }

        /// <summary>
        /// Copies the grid rows back into the Parameters section of SelectedAlgorithm. Callers must
        /// run it before SelectedAlgorithm changes, or the edits land in the wrong section.
        /// </summary>
        void GetChangesFromParameterList()
        {
            Section section = null;
            switch (SelectedAlgorithm)
            {
                case 0:
                    section = parameters.GetSection("0-Decision tree classifier");
                    break;
                case 1:
                    section = parameters.GetSection("1-Random forest classifier");
                    break;
                case 2:
                    section = parameters.GetSection("2-AdaBoost classifier");
                    break;
                case 3:
                    section = parameters.GetSection("3-Linear SVM classifier");
                    break;
                case 4:
                    section = parameters.GetSection("4-Multi-layer perceptron classifier");
                    break;
                case 5:
                    section = parameters.GetSection("5-Gaussian Naive Bayes classifier");
                    break;
                case 6:
                    section = parameters.GetSection("6-Linear discriminant analysis classifier");
                    break;
                case 7:
                    section = parameters.GetSection("7-Logistic Regression classifier");
                    break;
            }
            if (section != null)
            { 
                foreach (DataGridViewRow row in parametrizeML.Rows) {
                    // Each row key was taken from this same section by FillParamTable, so the key
                    // lookup finds an existing parameter.
                    string key = row.Cells[0].Value.ToString();
                    string value = row.Cells[1].Value.ToString();
                    // The value is stored as the cell's text, so a combo box value typed by the
                    // user is kept just as entered.
                    section.Parameters[key].Value = value;
                }
            }
        }
        /// <summary>
        /// Saves the edits of the previously shown algorithm, then reloads the grid for the new
        /// one. The section names are indexed in the same order as the items in selectedML.
        /// </summary>
        private void selectML_SelectedIndexChanged(object sender, EventArgs e)
        {
            Section section = null;
            // Called while SelectedAlgorithm still holds the old index, so the old rows are saved
            // into the old section before the grid is cleared.
            GetChangesFromParameterList(); 
            parametrizeML.Rows.Clear();
            SelectedAlgorithm = selectedML.SelectedIndex;
            switch (SelectedAlgorithm)
            {
                case 0:
                    section = parameters.GetSection("0-Decision tree classifier");
                    // Every case also records the scikit-learn help page that the help button
                    // opens.
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.tree.DecisionTreeClassifier.html#sklearn.tree.DecisionTreeClassifier";
                    break;
                case 1:
                    section = parameters.GetSection("1-Random forest classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.ensemble.RandomForestClassifier.html";
                    break;
                case 2:
                    section = parameters.GetSection("2-AdaBoost classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.ensemble.AdaBoostClassifier.html";
                    break;
                case 3:
                    section = parameters.GetSection("3-Linear SVM classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.svm.LinearSVC.html";
                    break;
                case 4:
                    section = parameters.GetSection("4-Multi-layer perceptron classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.neural_network.MLPClassifier.html";
                    break;
                case 5:
                    section = parameters.GetSection("5-Gaussian Naive Bayes classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.naive_bayes.GaussianNB.html";
                    break;
                case 6:
                    section = parameters.GetSection("6-Linear discriminant analysis classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.discriminant_analysis.LinearDiscriminantAnalysis.html";
                    break;
                case 7:
                    section = parameters.GetSection("7-Logistic Regression classifier");
                    strLink = @"https://scikit-learn.org/stable/modules/generated/sklearn.linear_model.LogisticRegression.html";
                    break;
            }
            FillParamTable(section);
        }

        /// <summary>
        /// The combo box is also filled by buttonCompare_Click while the Algorithms tab is open;
        /// the check keeps charts from replacing the comparison charts there.
        /// </summary>
        private void cbAlgorithms_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (tabControlSettings.SelectedIndex.Equals(2))
            {
                ShowSelectedAlgorithmResults();    
            }
        }

        /// <summary>
        /// Stores pending grid edits and then shows the PNG charts written by the scripts for the
        /// classifier chosen under Analyse with. The cases match the item texts of selectedML,
        /// which buttonCompare_Click copies into cbAlgorithms.
        /// </summary>
        private void ShowSelectedAlgorithmResults()
        {
            Section section = null;
            GetChangesFromParameterList();

            if (cbAlgorithms.SelectedItem != null)
            {
                switch (cbAlgorithms.SelectedItem.ToString().Trim())
                {
                    case @"Decision Tree (DT)":
                        // Only the decision tree also produces a tree drawing, so its list has
                        // four pictures; tree-based ensembles add feature importance, and the
                        // others have two charts.
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix DT.png", @"Main Metrics DT.png", @"Feature Importance DT.png", @"Decision Tree.png" });
                        break;
                    case @"Random Forest (RF)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix RF.png", @"Main Metrics RF.png", @"Feature Importance RF.png" });
                        break;
                    case @"AdaBoost (AB)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix AB.png", @"Main Metrics AB.png", @"Feature Importance AB.png" });
                        break;
                    case @"Support Vector Machine (SVM)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix SVM.png", @"Main Metrics SVM.png" });
                        break;
                    case @"Multi-layer Perceptron (MLP)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix MLP.png", @"Main Metrics MLP.png" });
                        break;
                    case @"Gaussian Naive Bayes (NB)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix NB.png", @"Main Metrics NB.png" });
                        break;
                    case @"Linear Discriminant Analysis (LDA)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix LDA.png", @"Main Metrics LDA.png" });
                        break;
                    case @"Logistic Regression (LR)":
                        ShowPictures(workingDir, new string[] { @"Confusion Matrix LR.png", @"Main Metrics LR.png" });
                        break;
                }
            }
            FillParamTable(section);
        }

        /// <summary>
        /// Adds one Name/Value row per parameter; a parameter with alternatives gets a combo box
        /// cell in place of the text cell in column 1.
        /// </summary>
        void FillParamTable(Section section)
        {
            if (section != null)
            {
                foreach (KeyValuePair<string, Parameter> e in section.Parameters)
                {
                    if (e.Value.HasAlternatives)
                    {
                        int i = parametrizeML.Rows.Add(new object[] { e.Key, e.Value.Value });

                        // create a DataGridViewComboBoxCell to edit the comboboxvalues and add values
                        DataGridViewComboBoxCell cbc = new DataGridViewComboBoxCell();
                        cbc.Value = e.Value.Value;
                        foreach (string o in e.Value.Alternatives)
                        {
                            cbc.Items.Add(o);
                        }

                        // A combo box cell can only show a value that is among its items, so a
                        // current value that is not one of the alternatives is added.
                        if (!cbc.Items.Contains(cbc.Value))
                        {
                            cbc.Items.Add(cbc.Value);
                        }
                        parametrizeML.Rows[i].Cells[1] = cbc; // the cell that will show the editable combo box 
                    }
                    else
                    {
                        parametrizeML.Rows.Add(new object[] { e.Key, e.Value.Value });
                    }
                }
            }
        }

        /// <summary>
        /// Turns the list selections into selected flags on dataHandler, writes the reduced dataset
        /// and writes user_config.py, then allows Start Analysis.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            dgvDataset.Visible = true;

            /* ==========================================================================================        
              In the comments below, under :- I. and :- II. are described the cases of "Diagnosability/Localization" and "Criticality/Sensitivity".
                 Depending of the case, the file is filled differently.
               =========================================================================================== */

                // ============ Part I., initialize the selections in the dataHandler ============
            foreach (DataEntry d in dataHandler.Requirements)
            {
                // All flags are reset first, so selections from an earlier Apply or the other
                // analysis kind don't remain.
                d.selected = false;
            }
            foreach (DataEntry d in dataHandler.Monitors)
            {
                d.selected = false;
            }
            foreach (DataEntry d in dataHandler.Faults)
            {
                d.selected = false;
            }
            dataHandler.groupSelected = false;
            // ============ Part I., set selections in the dataHandler  =====s===============
            if (btnDiagnosabilityLocalization.Checked)
            {
                // A checked index maps back through the order used by FillControls: with 3
                // requirements and 2 monitors, index 1 is Requirements[1] and index 4 is
                // Monitors[4 - 3], that is Monitors[1].
                foreach( int i in listInputs.CheckedIndices)
                {
                    if (i < dataHandler.Requirements.Count()) 
                        dataHandler.Requirements[i].selected = true;
                    else 
                        dataHandler.Monitors[i- dataHandler.Requirements.Count()].selected = true;
                }
                // The combined target marks the group column; a single .faultOn target marks only
                // the matching fault by name.
                if (cbOutputs.SelectedItem.Equals("Fault Class"))
                {
                    dataHandler.groupSelected = true;
                }
                else
                {
                    dataHandler.groupSelected = false;
                    foreach (DataEntry d in dataHandler.Faults)
                    {
                        if (d.name.Equals(cbOutputs.SelectedItem.ToString()))
                        {
                            d.selected = true;
                        }
                        else
                        {
                            d.selected = false;
                        }
                    }
                }
            }
            else
                {
                if (btnCriticalitySensitivity.Checked)
                {
                    // Indices below Faults.Count are faults; the one past them is the appended
                    // Fault Class entry, which sets groupSelected.
                    foreach (int i in listInputs.CheckedIndices)
                    {
                        if (i < dataHandler.Faults.Count()) 
                            dataHandler.Faults[i].selected = true;
                        else 
                            dataHandler.groupSelected = true;
                    }
                // with .SelectedIndex this is an access to the list - it may be risky, if the search adapts to to string instead to position 
                    dataHandler.Requirements[cbOutputs.SelectedIndex].selected = true;
                }
            }

            // The dataset is written before the config, whose original data section points at this
            // same path.
            dataHandler.WriteFile(workingDir + @"\testdata\data.csv");
            dataHandler.FillGrid(ref dgvDataset);

            GetChangesFromParameterList();
            Section section = parameters.GetSection("Split the data into a training set and a test set");
            if (section != null)
            {
                // The test size comes from a 0 to 1 spinner with two decimals, for example 0.25
                // for a quarter of the rows.
                section.Parameters["test_size"].Value = testSize.Value;
                section.Parameters["random_state"].Value = randomState.Value;
                section.Parameters["shuffle"].Value = shuffle.Checked;
                // The resampling choice is wrapped in double quotes, so "Oversampling" is written
                // as a quoted string literal in the .py config.
                section.Parameters["cbResampling"].Value = "\"" + cbResampling.SelectedItem?.ToString() + "\"";
            }

            section = parameters.GetSection("data setting");
            if (section != null)
            {
                // Written as the Python literals True or False; True means the
                // Diagnosability/Localization layout.
                section.Parameters["exchange_state"].Value = btnDiagnosabilityLocalization.Checked ? "True" : "False";
            }

            section = parameters.GetSection("original data");
            if (section != null)
            {
                // The r prefix makes the path a Python raw string, so the backslashes in the
                // Windows path are not read as escapes.
                section.Parameters["file"].Value = "r\"" + workingDir + @"\testdata\data.csv" + "\"";
            }
            parameters.Write(workingDir + @"\user_config.py");
            // Enables Start Analysis through the selectedML handlers.
            DataAvailable = true;
        }

        /// <summary>
        /// Checks for Graphviz and Python, then runs the main script with user_config.py under a
        /// progress dialog. It collects scikit-learn warnings from standard error and then either
        /// shows exceptions.log or draws the comparison charts.
        /// </summary>
        private void run_cmd()
        {
            // Test, ob Graphwiz installiert ist.
            if (!File.Exists(Path.Combine(graphwizDir, @"dot.exe")))
            {
                // Without dot.exe, a dialog is shown and no analysis runs.
                FormGraphviz f = new FormGraphviz(this);
                f.ShowDialog();
                return;
            }
            // Test, ob Python installiert ist.
            if (!File.Exists(Path.Combine(pythonDir, @"python.exe")))
            {
                FormPython f = new FormPython(this);
                f.ShowDialog();
                return;
            }
            try
            {
                string script = templDir + @"\scripts\sra_fda_main.py";
                string config = workingDir + @"\user_config.py";

                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = @"cmd.exe";
                // The command appends graphwizDir to PATH, changes to the Python folder, runs
                // activate.bat there, and then calls python.exe with the script and config paths
                // quoted, so spaces in them survive.
                startInfo.Arguments = @"/C PATH %PATH%;" + graphwizDir + "&cd \"" + pythonDir + "\"&activate.bat&python.exe \"" + script + "\" \"" + config + "\"";
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;
                startInfo.RedirectStandardError = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;

                Process proc = System.Diagnostics.Process.Start(startInfo);
                // Standard error is read while the scripts run, so a full pipe never blocks them.
                var stdErr = proc.StandardError.ReadToEndAsync();
                // Progress is modal and returns when the process ends or the user cancels.
                Progress pr = new Progress(proc, workingDir);
                if (pr.ShowDialog(this) == DialogResult.Cancel)
                {
                    // On cancel, WMI lists the processes whose parent is the cmd.exe started
                    // above, so the Python child is killed as well; killing only cmd.exe would
                    // leave it running.
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(string.Format("Select * From Win32_Process Where ParentProcessID={0}", proc.Id));
                    using (searcher)
                    {
                        ManagementObjectCollection moc = searcher.Get();
                        foreach (ManagementObject mo in moc)
                        {
                            try
                            {
                                Process p = Process.GetProcessById(Convert.ToInt32(mo["ProcessID"]));
                                // A child may exit between the query and the kill; such errors are
                                // swallowed so the remaining children are still handled.
                                if (!p.HasExited) p.Kill();
                            }
                            catch { }
                        }
                    }
                    try
                    {
                        proc.Kill();
                    }
                    catch { }
                    MessageBox.Show("Analysis was not completed because of cancel or abort. Results may be wrong!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Important for messages
                HashSet<string> exceptions = new HashSet<string>();
                // Standard error is scanned after the progress dialog closes. Each warning line
                // is added to a HashSet, so a warning repeated across folds or fits is reported
                // once.
                using (StringReader strRdr = new StringReader(stdErr.Result))
                {
                    // Holds the classifier name linked to the last scikit-learn module path seen;
                    // it carries over to later warning lines until another path appears.
                    string curParameter = "";
                    string[] problemCodes = new string[] {
                        "UndefinedMetricWarning:",
                        "ConvergenceWarning:",
                        "ChangedBehaviorWarning:",
                        "DataConversionWarning:",
                        "DataDimensionalityWarning:",
                        "EfficiencyWarning:",
                        "FitFailedWarning:",
                        "NonBLASDotWarning:",
                        "UserWarning:"
                    };
                    Dictionary<string, string> codeToParam = new Dictionary<string, string>();
                    codeToParam.Add(@"sklearn\svm\_base.py", "Support Vector Machine");
                    codeToParam.Add(@"sklearn\neural_network\_multilayer_perceptron.py", "Multi-layer Perceptron");
                    codeToParam.Add(@"sklearn\discriminant_analysis.py", "Linear Discriminant Analysis");
                    codeToParam.Add(@"sklearn\naive_bayes.py", "Gaussian Naive Bayes");
                    codeToParam.Add(@"sklearn\linear_model\_logistic.py", "Logistic Regression");
                    codeToParam.Add(@"sklearn\tree\_classes.py", "AdaBoost");
                    codeToParam.Add(@"sklearn\ensemble\_base.py", "Decision Tree / Random Forest");

                    // For example, a line naming sklearn\svm\_base.py followed by a line with
                    // ConvergenceWarning yields "ConvergenceWarning: ... (Check Settings of
                    // Support Vector Machine)".
                    while (strRdr.Peek() >= 0)
                    {
                        string line = strRdr.ReadLine();
                        foreach (KeyValuePair<string, string> valPair in codeToParam)
                        {
                            if (line.IndexOf(valPair.Key) >= 0)
                                curParameter = valPair.Value;
                        }
                        foreach (string val in problemCodes)
                        {
                            int i = line.IndexOf(val);
                            if (i >= 0)
                            {
                                if (String.IsNullOrEmpty(curParameter))
                                {
                                    exceptions.Add(line.Substring(i) + "\n");
                                }
                                else
                                {
                                    exceptions.Add(line.Substring(i) + " (Check Settings of " + curParameter + ")\n");
                                }
                            }
                        }
                    }
                }

                // When this file exists, its lines are joined without separators and shown as an
                // error, and the charts are not loaded, even if the file is empty.
                string errorFile = workingDir + @"\Resources\exceptions.log";
                if (File.Exists(errorFile))
                {
                    StreamReader strRdr = new StreamReader(errorFile);
                    string strAll = "";
                    while (!strRdr.EndOfStream)
                        strAll = strAll + strRdr.ReadLine();
                    strRdr.Close();
                    if (!String.IsNullOrEmpty(strAll.Trim()))
                    {
                        MessageBox.Show(strAll, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    if (exceptions.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        foreach (string val in exceptions)
                        {
                            sb.Append(val + "\n");
                        }
                        if (MessageBox.Show(sb.ToString() + "\n", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            return;
                    }
                    // Runs only when no exceptions.log was written.
                    CompareMetrics(workingDir);
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Shows the three cross-algorithm charts and records that they exist, so returning to the
        /// Algorithms tab redraws them.
        /// </summary>
        private void CompareMetrics(string workingDir)
        {
            ShowPictures(workingDir, new string[] { @"Accuracies.png", @"Time Cost.png", @"Cross Validation Scores.png" });
            CompareDone = true;
        }

        private bool CompareDone;
        private bool DataAvailable;
        /// <summary>
        /// Replaces all result tabs with one ImageBox tab per picture found in Resources. A missing
        /// picture adds no tab and disables the save-all button until a later picture is found.
        /// </summary>
        private void ShowPictures(string workingDir, string[] bmps)
        {
            Image imgIcon;
            tabControlResults.TabPages.Clear();
            for (int i = 0; i < bmps.Count(); i++)
            {
                string strPicture = workingDir + @"\Resources\" + bmps[i];
                if (!File.Exists(strPicture))
                {
                    describeResults.Enabled = false;
                    btnSaveAllPictures.Enabled = false;
                }
                else
                {
                    // A bitmap needs its stream for as long as it lives, so it gets one in memory;
                    // the file itself stays free for the delete before the next run.
                    imgIcon = new Bitmap(new MemoryStream(File.ReadAllBytes(strPicture)));

                    // Runs of two or more capitals are removed from the tab title: "Confusion
                    // Matrix DT" becomes "Confusion Matrix " and "Main Metrics SVM" becomes "Main
                    // Metrics ", which later code trims.
                    TabPage tp = new TabPage(Regex.Replace(Path.GetFileNameWithoutExtension(strPicture), "[A-Z]{2,}", ""));
                    tp.BorderStyle = BorderStyle.None;
                    Cyotek.Windows.Forms.ImageBox ib = new Cyotek.Windows.Forms.ImageBox();
                    // A right click on an image selects it for the Save and Copy menu.
                    ib.MouseUp += new MouseEventHandler(this.DataScienceAddIn_MouseUp);
                    ib.MouseDoubleClick += new MouseEventHandler(this.DataScienceAddIn_MouseDoubleClick);
                    tp.Controls.Add(ib);
                    ib.BorderStyle = BorderStyle.None;
                    ib.Dock = DockStyle.Fill;
                    ib.Image = imgIcon;
                    tabControlResults.Controls.Add(tp);
                    tp.Dock = DockStyle.Fill;
                    ib.GridDisplayMode = Cyotek.Windows.Forms.ImageBoxGridDisplayMode.None;
                    ib.InterpolationMode = InterpolationMode.High;
                    ib.SelectionMode = Cyotek.Windows.Forms.ImageBoxSelectionMode.None;
                    ib.AllowClickZoom = false;
                    ib.AllowZoom = true;
                    ib.AllowDoubleClick = true;
                    ib.AutoCenter = true;
                    ib.AutoPan = true;
                    // Each image starts fitted to the tab; the selection and size handlers refit
                    // it later.
                    ib.ZoomToFit();
                    describeResults.Enabled = true;
                    btnSaveAllPictures.Enabled = true;
                    ChangeResultDescription();
                }
            }
        }

        /// <summary>
        /// Stores the grid edits, records the checked algorithms, removes the old Resources output,
        /// rewrites user_config.py and runs the scripts. The button is disabled for the run.
        /// </summary>
        private void buttonCompare_Click(object sender, EventArgs e)
        {
            GetChangesFromParameterList();
            cbAlgorithms.Items.Clear();
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            for (int i = 0; i < selectedML.Items.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                // Writes one flag per classifier in list order; with DT and SVM checked out of the
                // eight, this gives "[1, 0, 0, 1, 0, 0, 0, 0]".
                sb.Append(selectedML.GetItemChecked(i) ? "1" : "0");
                if (selectedML.GetItemChecked(i))
                {
                    // cbAlgorithms lists only the checked classifiers, in the same order, for the
                    // Analysis tab.
                    cbAlgorithms.Items.Add(selectedML.Items[i]);
                }
            }
            if (cbAlgorithms.Items.Count > 0)
            {
                cbAlgorithms.SelectedIndex = 0;
            }

            sb.Append("]");
            Section section = parameters.GetSection("9-Selected machine learning algorithms");
            if (section != null)
            {
                section.Parameters["selectedML"].Value = sb.ToString();
            }

            // The result tabs are emptied and a collection is forced before the files in Resources
            // are deleted.
            tabControlResults.TabPages.Clear();
            GC.Collect();
            try
            {
                // The file list is taken once; on a retry pass, files already deleted no longer
                // exist and File.Delete does nothing for them, so only the locked ones matter.
                string[] removeJpgfiles = Directory.GetFiles(workingDir + @"\Resources");
                Boolean res = true;
                int passes = 0;
                // Deletion is retried until one full pass deletes every file, for at most 10 passes.
                // A file that is still locked makes the pass start over; after the last pass it stays.
                while (res && passes++ < 10)
                {
                    try
                    {
                        foreach (string removePath in removeJpgfiles)
                        {
                            File.Delete(removePath);
                        }
                        res = false;
                    }
                    catch
                    { }
                }
            }
            catch
            { }
            parameters.Write(workingDir + @"\user_config.py");
            buttonCompare.Enabled = false;
            // Blocks on the modal progress dialog until the scripts end or are cancelled.
            run_cmd();
            buttonCompare.Enabled = true;
        }

        private void ParametrizeML_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        } 

        private void CbOutputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvDataset.Visible = false;
        }

        private void DataScienceAddIn_Load(object sender, EventArgs e)
        {
        }

        private void TabAlgorithms_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after each tab change, because the click handler sees the new SelectedIndex.
        /// </summary>
        private void TabControlSettings_Click(object sender, EventArgs e)
        {
            UpdateCtrls();
            switch (tabControlSettings.SelectedIndex) {
                case 1:
                    // Redraws the comparison charts, because UpdateCtrls cleared the tabs or the
                    // Analysis tab replaced them.
                    if (CompareDone)
                    {
                        tabControlResults.TabPages.Clear();
                        CompareMetrics(workingDir);
                    }

                    if (selectedML.CheckedItems.Count > 0)
                    {
                        buttonCompare.Enabled = true;
                    }
                    else {
                        buttonCompare.Enabled = false;
                    }
                    // Selecting the first classifier raises selectML_SelectedIndexChanged, which
                    // fills the parameter grid.
                    if (selectedML.SelectedIndex == -1)
                        selectedML.SelectedIndex = 0;
                    break;
                case 2:
                    ShowSelectedAlgorithmResults();
                    break;
            }
        }

        private void TabControlResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlResults.TabPages.Count > 0)
            {
                // Each result tab holds the ImageBox that ShowPictures added as its first control.
                var curTab = tabControlResults.SelectedTab.Controls[0];
                ChangeResultDescription();
                Cyotek.Windows.Forms.ImageBox ib = curTab as Cyotek.Windows.Forms.ImageBox;
                if (ib != null)
                {
                    ib.ZoomToFit();
                }
            }
        }

        /// <summary>
        /// Chooses the RTF description by tab position: 0 confusion matrix, 1 main metrics, 2
        /// feature importance, 3 decision tree, the order ShowPictures uses. The box is unlocked
        /// only while its text is replaced.
        /// </summary>
        private void ChangeResultDescription()
        {
            btnSaveClassifier.Enabled = true;
            describeResults.ReadOnly = false;
            if (tabControlResults.SelectedIndex == 0)
                describeResults.Rtf = Properties.Resources.CM;
            else
            if (tabControlResults.SelectedIndex == 1)
                describeResults.Rtf = Properties.Resources.MM;
            else
            if (tabControlResults.SelectedIndex == 2)
                describeResults.Rtf = Properties.Resources.FI;
            else
            if (tabControlResults.SelectedIndex == 3)
                describeResults.Rtf = Properties.Resources.DT;
            describeResults.ReadOnly = true;
        }

        private void TabData_Click(object sender, EventArgs e)
        {

        }

        private void DgvDataset_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region Code to allow zooming of resulting image
        private void DataScienceAddIn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Stores the image box that was clicked; Save and Copy act on this image, not on
                // the selected tab.
                pbCurrent = sender as Cyotek.Windows.Forms.ImageBox;
                contextMenuDiagram.Show(pbCurrent.PointToScreen(e.Location));
            }
        }

        private void DataScienceAddIn_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        Cyotek.Windows.Forms.ImageBox pbCurrent;

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            if (pbCurrent != null)
            {
                string strFileName = tabControlResults.SelectedTab.Text.Trim();
                if (tabControlSettings.SelectedIndex == 2)
                {
                    // On the Analysis tab the classifier abbreviation is prefixed: "Random Forest
                    // (RF)" splits on the parentheses into "Random Forest ", "RF" and "", so the
                    // name becomes "RF Main Metrics".
                    strFileName = cbAlgorithms.SelectedItem.ToString().Split('(', ')')[1] + " " + strFileName;
                }
                dlg.Filter = "PNG (*.png)|*.png";
                dlg.Title = "Save an Image File";
                dlg.FileName = strFileName;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // If the file name is not an empty string open it for saving.
                if (dlg.FileName != "")
                {
                    FileStream fs = (FileStream)dlg.OpenFile();
                    pbCurrent.Image.Save(fs, ImageFormat.Png);
                    fs.Close();

                }
            }
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (pbCurrent != null)
            {
                Clipboard.Clear();
                DataObject dataObject = new DataObject();
                using (MemoryStream dataStream = new MemoryStream())
                using (MemoryStream imageStream = new MemoryStream())
                {
                    // The image is offered both as a bitmap and as a PNG stream.
                    dataObject.SetData(System.Windows.Forms.DataFormats.Bitmap, true, pbCurrent.Image);
                    pbCurrent.Image.Save(dataStream, ImageFormat.Png);
                    dataObject.SetData("PNG", false, dataStream);
                    // The second argument asks the clipboard to keep the data after the
                    // application exits.
                    Clipboard.SetDataObject(dataObject, true);
                }
            }
        }
        #endregion

        private void buttonSettings_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }

        /// <summary>
        /// Keeps the last used paths for the next start.
        /// </summary>
        private void DataScienceAddIn_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.TemplDir = templDir;
            Properties.Settings.Default.WorkingDir = workingDir;
            Properties.Settings.Default.GraphwizDir = graphwizDir;
            Properties.Settings.Default.Save();
        }

        private void DataScienceAddIn_SizeChanged(object sender, EventArgs e)
        {
        }

        private void DataScienceAddIn_VisibleChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies a classifier file produced by the scripts from Resources to the chosen place;
        /// only DT also offers its text description.
        /// </summary>
        private void BtnSaveClassifier_Click(object sender, EventArgs e)
        {
            SaveFileDialog Dialog = new SaveFileDialog();

            // The abbreviation between the parentheses, for example "DT", names both the suggested
            // file and the Classifier<abbreviation>.SAV source.
            string alg = cbAlgorithms.SelectedItem.ToString().Split('(', ')')[1];
            Dialog.FileName = @"Classifier" + alg;

            if (alg.Equals("DT"))
            {
                Dialog.Filter = "SAV|*.sav|TXT-Description|*.txt";
            }
            else
            {
                Dialog.Filter = "SAV|*.sav";
            }
            Dialog.Title = "Save Classifier as ...";
            Dialog.ShowDialog();
            // A cancelled dialog leaves the preset name without an extension, which matches
            // neither branch, so nothing is copied.
            if (Dialog.FileName != "")
            {
                if (Dialog.FileName.EndsWith(".sav"))
                {
                    var strFName = Dialog.FileName;
                    var strSourceFile = workingDir + @"\Resources\Classifier" + alg + ".SAV";
                    File.Copy(strSourceFile, strFName, true);
                    return;
                }
                else
                {
                    if (Dialog.FileName.EndsWith(".txt"))
                    {
                        var strFName = Dialog.FileName;
                        var strSourceFile = workingDir + @"\Resources\DescriptionDT.txt";
                        File.Copy(strSourceFile, strFName, true);
                    }
                }
            }
        }

        /// <summary>
        /// Also called on double click; it hides the dataset grid because the shown grid no longer
        /// matches the selection.
        /// </summary>
        private void ListInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvDataset.Visible = false;

            // evtl. wenn beides vollzählig ist, dann Enabled, wenn die Gruppen schon angelegt sind.
            buttonApply.Enabled = true;
            // Apply stays disabled while no input is checked or no target is offered.
            if (listInputs.CheckedItems.Count == 0 || cbOutputs.SelectedItem == null)
            {
                buttonApply.Enabled = false;
            }
        }

        /// <summary>
        /// Start Analysis needs a checked classifier and a dataset written by Apply since the last
        /// import.
        /// </summary>
        private void SelectedML_SelectedValueChanged(object sender, EventArgs e)
        {
            if (selectedML.CheckedItems.Count > 0 && DataAvailable)
            {
                buttonCompare.Enabled = true;
            }
            else
            {
                buttonCompare.Enabled = false;
            }
        }

        private void SelectedML_DoubleClick(object sender, EventArgs e)
        {
            if (selectedML.CheckedItems.Count > 0 && DataAvailable)
            {
                buttonCompare.Enabled = true;
            }
            else
            {
                buttonCompare.Enabled = false;
            }
        }

        private void BtnDescriptLink_Click(object sender, EventArgs e)
        {
            Process.Start(strLink);
        }

        private void TabControlResults_SizeChanged(object sender, EventArgs e)
        {
            if (tabControlResults.TabPages.Count > 0)
            {
                Cyotek.Windows.Forms.ImageBox ib = tabControlResults.SelectedTab.Controls[0] as Cyotek.Windows.Forms.ImageBox;
                if (ib != null)
                {
                    ib.ZoomToFit();
                }
            }
        }

        /// <summary>
        /// A drop-down style lets the user type a value that is not among the alternatives.
        /// </summary>
        private void ParametrizeML_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // check the editingcontrol is for the combobox cell
            if (e.Control.GetType() == typeof(DataGridViewComboBoxEditingControl))
            {
                (e.Control as DataGridViewComboBoxEditingControl).DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// The typed text is added to the combo box items before the cell accepts it, because a
        /// combo box cell rejects values outside its items; the text is kept in addedValue for
        /// CellValidated.
        /// </summary>
        private void ParametrizeML_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            addedValue = "";
            try
            {
               // check the cell is for combobox cell and validating value is not in combobox list 
               if (parametrizeML.CurrentCell is DataGridViewComboBoxCell)
               {
                   DataGridViewComboBoxCell cbc = (DataGridViewComboBoxCell)parametrizeML.CurrentCell;
                   if (!cbc.Items.Contains(e.FormattedValue))
                   {
                       // add this value to combo items
                       cbc.Items.Add(e.FormattedValue);
                       cbc.Value = e.FormattedValue; // select the new value for selected cell
                       addedValue = e.FormattedValue.ToString();
                   }
               }
            }
            catch
            { }
        }

        /// <summary>
        /// Selects the value added during validation, then clears addedValue so the next edit
        /// starts empty.
        /// </summary>
        private void ParametrizeML_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (parametrizeML.CurrentCell is DataGridViewComboBoxCell)
                {
                    DataGridViewComboBoxCell cbc = (DataGridViewComboBoxCell)parametrizeML.CurrentCell;
                    {
                        if (addedValue.Length > 0) cbc.Value = addedValue; // select the new value for selected cell
                    }
                }
            }
            catch
            { }
            addedValue = "";
        }

        /// <summary>
        /// Saves each result tab as PNG into the chosen folder, prefixing the classifier
        /// abbreviation from cbAlgorithms.
        /// </summary>
        private void BtnSaveAllPictures_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog Dialog = new FolderBrowserDialog();
            if (Dialog.ShowDialog() == DialogResult.OK)
            {
                foreach (TabPage i in tabControlResults.TabPages)
                {
                    string alg = cbAlgorithms.SelectedItem.ToString().Split('(', ')')[1];
                    int Count = 1;
                    try
                    {
                        Cyotek.Windows.Forms.ImageBox ib = i.Controls[0] as Cyotek.Windows.Forms.ImageBox;
                        if (ib != null)
                        {
                            string fName = i.Text.Trim();
                            // A name that is taken gets a counter: if "RF Main Metrics.png"
                            // exists, the next try is "RF Main Metrics(1).png". The counter
                            // restarts for each tab.
                            while (File.Exists(Dialog.SelectedPath + @"\" + alg + " " + fName + ".png"))
                            {
                                fName = string.Format("{0}({1})", i.Text.Trim(), Count++);
                            }
                            // CreateNew fails instead of overwriting, should a file appear after
                            // the check; the error is shown and the next tab is still saved.
                            FileStream fs = new FileStream(Path.Combine(Dialog.SelectedPath, alg + " " + fName + ".png"), FileMode.CreateNew);
                            ib.Image.Save(fs, ImageFormat.Png);
                            fs.Close();
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
        }

        private void Btn_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // An error while opening the help is shown in a message box.
                new HelpViewer().Show(Properties.Resources.HelpFile, Properties.Resources.HelpID);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FDA Add-In for SimulationX", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cbResampling_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
