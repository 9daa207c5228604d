/*
 * Reads report metadata from the model open in the connected simulation application and prepares
 * the section tree for report generation. ReadFromSimX first requires a lookup of a licensed
 * program path to succeed and an active document to exist, then loads the configuration file. Any
 * configuration value starting with "$" is treated as a reference: the rest of it is a suffix
 * matched against the identifiers of the document's parameters, and a matching parameter's
 * evaluated value replaces the configuration value. The resolved customer, project and mode values
 * are then handed to _word, and the section tree is built.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TVAReport.Properties;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        /// <summary>
        /// The Object parameter fits the WaitCallback delegate shape and is not read.
        /// </summary>
        private void ReadFromSimX(Object stateInfo)
        {
            // Returns before any control is touched, so the buttons keep their current state.
            if (_app == null)
            {
                return;
            }

            // Buttons are disabled while reading. Each later early return that runs interactively
            // calls EnableInterface to turn them back on.
            if (!CliOptions.BatchMode)
            {
                btnGenerate.Enabled = false;
                btnReload.Enabled = false;
                ProcessProgress("Reading values from SimulationX", 0);
            }

            ConnectToSimX();

            // A null result for this program path is treated as a missing license, and reading
            // stops.
            if (_app.Lookup("$Program.Sim.Tools.TVAReportGenerator") == null)
            {
                if (!_cliOptions.BatchMode)
                {
                    MessageBox.Show("I found no valid license for the Report Generator. Please contact our helpdesk at http://www.helpdesk.example.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    Console.Error.WriteLine("I found no valid license for the Report Generator. Please contact our helpdesk at http://www.helpdesk.example.");
                }

                EnableInterface();
                return;
            }

            // An already assigned _simxDoc is kept as the source, so the active document is taken
            // only when none is set.
            if (null == _simxDoc)
            {
                _simxDoc = _app.ActiveDocument;
            }

            if (null == _simxDoc)
            {
                if (!_cliOptions.BatchMode)
                {
                    MessageBox.Show("No model opened to read from!");
                }
                else
                {
                    Console.Error.WriteLine("No model opened to read from!");
                }

                EnableInterface();
                return;
            }

            if (!CliOptions.BatchMode)
            {
                ProcessProgress("Parsing configuration file", 10);
            }

            // The path must be non-empty and exist on disk. Otherwise reading stops without
            // touching the parameters.
            if (Settings.Default.ConfigFile.Length > 0 && File.Exists(Settings.Default.ConfigFile))
            {
                _conf = new ConfigFile(Settings.Default.ConfigFile, true);
            }
            else
            {
                // Shown as a message box interactively and written to the console in batch mode.
                if (!CliOptions.BatchMode)
                {
                    MessageBox.Show("No configuration file found!");
                    EnableInterface();
                }
                else
                {
                    Console.Error.WriteLine("No configuration file found!");
                }

                return;
            }

            _conf.Read();

            // Each variable holds the parameter suffix for one configuration value. Empty means
            // the configured value is literal and is not looked up. Example: a Customer of
            // "$Data.Customer" sets c1 to "Data.Customer", and a parameter whose Ident ends with
            // "Data.Customer" then supplies the customer name.
            string c1 = string.Empty;
            string c2 = string.Empty;
            string c3 = string.Empty;
            string c4 = string.Empty;
            string f1 = string.Empty;
            string f2 = string.Empty;
            string f3 = string.Empty;
            string step1 = string.Empty;
            string step2 = string.Empty;

            if (_conf.Customer.StartsWith("$"))
            {
                c1 = _conf.Customer.Substring(1);
            }

            if (_conf.ProjectNumber.StartsWith("$"))
            {
                c2 = _conf.ProjectNumber.Substring(1);
            }

            if (_conf.ProjectName.StartsWith("$"))
            {
                c3 = _conf.ProjectName.Substring(1);
            }

            if (_conf.Variant.StartsWith("$"))
            {
                c4 = _conf.Variant.Substring(1);
            }

            if (_conf.Mode.StartsWith("$"))
            {
                f1 = _conf.Mode.Substring(1);
            }

            if (_conf.fMin.StartsWith("$"))
            {
                f2 = _conf.fMin.Substring(1);
            }

            if (_conf.fMax.StartsWith("$"))
            {
                f3 = _conf.fMax.Substring(1);
            }

            if (_conf.OrderMax.StartsWith("$"))
            {
                step1 = _conf.OrderMax.Substring(1);
            }

            if (_conf.OrderStep.StartsWith("$"))
            {
                step2 = _conf.OrderStep.Substring(1);
            }

            // Within one parameter, the first suffix that matches in the order below is applied,
            // and continue skips the rest. Across parameters, a later match overwrites an earlier
            // one, so the last matching parameter wins.
            foreach (dynamic op in _simxDoc.Parameters)
            {
                if (!string.IsNullOrEmpty(c4) && op.Ident.EndsWith(c4))
                {
                    // Variant keeps its evaluated text as is. The other values have double quotes
                    // removed, so a string parameter that evaluates to "\"ACME\"" becomes ACME.
                    _conf.Variant = op.Eval().ToString();
                    continue;
                }

                if (!string.IsNullOrEmpty(c1) && op.Ident.EndsWith(c1))
                {
                    _conf.Customer = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(c3) && op.Ident.EndsWith(c3))
                {
                    _conf.ProjectName = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(c2) && op.Ident.EndsWith(c2))
                {
                    _conf.ProjectNumber = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(f1) && op.Ident.EndsWith(f1))
                {
                    _conf.Mode = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(f3) && op.Ident.EndsWith(f3))
                {
                    _conf.fMax = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(f2) && op.Ident.EndsWith(f2))
                {
                    _conf.fMin = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(step1) && op.Ident.EndsWith(step1))
                {
                    _conf.OrderMax = op.Eval().ToString().Replace("\"", string.Empty);
                    continue;
                }

                if (!string.IsNullOrEmpty(step2) && op.Ident.EndsWith(step2))
                {
                    _conf.OrderStep = op.Eval().ToString().Replace("\"", string.Empty);
                }
            }

            // The configured value is used only when it is non-empty and the text box is empty.
            // Otherwise the stored setting is passed on, not the text box contents.
            if (!string.IsNullOrEmpty(_conf.Customer) && string.IsNullOrEmpty(txtCustomer.Text))
            {
                _word.CustomerName = _conf.Customer;
            }
            else
            {
                _word.CustomerName = Settings.Default.Customer;
            }

            if (!string.IsNullOrEmpty(_conf.ProjectName) && string.IsNullOrEmpty(txtProject.Text))
            {
                _word.ProjectName = _conf.ProjectName;
            }
            else
            {
                _word.ProjectName = Settings.Default.ProjectName;
            }

            if (!string.IsNullOrEmpty(_conf.ProjectNumber) && string.IsNullOrEmpty(txtProjectNo.Text))
            {
                _word.ProjectNumber = _conf.ProjectNumber;
            }
            else
            {
                _word.ProjectNumber = Settings.Default.ProjectNumber;
            }

            if (!string.IsNullOrEmpty(_conf.Mode) && string.IsNullOrEmpty(txtMode.Text))
            {
                _word.Mode = _conf.Mode;
            }
            else
            {
                _word.Mode = Settings.Default.Mode;
            }

            // The template path always comes from the stored settings, whatever the configuration
            // file holds.
            _word.WordTemplate = Settings.Default.TemplatePath;

            if (!CliOptions.BatchMode)
            {
                GenerateTree();
            }
            else
            {
                GenerateTree();
            }

            // Interactively, CheckUncheckTreeNode runs on the top-level nodes only when an
            // EnabledTreeNodes list exists and is empty. In batch mode it always runs.
            if (!CliOptions.BatchMode)
            {
                if (_cliOptions.EnabledTreeNodes != null && !_cliOptions.EnabledTreeNodes.Any())
                {
                    CheckUncheckTreeNode(tvSections.Nodes);
                    return;
                }
            }
            else
            {
                CheckUncheckTreeNode(tvSections.Nodes);
            }
        }
    }
}
