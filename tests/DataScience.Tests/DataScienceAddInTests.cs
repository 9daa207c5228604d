/*
 * UI tests for the DataScienceAddIn form: each writes a fault-data CSV into a working folder and a
 * config template into a template folder, opens the form on them, and drives it through private
 * fields and handlers found by reflection. The results are checked in the files the form writes,
 * testdata\data.csv and user_config.py, in its lists and grids, and in the dialogs it opens. Modal
 * dialogs are answered by Answer, a timer that polls the open forms and passes each new one to a
 * callback. Answer must wrap the call that shows the dialog in a using block, so the timer stops
 * once that call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DataScience.Tests
{
    public class DataScienceAddInTests : IDisposable
    {
        // as the SRA add-in's "Fault Data Analytics" writes it: variant number, fault parameters, outputs
        const string Csv =
            "Variant Nr.,pump.leak.faultOn,valve.stuck.faultOn,sensor.drift.intensity,reqPressure.rf,monTemp.y\n" +
            "1,0,0,0,1,60.1\n" +
            "2,1,0,0,0.6,80.2\n" +
            "3,0,1,0,1,61\n" +
            "4,1,1,0,0.6,80.9\n" +
            "5,0,0,0.5,0.95,60.3\n" +
            "6,1,0,0,Failed,Failed\n";

        /// <summary>
        /// Template for user_config.py. Sections are headed "# [n-...]", and a value line may end
        /// with "# alternatives:" followed by choices split by "|". For example, selectedML index 4
        /// shows the "4-Multi-layer perceptron" section.
        /// </summary>
        const string Config =
            "# settings of the analysis\n" +
            "import os\n" +
            "# [original data]\n" +
            "file = r\"data.csv\"\n" +
            "# [data setting]\n" +
            "exchange_state = True\n" +
            "# [Split the data into a training set and a test set]\n" +
            "test_size = 0.25\n" +
            "random_state = 0\n" +
            "shuffle = True\n" +
            "cbResampling = \"None\"  # alternatives: \"None\" | \"Oversampling\" | \"Undersampling\"\n" +
            "# [0-Decision tree classifier]\n" +
            "DT_criterion = \"gini\"  # alternatives: \"gini\" | \"entropy\"\n" +
            "DT_max_depth = None  # deepest split\n" +
            "# [4-Multi-layer perceptron classifier]\n" +
            "MLP_hidden_layer_sizes = (100,)\n" +
            "# [9-Selected machine learning algorithms]\n" +
            "selectedML = [1, 1, 1, 1, 1, 1, 1, 1]\n";

        /// <summary>
        /// dir is the temporary root; wd holds the CSV and receives the outputs; templ holds
        /// scripts\fda_config.py.
        /// </summary>
        string dir, wd, templ;

        public DataScienceAddInTests()
        {
            // the stored settings (test.runsettings points HOME at a temporary folder) start empty
            var settings = Properties.Settings.Default;
            // Chained assignment empties all four stored paths, so each test starts with Graphviz
            // and Python unset and the analysis test sees the Graphviz dialog first.
            settings.WorkingDir = settings.TemplDir = settings.GraphwizDir = settings.PythonDir = "";
            dir = Path.Combine(Path.GetTempPath(), "datascience-tests-" + Guid.NewGuid().ToString("N"));
            wd = Path.Combine(dir, "work");
            templ = Path.Combine(dir, "template");
            Directory.CreateDirectory(wd);
            Directory.CreateDirectory(Path.Combine(templ, "scripts"));
            File.WriteAllText(Path.Combine(wd, "SRAFaultData.csv"), Csv);
            File.WriteAllText(Path.Combine(templ, "scripts", "fda_config.py"), Config);
        }

        public void Dispose() => Directory.Delete(dir, true);

        DataScienceAddIn Open()
        {
            // The form gets the CSV path, the working folder and the template folder; it is shown,
            // not only constructed, so its Load event runs before the asserts.
            var form = new DataScienceAddIn(Path.Combine(wd, "SRAFaultData.csv"), wd, templ);
            form.Show();
            return form;
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name ends in a NullReferenceException
        /// from GetValue.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        /// <summary>
        /// Invokes a handler by name with a null sender and empty event args, whether it is public
        /// or not.
        /// </summary>
        static void Click(object o, string handler) => o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// CheckedListBox derives from ListBox, so both list kinds are covered by the second
        /// branch.
        /// </summary>
        static List<string> Items(ListControl c) => c is ComboBox cb ? cb.Items.Cast<object>().Select(i => i.ToString()).ToList() : ((ListBox)c).Items.Cast<object>().Select(i => i.ToString()).ToList();
        /// <summary>
        /// Mnemonic ampersands are dropped, so "&amp;Close" matches "Close".
        /// </summary>
        static Button ButtonOf(Form f, string text) => f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == text);

        /// <summary>Hands every dialog that opens (once each) to handle while the returned timer runs; their type names are collected.</summary>
        static Timer Answer(List<string> seen, Action<Form> handle)
        {
            // Remembers handled dialogs, because a dialog stays open over many ticks and must get
            // the callback only once.
            var done = new HashSet<Form>();
            // The Windows Forms timer ticks on the UI thread, including while a modal dialog runs
            // its own message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Skips the main form, hidden forms, and forms already handled, since Add
                    // returns false for a repeat.
                    if (f is DataScienceAddIn || !f.Visible || !done.Add(f))
                        continue;
                    seen.Add(f.GetType().Name);
                    // later, from the message loop: Mono fires no tick while one runs, and handle may open a nested dialog
                    f.BeginInvoke((Action)(() => handle(f)));
                }
            };
            timer.Start();
            // The caller's using disposes the timer, which stops it.
            return timer;
        }

        static void CloseMessageBoxes(Form f)
        {
            // Matched by type name because the message box is a form type private to Mono; its
            // first button closes it.
            if (f.GetType().Name == "MessageBoxForm")
                f.Controls.OfType<Button>().First().PerformClick();
        }

        /// <summary>
        /// Checking this radio button switches to diagnosability/localization, which the tests
        /// expect to swap the input and output lists.
        /// </summary>
        void Diagnosability(DataScienceAddIn form) => Field<RadioButton>(form, "btnDiagnosabilityLocalization").Checked = true;

        /// <summary>The classes through the dialog: none checked, leak (+ drift), stuck valve, all.</summary>
        static void CreateClasses(DataScienceAddIn form, List<string> seen)
        {
            using (Answer(seen, f =>
            {
                var dlg = (DlgAddGroup)f;
                var faults = Field<CheckedListBox>(dlg, "listFaults");
                // Checks the given rows of the dialog's fault list (0 leak, 1 stuck, 2 drift),
                // names the class and adds it.
                Action<string, int[]> add = (name, check) =>
                {
                    foreach (int i in check) faults.SetItemChecked(i, true);
                    Field<TextBox>(dlg, "textName").Text = name;
                    Field<Button>(dlg, "buttonAdd").PerformClick();
                };
                add("No Fault", new int[0]);
                add("Leak", new[] { 0, 2 });
                add("Stuck", new[] { 1 });
                // An unnamed class, expected to be named after its faults joined by " + ".
                add("", new[] { 0, 1, 2 });
                // OK closes the dialog, so BtnFaultGroups_Click can return and Answer's using
                // ends.
                Field<Button>(dlg, "buttonOK").PerformClick();
            }))
                form.BtnFaultGroups_Click(null, EventArgs.Empty);
        }

        [Fact]
        public void LoadingTheExportOffersFaultsAndOutputsByAnalysisKind()
        {
            using (var form = Open())
            {
                // The label shows only the file name, not the path.
                Assert.Equal("SRAFaultData.csv", Field<Label>(form, "FileName").Text);
                Assert.False(Field<ToolStripButton>(form, "toolStripButtonLoad").Visible);
                // criticality/sensitivity: faults in, a requirement out
                Assert.Equal(new[] { "pump.leak.faultOn", "valve.stuck.faultOn", "sensor.drift.intensity" }, Items(Field<CheckedListBox>(form, "listInputs")));
                Assert.Equal(new[] { "reqPressure.rf" }, Items(Field<ComboBox>(form, "cbOutputs")));
                // diagnosability/localization: requirements and monitors in, an on/off fault out
                Diagnosability(form);
                Assert.Equal(new[] { "reqPressure.rf", "monTemp.y" }, Items(Field<CheckedListBox>(form, "listInputs")));
                Assert.Equal(new[] { "pump.leak.faultOn", "valve.stuck.faultOn" }, Items(Field<ComboBox>(form, "cbOutputs")));
                // A target is selected by default, so Apply starts enabled.
                Assert.True(Field<Button>(form, "buttonApply").Enabled);
            }
        }

        [Fact]
        public void AnExistingClassColumnIsOfferedAsTarget()
        {
            // run1.fc holds class names as text, so it is offered as a target after the on/off
            // fault.
            File.WriteAllText(Path.Combine(wd, "SRAFaultData.csv"), "reqPressure.rf,pump.leak.faultOn,run1.fc\n1,0,No Fault\n0.6,1,Leak\n");
            using (var form = Open())
            {
                Diagnosability(form);
                Assert.Equal(new[] { "pump.leak.faultOn", "run1.fc" }, Items(Field<ComboBox>(form, "cbOutputs")));
                Field<ComboBox>(form, "cbOutputs").SelectedIndex = 1;
                Click(form, "buttonApply_Click");
                // The target column comes first, then the checked inputs; in this mode only
                // reqPressure.rf is an input.
                Assert.Equal(new[] { "run1.fc,reqPressure.rf", "No Fault,1", "Leak,0.6" }, File.ReadAllLines(Path.Combine(wd, "testdata", "data.csv")));
            }
        }

        [Fact]
        public void FaultClassesGiveEveryRowAClassAndBecomeTheTarget()
        {
            var seen = new List<string>();
            using (var form = Open())
            {
                Diagnosability(form);
                CreateClasses(form, seen);
                // Only the class dialog opened, with no message box.
                Assert.Equal(new[] { "DlgAddGroup" }, seen);
                var groups = Field<DataHandler>(form, "dataHandler").Groups;
                // Expected per row: 1 has no fault and gets No Fault; 2 leak gets Leak; 3 stuck
                // gets Stuck; 4 leak and stuck only fits the all-faults class; 5 drift fits Leak,
                // which includes drift; 6 leak gets Leak.
                Assert.Equal(new[] { "No Fault", "Leak", "Stuck", "pump.leak.faultOn + valve.stuck.faultOn + sensor.drift.intensity", "Leak", "Leak" },
                             Enumerable.Range(0, 6).Select(r => groups[r]));
                // The new classes become the "Fault Class" target.
                Assert.Equal("Fault Class", Field<ComboBox>(form, "cbOutputs").SelectedItem);
                Assert.True(Field<Button>(form, "buttonApply").Enabled);
            }
        }

        [Fact]
        public void FaultClassCancelKeepsTheRowsUnclassed()
        {
            var seen = new List<string>();
            using (var form = Open())
            {
                Diagnosability(form);
                using (Answer(seen, f =>
                {
                    // Adding with nothing checked and then cancelling must leave no classes.
                    Field<Button>(f, "buttonAdd").PerformClick();
                    Field<Button>(f, "buttonCancel").PerformClick();
                }))
                    form.BtnFaultGroups_Click(null, EventArgs.Empty);
                Assert.Empty(Field<DataHandler>(form, "dataHandler").Groups);
                Assert.DoesNotContain("Fault Class", Items(Field<ComboBox>(form, "cbOutputs")));
            }
        }

        [Fact]
        public void CheckingAnInputLeavesApplyOffWhileNoTargetIsOffered()
        {
            // diagnosability/localization without an on/off fault or class column, criticality/sensitivity without a requirement
            foreach (var (csv, diagnosability) in new[] { ("sensor.drift.intensity,reqPressure.rf,monTemp.y\n0,1,60\n0.5,0.6,80\n", true),
                                                          ("pump.leak.faultOn,monTemp.y\n0,60\n1,80\n", false) })
            {
                File.WriteAllText(Path.Combine(wd, "SRAFaultData.csv"), csv);
                using (var form = Open())
                {
                    if (diagnosability) Diagnosability(form);
                    Assert.Empty(Items(Field<ComboBox>(form, "cbOutputs")));
                    var inputs = Field<CheckedListBox>(form, "listInputs");
                    inputs.SetItemChecked(0, true);
                    inputs.SelectedIndex = 0;
                    // Even with an input checked and selected, Apply stays off while no target
                    // exists.
                    Assert.False(Field<Button>(form, "buttonApply").Enabled);
                }
            }
        }

        [Fact]
        public void ApplyWritesTheDataTheGridAndTheConfigWithTheTrainTestSettings()
        {
            using (var form = Open())
            {
                Diagnosability(form);
                CreateClasses(form, new List<string>());
                // In diagnosability the inputs are reqPressure.rf and monTemp.y, so index 1 is
                // monTemp.y.
                Field<CheckedListBox>(form, "listInputs").SetItemChecked(1, false); // monTemp.y left out
                Field<NumericUpDown>(form, "testSize").Value = 0.3m;
                Field<NumericUpDown>(form, "randomState").Value = 5;
                Field<CheckBox>(form, "shuffle").Checked = false;
                Field<ComboBox>(form, "cbResampling").SelectedItem = "Oversampling";
                Click(form, "buttonApply_Click");

                // the failed variant is left out
                Assert.Equal(new[] { "Fault Class,reqPressure.rf", "No Fault,1", "Leak,0.6", "Stuck,1",
                                     "pump.leak.faultOn + valve.stuck.faultOn + sensor.drift.intensity,0.6", "Leak,0.95" },
                             File.ReadAllLines(Path.Combine(wd, "testdata", "data.csv")));
                var grid = Field<DataGridView>(form, "dgvDataset");
                Assert.True(grid.Visible);
                Assert.Equal(5, ((DataTable)grid.DataSource).Rows.Count);

                string[] config = File.ReadAllLines(Path.Combine(wd, "user_config.py"));
                // Values are rewritten in place, so the line count matches the template's.
                Assert.Equal(Config.TrimEnd('\n').Split('\n').Length, config.Length);
                Assert.Equal("import os", config[1]);
                // The file entry points at the written data under the working folder.
                Assert.Contains("file = r\"" + wd + "\\testdata\\data.csv\"", config);
                // True in diagnosability mode; the criticality test expects False.
                Assert.Contains("exchange_state = True", config);
                Assert.Contains("test_size = 0.3", config);
                Assert.Contains("random_state = 5", config);
                Assert.Contains("shuffle = False", config);
                Assert.Contains("cbResampling = \"Oversampling\"  # alternatives: \"None\" | \"Oversampling\" | \"Undersampling\"", config);
            }
        }

        [Fact]
        public void CriticalityApplyWritesTheFaultsThenTheRequirement()
        {
            using (var form = Open())
            {
                // In criticality mode the inputs are the three faults, so index 2 is the drift
                // intensity.
                Field<CheckedListBox>(form, "listInputs").SetItemChecked(2, false); // sensor.drift.intensity left out
                Click(form, "buttonApply_Click");
                Assert.Equal(new[] { "pump.leak.faultOn,valve.stuck.faultOn,reqPressure.rf", "0,0,1", "1,0,0.6", "0,1,1", "1,1,0.6", "0,0,0.95" },
                             File.ReadAllLines(Path.Combine(wd, "testdata", "data.csv")));
                Assert.Contains("exchange_state = False", File.ReadAllLines(Path.Combine(wd, "user_config.py")));
            }
        }

        [Fact]
        public void ParameterGridShowsTheSectionWithItsAlternativesAndWritesEditsBack()
        {
            using (var form = Open())
            {
                var selectedML = Field<CheckedListBox>(form, "selectedML");
                var grid = Field<DataGridView>(form, "parametrizeML");
                // Index 0 shows the decision tree section: criterion has alternatives and gets a
                // combo cell with the quoted choices, max_depth gets a text cell.
                selectedML.SelectedIndex = 0;
                Assert.Equal(new[] { "DT_criterion", "DT_max_depth" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));
                var criterion = Assert.IsType<DataGridViewComboBoxCell>(grid.Rows[0].Cells[1]);
                Assert.Equal(new[] { "\"gini\"", "\"entropy\"" }, criterion.Items.Cast<string>());
                Assert.IsType<DataGridViewTextBoxCell>(grid.Rows[1].Cells[1]);
                criterion.Value = "\"entropy\"";
                grid.Rows[1].Cells[1].Value = "3";
                // Changing the section is expected to store the pending edits in the decision tree
                // section.
                selectedML.SelectedIndex = 4; // the edits go to the decision tree section
                Assert.Equal("MLP_hidden_layer_sizes", grid.Rows[0].Cells[0].Value);
                Assert.Equal("(100,)", grid.Rows[0].Cells[1].Value);
                Click(form, "buttonApply_Click");
                string[] config = File.ReadAllLines(Path.Combine(wd, "user_config.py"));
                Assert.Contains("DT_criterion = \"entropy\"  # alternatives: \"gini\" | \"entropy\"", config);
                // The trailing comment is kept after the new value.
                Assert.Contains("DT_max_depth = 3  # deepest split", config);
                Assert.Contains("MLP_hidden_layer_sizes = (100,)", config);
            }
        }

        [Fact]
        public void StartAnalysisAsksForGraphvizThenPythonThenStartsTheScripts()
        {
            var seen = new List<string>();
            // Tool folders beside wd; an empty dot.exe is enough to count Graphviz as present.
            string graphviz = Path.Combine(wd, "..", "graphviz"), python = Path.Combine(wd, "..", "python");
            Directory.CreateDirectory(graphviz);
            Directory.CreateDirectory(python);
            File.WriteAllText(Path.Combine(graphviz, "dot.exe"), "");
            using (var form = Open())
            {
                Click(form, "buttonApply_Click");
                // Apply is expected to have made Resources; this stale chart must be gone once the
                // analysis starts.
                File.WriteAllText(Path.Combine(wd, "Resources", "Accuracies.png"), "old");
                var selectedML = Field<CheckedListBox>(form, "selectedML");
                selectedML.SetItemChecked(0, true);
                // Items 0 and 3 give the flags [1, 0, 0, 1, 0, 0, 0, 0] and the DT and SVM entries
                // in the algorithm list.
                selectedML.SetItemChecked(3, true);

                // no Graphviz: its form opens the settings, where Graphviz and Python are set
                bool templateLocked = false;
                using (Answer(seen, f =>
                {
                    // Settings opens a nested dialog from inside this one, which Answer's
                    // BeginInvoke allows.
                    if (f is FormGraphviz) ButtonOf(f, "Settings...").PerformClick();
                    if (f is Settings)
                    {
                        // Template and working folders are fixed by the form, so their boxes must
                        // be disabled.
                        templateLocked = !Field<TextBox>(f, "textTemplate").Enabled && !Field<TextBox>(f, "textWorking").Enabled;
                        Field<TextBox>(f, "textGraphviz").Text = graphviz;
                        Field<TextBox>(f, "textPython").Text = python;
                        Field<Button>(f, "buttonOK").PerformClick();
                    }
                }))
                    Click(form, "buttonCompare_Click");
                Assert.Equal(new[] { "FormGraphviz", "Settings" }, seen);
                Assert.True(templateLocked);
                Assert.Equal(graphviz, Properties.Settings.Default.GraphwizDir);
                Assert.Equal(new[] { "Decision Tree (DT)", "Support Vector Machine (SVM)" }, Items(Field<ComboBox>(form, "cbAlgorithms")));
                Assert.Contains("selectedML = [1, 0, 0, 1, 0, 0, 0, 0]", File.ReadAllLines(Path.Combine(wd, "user_config.py")));
                Assert.Empty(Directory.GetFiles(Path.Combine(wd, "Resources")));

                // Graphviz there, no Python
                seen.Clear();
                // Graphviz is now set, so only the Python dialog opens, and it is closed.
                using (Answer(seen, f => ButtonOf(f, "Close").PerformClick()))
                    Click(form, "buttonCompare_Click");
                Assert.Equal(new[] { "FormPython" }, seen);

                // both there: the chain is started through cmd.exe, which this machine lacks
                File.WriteAllText(Path.Combine(python, "python.exe"), "");
                seen.Clear();
                using (Answer(seen, CloseMessageBoxes))
                    Click(form, "buttonCompare_Click");
                Assert.Equal(new[] { "MessageBoxForm" }, seen);
            }
        }

        [Fact]
        public void ChartsLeftByTheScriptsAreShownAndTheClassifierSaved()
        {
            var seen = new List<string>();
            using (var form = Open())
            {
                Click(form, "buttonApply_Click");
                Field<CheckedListBox>(form, "selectedML").SetItemChecked(0, true);
                // The dialog about missing tools is closed, so the attempt returns.
                using (Answer(seen, f => ButtonOf(f, "Close").PerformClick()))
                    Click(form, "buttonCompare_Click");
                // what the scripts leave in Resources
                string[] charts = { "Confusion Matrix DT", "Main Metrics DT", "Feature Importance DT", "Decision Tree" };
                // Widths 40 to 43 let each tab's image be traced back to its file.
                for (int i = 0; i < charts.Length; i++)
                    using (var bmp = new Bitmap(40 + i, 30))
                        bmp.Save(Path.Combine(wd, "Resources", charts[i] + ".png"));
                File.WriteAllText(Path.Combine(wd, "Resources", "ClassifierDT.SAV"), "model");

                var tabs = Field<TabControl>(form, "tabControlSettings");
                tabs.SelectedIndex = 2;
                // Selecting the third settings tab and calling its handler loads the charts into
                // the results tabs.
                Click(form, "TabControlSettings_Click");
                var results = Field<TabControl>(form, "tabControlResults");
                // The algorithm suffix is cut from captions, so "Confusion Matrix DT" shows as
                // "Confusion Matrix " with its space, while "Decision Tree" is unchanged.
                Assert.Equal(new[] { "Confusion Matrix ", "Main Metrics ", "Feature Importance ", "Decision Tree" }, results.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new[] { 40, 41, 42, 43 }, results.TabPages.Cast<TabPage>().Select(t => ((Cyotek.Windows.Forms.ImageBox)t.Controls[0]).Image.Width));
                results.SelectedIndex = 0;
                // The description follows the selected results tab.
                Assert.StartsWith("Confusion Matrix", Field<RichTextBox>(form, "describeResults").Text);
                results.SelectedIndex = 3;
                Assert.StartsWith("Decision Tree", Field<RichTextBox>(form, "describeResults").Text);

                // the save dialog: the name typed without extension gets the classifier's ".sav"
                string target = Path.Combine(dir, "saved");
                seen.Clear();
                using (Answer(seen, f =>
                {
                    // The name box starts as "ClassifierDT"; it is replaced by a path without an
                    // extension.
                    f.Controls.OfType<ComboBox>().Single(c => c.Text == "ClassifierDT").Text = target;
                    ButtonOf(f, "Save").PerformClick();
                }))
                    Click(form, "BtnSaveClassifier_Click");
                Assert.Equal(new[] { "DialogForm" }, seen);
                // The saved copy gets a lower-case ".sav" and the classifier file's content.
                Assert.Equal("model", File.ReadAllText(target + ".sav"));
            }
        }
    }
}
