/*
 * Shows a help document in a browser control on a dialog form. On load it points the browser at
 * Help\help_en.mht next to the running assembly. Links to one fixed host open outside the form
 * instead.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace TVAReport
{
    public partial class HelpViewer : Form
    {
        public HelpViewer()
        {
            InitializeComponent();
        }

        private void HelpViewer_Load(object sender, EventArgs e)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            String start = assembly.Location;
            // CodeBase is a URI, so LocalPath turns it into a file path before the directory is
            // taken.
            var uri = new Uri(assembly.CodeBase);
            string path = System.IO.Path.GetDirectoryName(uri.LocalPath.ToString());

            webBrowser1.Url = new Uri("file://" + path + @"\Help\help_en.mht");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Matching links go to Process.Start, and the in-form navigation is cancelled.
            if(e.Url.Authority.Equals("www.vendor.example"))
            {
                System.Diagnostics.Process.Start(e.Url.AbsoluteUri);
                e.Cancel = true;
            }
        }
    }
}
