/*
 * Opens a help page that matches the running product version. GetProductVersion reads the major
 * and minor numbers from the entry assembly's file version attribute, or from the host process's
 * product version when there is no entry assembly. Show uses those numbers to build a per-version
 * folder name, then reads the help directory and language from current-user registry keys. It
 * opens the local help file if one exists and otherwise opens an online page. When a help ID is
 * given, the local file is reached through a temporary redirect page that carries a "#cshid="
 * fragment.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// Viewer for help.
    /// </summary>
    public class HelpViewer
    {
        #region Methods
        #region Public Methods
        /// <summary>
        /// Show help.
        /// </summary>
        /// <param name="helpFile">Name of help file.</param>
        /// <param name="helpFileID">ID of help file.</param>
        public void Show(string helpFile, string helpFileID)
        {
            ProductVersion productVersion = GetProductVersion();
            var releaseVersion = productVersion.ReleaseVersion;
            var majorVersion = productVersion.MajorVersion;
            var minorVersion = productVersion.MinorVersion;
            // Show stops with an error box when major is empty, or when minor and release are both
            // empty; for example major "4" and minor "8" give release "2026" and pass.
            if (string.IsNullOrEmpty(majorVersion) || (string.IsNullOrEmpty(minorVersion) && string.IsNullOrEmpty(releaseVersion)))
            {
                MessageBox.Show("Unable to get the current product version. Please contact the support.", "SimulationX SRA",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string productFolder = "";
            // A release version alone names the folder; otherwise major and minor are used, for
            // example "4" and "5" give "...\SimulationX 4.5".
            if (string.IsNullOrEmpty(releaseVersion))
            {
                productFolder = string.Format("ZalvoVio\\SimulationX {0}.{1}", majorVersion, minorVersion);
            }
            else
            {
                productFolder = string.Format("Keysight\\SimulationX {0}", releaseVersion);
            }
            // The default help directory sits under the common application data folder. A string
            // "HTMLHelp" value under Software\<productFolder>\Directories overrides it, and a
            // missing key or a non-string value keeps the default.
            string localConfigDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), productFolder, "Help");
            var helpDir = localConfigDir;
            using (RegistryKey directoriesKey = Registry.CurrentUser.OpenSubKey(Path.Combine("Software", productFolder, "Directories")))
            {
                helpDir = directoriesKey?.GetValue("HTMLHelp", localConfigDir) as string ?? localConfigDir;
            }
            var language = "1033"; // Default English
            using (RegistryKey settingsKey = Registry.CurrentUser.OpenSubKey(Path.Combine("Software", productFolder, "Settings")))
            {
                // If the Settings key is missing, the null-conditional chain yields null and
                // "1033" is kept. A stored "0" means follow the current culture: "1031" for
                // German, otherwise "1033".
                language = settingsKey?.GetValue("Language", language).ToString() ?? language;
                if (language == "0")
                {
                    if (System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName == "de")
                    {
                        language = "1031";
                    }
                    else
                    {
                        language = "1033";
                    }
                }
            }
            // The language code is a subfolder, so the lookup is <helpDir>\<language>\<helpFile>.
            string currentHelpDir = Path.Combine(helpDir, language);
            var helpFilePath = Path.Combine(currentHelpDir, helpFile);
            if (File.Exists(helpFilePath))
            {
                // With an ID, the file path plus "#cshid=ID" is put into a zero-delay meta refresh
                // page written to temp.htm in the temp folder, and that page is opened instead;
                // each call overwrites the same file.
                if (!string.IsNullOrWhiteSpace(helpFileID))
                {
                    helpFilePath += "#cshid=" + helpFileID;
                    string html1 = "<html><head><meta http-equiv=\"refresh\" content=\"0; url=file:///";
                    string html2 = "\"/></head></html>";
                    string tempHtml = html1 + helpFilePath;
                    tempHtml += html2;
                    helpFilePath = Path.Combine(Path.GetTempPath(), "temp.htm");
                    using (File.Create(helpFilePath)) { }
                    using (StreamWriter sw = new StreamWriter(helpFilePath))
                    {
                        sw.Write(tempHtml);
                    }
                }
                Process.Start(helpFilePath);
                return;
            }
            // With no local file, the online address is built from major.minor, language and file
            // name, with the same fragment when an ID is given; the release version plays no part
            // here.
            helpFilePath = string.Format("docs.vendor.example/{0}.{1}/{2}/{3}", majorVersion, minorVersion, language, helpFile);
            if (!string.IsNullOrWhiteSpace(helpFileID))
            {
                helpFilePath += "#cshid=" + helpFileID;
            }
            Process.Start("https://" + helpFilePath);
        }

        /// <summary>
        /// Getting product version.
        /// </summary>
        /// <returns>Class object containing product version.</returns>
        public ProductVersion GetProductVersion()
        {
            string major = "";
            string minor = "";
            // Assembly not loaded in Standalone
            Assembly assembly = Assembly.GetEntryAssembly();
            if (assembly == null)
            {
                // The product version is split on '.', so "4.5.1" gives major "4" and minor "5". A
                // dotless value containing "2026" maps to 4 and 8; anything else leaves both
                // empty, which makes Show report an error.
                string fileVersion = Process.GetCurrentProcess().MainModule.FileVersionInfo.ProductVersion;
                if (fileVersion != null && fileVersion.Contains('.'))
                {
                    major = fileVersion.Split('.')[0];
                    minor = fileVersion.Split('.')[1];
                }
                else if (fileVersion != null && !fileVersion.Contains('.') && fileVersion.Contains("2026"))
                {
                    major = "4";
                    minor = "8";
                }
            }
            else
            {
                var assemblyVersion = new Version(((AssemblyFileVersionAttribute)assembly.GetCustomAttribute(typeof(AssemblyFileVersionAttribute))).Version);
                major = assemblyVersion.Major.ToString();
                minor = assemblyVersion.Minor.ToString();
            }
            if (String.IsNullOrEmpty(major))
                major = "";
            if (String.IsNullOrEmpty(minor))
                minor = "";
            // ProductVersion derives the release version from major and minor.
            var productVersion = new ProductVersion(major, minor);
            return productVersion;
        }
        #endregion
        #endregion
    }
}
#endregion
