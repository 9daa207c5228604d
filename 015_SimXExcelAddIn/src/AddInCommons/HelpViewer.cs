/*
 * Opens a help page for the add-in. Assigning HelpFile looks for the file in the local help folder
 * of the matching installation and hands it to the shell with Process.Start. When the file is not
 * there locally, it builds an online address instead. HelpFileID must be set before HelpFile,
 * because the HelpFile setter reads it and opens the page at once. The form itself holds an
 * embedded browser and a close button. When the embedded browser navigates to the product site,
 * that navigation is passed to the default browser.
 */
using AddInCommons;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace AddInCommons
{
    /// <summary>
    /// Formular mit WebBrowser und Schliessen-Knopf; das Setzen der Hilfedatei zeigt die Hilfeseite an.
    /// </summary>
    public class HelpViewer : Form
    {
        // Datengeruest
        private string helpFile;
        private string helpFileID;

        private IContainer components;
        private Button buttonClose;
        private WebBrowser webBrowser;


        /// <summary>
        /// Konstruktor initialisiert die Komponenten.
        /// </summary>
        public HelpViewer()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Pfad der Hilfedatei. Beim Setzen wird die Hilfeseite lokal oder online geöffnet.
        /// </summary>
        public string HelpFile
        {
            get
            {
                return helpFile;
            }
            set
            {
                // Datenübername
                helpFile = value;
                // SimX Version bestimmen
                AssemblyFileVersionAttribute assFileVersion = Assembly.GetExecutingAssembly().GetCustomAttribute(typeof(AssemblyFileVersionAttribute)) as AssemblyFileVersionAttribute;
                // The folder and the online path come from the file version of the executing
                // assembly, so the add-in build decides which installation's help is used. Only
                // Major and Minor are used.
                System.Version version = new System.Version(assFileVersion.Version);
                // Dateipfad für den Registry-Eintrag vom Hilfepfad bilden
                string txtPath = String.Empty;
                string year = String.Empty;
                // Versions below 4.8 use the older vendor folder named after major.minor, so 4.7
                // gives a folder ending in 4.7. From 4.8 on, the folder name carries a year
                // instead.
                if (version.Major < 4 || (version.Major == 4 && version.Minor < 8))
                {
                    txtPath = String.Format("ESI Group\\SimulationX {0}.{1}", version.Major, version.Minor);
                }
                else
                {
                    // 4.8 has its own year, and every later 4.x shares the next one. Major 5 and
                    // above add Minor to a fixed base, so 5.1 names the year after 5.0.
                    if (version.Major == 4)
                    {
                        if (version.Minor == 8)
                            year = "2026";
                        else
                            year = "2027";
                    }
                    else
                        year = (2028 + version.Minor).ToString();
                    txtPath = String.Format("Keysight\\SimulationX {0}", year);
                }
                // Registry auf den Installationspfad des Hilfeverzeichnis prüfen
                string filePath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), txtPath, "Help");
                string htmlHelpInstallPath = filePath;
                using (Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Path.Combine("Software", txtPath, "Directories")))
                {
                    if (regKey != null)
                        htmlHelpInstallPath = regKey.GetValue("HTMLHelp", filePath) as String;
                }
                // Gewünschte Hilfedatei testen, ob sie vorhanden ist
                filePath = Path.Combine(htmlHelpInstallPath, helpFile);
                // If a local copy exists and HelpFileID is empty, the file path itself is opened.
                // If HelpFileID is set, the path gets the #cshid anchor and is wrapped in a
                // redirect page.
                if (File.Exists(filePath) == true)
                {
                    // Sprungziel zur Hilfeseite anlegen und mit dem Dateipfad verknüpfen
                    if (!String.IsNullOrWhiteSpace(helpFileID))
                    {
                        filePath = filePath + "#cshid=" + helpFileID;
                        // A meta refresh with zero delay makes the opened page jump straight to
                        // the file URL, anchor included.
                        String htxAnfang = "<html><head><meta http-equiv=\"refresh\" content=\"0; url=file:///";
                        String htxEnde = "\"/></head></html>";
                        String htxDatei = htxAnfang + filePath;
                        htxDatei += htxEnde;
                        // Temporäre HTML-Datei schreiben
                        // "TempPath"\temp.htm
                        filePath = Path.Combine(Path.GetTempPath(), "temp.htm");
                        using (StreamWriter writer = new StreamWriter(filePath))
                        {
                            writer.Write(htxDatei);
                        }
                    }
                }
                else
                {
                    // Dateipfad für die Online-Hilfeseite bilden
                    filePath = helpFile.Replace("\\", "/");
                    string url = String.Format("doc.vendor-docs.example/{0}.{1}/", version.Major, version.Minor) + filePath;
                    if (!String.IsNullOrWhiteSpace(helpFileID))
                        url = url + "#cshid=" + helpFileID;
                    filePath = "https://" + url;
                }
                // Hilfe anzeigen
                Process.Start(filePath);
            }
        }


        /// <summary>
        /// ID innerhalb der Hilfeseite, die direkt angesprungen werden soll.
        /// </summary>
        public string HelpFileID
        {
            get
            {
                return helpFileID;
            }
            set
            {
                helpFileID = value;
            }
        }


        /// <summary>
        /// Links to the product site open in the default browser, and navigation inside the
        /// embedded control is cancelled. All other navigation goes ahead normally.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs eventArgs)
        {
            // Einen Link zur Produktseite in einem neuen Fenster mit dem Standard-Browser öffnen
            if (eventArgs.Url.Authority == "www.vendor-docs.example")
            {
                Process.Start(eventArgs.Url.AbsoluteUri);
                eventArgs.Cancel = true;
            }
        }


        private void buttonClose_Click(object sender, EventArgs eventArgs)
        {
            Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Layout and texts come from the form's resources. The close button is both AcceptButton
        /// and CancelButton, so Enter and Escape both close the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HelpViewer));
            this.buttonClose = new Button();
            this.webBrowser = new WebBrowser();
            this.SuspendLayout();
            // buttonClose
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // webBrowser
            resources.ApplyResources(this.webBrowser, "webBrowser");
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Navigating += new WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
            // HelpViewer
            this.AcceptButton = this.buttonClose;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.buttonClose);
            this.Name = "HelpViewer";
            this.ResumeLayout(false);
        }
    }
}
