/*
 * Setting HelpFile finds a help page and opens it with the system's default handler, while the
 * form's own browser only hands links to one host to that same handler. The setter builds a folder
 * name from the executing assembly's file version and checks the current user's registry for an
 * override directory. If the file is missing locally, it falls back to a web address. HelpFileID
 * is read inside that setter, so it must be assigned before HelpFile for the anchor to be added.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;

using Microsoft.Win32;

namespace AddInCommons {
    public partial class HelpViewer : Form {
        /// <summary>
        /// Relative path of the help page, joined to the resolved help directory or, when not found
        /// locally, to the web base path.
        /// </summary>
        private String helpFile;
        /// <summary>
        /// Context id appended as a "#cshid=" anchor; null, empty or whitespace means no anchor.
        /// </summary>
        private String helpFileID;

        public HelpViewer() {
            this.InitializeComponent();
        }

        public string HelpFile {
            get {
                return this.helpFile;
            }
            set {
                this.helpFile = value;

                // Throws if the assembly has no file version attribute, since the result is used
                // without a null check.
                AssemblyFileVersionAttribute attribute = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute;
                Version version = new Version(attribute.Version);

                var registryLocation = "";
                string sxYear = "";
                // Versions below 4.8 put the major.minor pair in the folder name, so 3.5 gives a
                // name ending in "3.5"; later versions use a year string computed from major and
                // minor.
                if(version.Major < 4 || (version.Major == 4 && version.Minor < 8))
                {
                    registryLocation = string.Format("ZalvoVio\\SimulationX {0}.{1}", version.Major, version.Minor);
                }
                else {
                    if (version.Major == 4) {
                        if (version.Minor == 8) sxYear = "2026";
                        else sxYear = "2027";
                    }
                    else {
                        sxYear = (version.Minor + 2028).ToString();
                    }
                    registryLocation = string.Format("Keysight\\SimulationX {0}", sxYear);
                }

                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), registryLocation, "Help");
                string helpPath = path;
                // A string value "HTMLHelp" under the Directories key overrides the default help
                // folder; a missing key or a non-string value keeps the default.
                using(RegistryKey regKey = Registry.CurrentUser.OpenSubKey(Path.Combine("Software", registryLocation, "Directories"))) {
                    if(regKey != null) {
                        helpPath = regKey.GetValue("HTMLHelp", path) as string ?? path;
                    }
                }

                string url = Path.Combine(helpPath, helpFile);

                if(System.IO.File.Exists(url)) {
                    // The anchored local URL is wrapped in a temporary page with an immediate meta
                    // refresh, and that page is opened instead; the same temp file is overwritten
                    // on each call.
                    if(!string.IsNullOrWhiteSpace(this.helpFileID)) {
                        url = url + "#cshid=" + this.helpFileID;
                        string s1 = "<html><head><meta http-equiv=\"refresh\" content=\"0; url=file:///";
                        string s2 = "\"/></head></html>";
                        string s = s1 + url;
                        s += s2;
                        url = Path.Combine(Path.GetTempPath(), "temp.htm");
                        using(StreamWriter sw = new StreamWriter(url)) {
                            sw.Write(s);
                        }
                    }
                }
                else {
                    // Backslashes become forward slashes so the relative path forms a URL path
                    // under a base that includes major.minor.
                    url = helpFile.Replace("\\", "/");
                    string s = string.Format("doc.vendor.example/{0}.{1}/", version.Major, version.Minor) + url;
                    if (!string.IsNullOrWhiteSpace(this.helpFileID)) s = s + "#cshid=" + this.helpFileID;
                    url = "https://" + s;
                }

                // Runs on every assignment, so each set of HelpFile opens a new external viewer.
                System.Diagnostics.Process.Start(url);
            }
        }
        public string HelpFileID {
            get {
                return this.helpFileID;
            }
            set {
                this.helpFileID = value;
            }
        }

        /// <summary>
        /// Links to that single host open externally and navigation inside the control is
        /// cancelled; all other links load in the control.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs eventArgs) {
            if(eventArgs.Url.Authority == "www.vendor.example") {
                System.Diagnostics.Process.Start(eventArgs.Url.AbsoluteUri);
                eventArgs.Cancel = true;
            }
        }

        private void buttonClose_Click(object sender, EventArgs eventArgs) {
            this.Close();
        }
    }
}
