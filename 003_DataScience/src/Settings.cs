using System;
using System.Windows.Forms;

namespace DataScience
{
    /// <summary>
    /// The settings dialog: template, working, Graphviz and Python directories. Started from the SRA
    /// add-in, the template and working directories are the add-in's and cannot be changed here.
    /// </summary>
    public partial class Settings : Form
    {
        public Settings(string templDir, string workingDir, string graphvizDir, string pythonDir, bool isConnectedToSRAAddIn)
        {
            InitializeComponent();
            textTemplate.Text = templDir;
            textWorking.Text = workingDir;
            textGraphviz.Text = graphvizDir;
            textPython.Text = pythonDir;
            textTemplate.Enabled = buttonTemplate.Enabled = !isConnectedToSRAAddIn;
            textWorking.Enabled = buttonWorking.Enabled = !isConnectedToSRAAddIn;
        }

        public string TemplateDirectory => textTemplate.Text.Trim();
        public string WorkingDirectory => textWorking.Text.Trim();
        public string GraphvizDirectory => textGraphviz.Text.Trim();
        public string PythonDirectory => textPython.Text.Trim();

        private void ButtonBrowse_Click(object sender, EventArgs e)
        {
            TextBox box = (TextBox)((Button)sender).Tag;
            using (var dialog = new FolderBrowserDialog { SelectedPath = box.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    box.Text = dialog.SelectedPath;
            }
        }
    }
}
