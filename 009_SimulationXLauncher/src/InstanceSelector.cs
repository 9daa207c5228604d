/*
 * Resolves a launcher URI or plain path to one or more model files and opens or prints them in a
 * SimulationX instance through COM. The constructor records the current version from an executable
 * path and builds the list of installed versions. GetInstanceAndOpenDocument matches the protocol
 * prefix and may replace currentUsedSXVersion, either from a version suffix or from a running
 * instance that has the sample. It maps "samples/" paths to the per-version samples directories,
 * then opens each existing file in a running instance or a newly started process. Instances are
 * found in the COM Running Object Table by the class GUID's display name, then matched by
 * executable path or by window process id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Web;
using Microsoft.Win32;
using System.Windows.Forms;
using SimulationXLauncher.Properties;

namespace SimulationXLauncher
{
    class InstanceSelector
    {
        /// <summary>
        /// Shared state: GetInstanceAndOpenDocument, TrySwitchVersion and the constructor replace
        /// it; StartInstance, FindInstanceByProcess and the default of FindInstanceByPath read it.
        /// </summary>
        public SimulationXVersion currentUsedSXVersion;
        public List<string> protocols = new List<string>();
        public List<SimulationXVersion> sxVersions = new List<SimulationXVersion>();

        public InstanceSelector(string filePath, List<string> protocols)
        {
            this.protocols = protocols;
            currentUsedSXVersion = new SimulationXVersion(filePath);
            // Keeps the order of InstalledVersion.InstalledVersions; TryToGetBestOpenInstance
            // prefers entries nearer the end.
            sxVersions = GetSXVersions();
        }

        private List<SimulationXVersion> GetSXVersions()
        {
            var sxVersions = new List<SimulationXVersion>();
            foreach (var iV in InstalledVersion.InstalledVersions)
            {
                var sxV = new SimulationXVersion(iV.FilePath);
                sxVersions.Add(sxV);
            }

            return sxVersions;
        }

        public void OpenDocument(string modelFilePath)
        {
            dynamic instance = GetInstanceAndOpenDocument(modelFilePath);

            if (instance != null)
            {
                // Only reached when a model was opened; the COM window handle is cast to IntPtr
                // for the Win32 calls.
                ShowInstance((IntPtr)instance.Hwnd);
            }
        }

        public void PrintDocument(string modelFilePath)
        {
            dynamic instance = GetInstanceAndOpenDocument(modelFilePath);

            if (instance == null)
                return;

            // Only the active document is printed, even if several candidate files were opened.
            dynamic activeDoc = instance.ActiveDocument;

            if (activeDoc != null)
            {
                activeDoc.PrintEngine.Print(2);
                activeDoc.Close(false);
            }

            // Runs even when there is no active document, so the window is still shown.
            ShowInstance((IntPtr)instance.Hwnd);
        }


        private dynamic GetInstanceAndOpenDocument(string modelFilePath)
        {
            string protocol = "";
            dynamic instance = null;

            var modelFilePaths = new List<string>();

            // There is no break, so if more than one protocol matches, the last match decides
            // modelFilePaths and the version.
            foreach (string prot in protocols)
            {
                protocol = prot + ":";
                if (modelFilePath.StartsWith(protocol, StringComparison.CurrentCultureIgnoreCase))
                {
                    // For example "SXLauncher4.2" gives "4.2", while a bare "sxlauncher" gives ""
                    // and leads to the running-instance search.
                    string protSXVersion = prot.ToLower().Replace("sxlauncher", "").Trim();

                    if (protSXVersion == "")
                    {
                        // An empty result leaves currentUsedSXVersion unchanged.
                        string bestOpenFilePath = TryToGetBestOpenInstance(modelFilePath, protocol);
                        if (bestOpenFilePath != "")
                        {
                            currentUsedSXVersion = new SimulationXVersion(bestOpenFilePath);
                        }
                    }
                    else
                    {
                        // Switching only happens when the requested version differs; a failed
                        // switch shows an error and aborts with null.
                        if (currentUsedSXVersion.SXVersion != protSXVersion)
                        {
                            if (!TrySwitchVersion(protSXVersion))
                            {
                                MessageBox.Show(String.Format(Resources.NoRecommendedVersionError, protSXVersion, "\n\n"),
                                Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return null;
                            }
                        }
                    }

                    // Returns an empty list unless the part after the prefix starts with
                    // "samples/" or "//samples/".
                    modelFilePaths = GetSamplesPathForSXVersion(modelFilePath, protocol, currentUsedSXVersion.SXVersion, currentUsedSXVersion.Company);
                }
            }

            // No sample path resolved: use the given path
            if (modelFilePaths.Count == 0)
            {
                // The given string itself, unchanged, becomes the only candidate.
                modelFilePaths.Add(modelFilePath);
            }

            bool foundModel = false;

            // Every existing candidate is opened, not just the first; the instance found or
            // started for the first file is reused for the rest.
            foreach (var checkFilePath in modelFilePaths)
            {
                if (File.Exists(checkFilePath))
                {
                    // If there is no instance yet, look for a running one
                    if (instance == null)
                    {
                        // With no path argument, this matches against the current version's
                        // executable.
                        instance = FindInstanceByPath(currentUsedSXVersion.ProgID);
                    }

                    // Open the file in the running instance
                    if (instance != null)
                    {
                        instance.Documents.Open(checkFilePath);
                    }
                    else
                    {
                        // Else start the SimulationX.exe
                        instance = FindInstanceByProcess(StartInstance(checkFilePath), 60);
                    }

                    // Set for any existing file, even if no instance could be obtained for it.
                    foundModel = true;
                }
            }

            if (!foundModel)
            {
                // All tried paths are joined with blank lines for the error message.
                modelFilePath = string.Join("\n\n", modelFilePaths);
                MessageBox.Show(String.Format(Resources.NoModelError, modelFilePath, currentUsedSXVersion.SXVersion, "\n\n"),
                Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return instance;
        }

        private List<string> GetSamplesPathForSXVersion(string modelFilePath, string protocol, string sxVersion, string company)
        {
            var paths = new List<string>();

            // Backslashes are normalised before cutting the prefix, so "sxlauncher:\\samples\x"
            // becomes "//samples/x".
            modelFilePath = modelFilePath.Replace("\\", "/");
            modelFilePath = modelFilePath.Substring(protocol.Length);

            if (modelFilePath.StartsWith("//samples/", StringComparison.CurrentCultureIgnoreCase) || modelFilePath.StartsWith("samples/", StringComparison.CurrentCultureIgnoreCase))
            {
                // Removes every "//", turning "//samples/A/B.sxdrwz" into "samples/A/B.sxdrwz".
                modelFilePath = modelFilePath.Replace("//", "");
                paths = ModifyModelFilePath(modelFilePath, sxVersion, company);
            }

            return paths;
        }

        /// Creates an absolute file path to the model file, that should be open
        /// Initially the passed URI is absolute like sxlauncher:samples/SXModelingLibrary/SXSolar/SXSolar.sxdrwz
        /// Then we need to modify this to an absolute path like C:/Users/Public/Documents/SimulationX 4.2 Samples/SXModelingLibrary/SXSolar/SXSolar.sxdrwz
        private List<string> ModifyModelFilePath(string modelFilePath, string versionText, string company)
        {
            var listValues = new List<string>();
            // Reads the "Samples" value from HKCU under the company and version key.
            var pathValue = InstalledVersion.TryGetStringValue(UserRoot, $@"SOFTWARE\{company}\SimulationX {versionText}\Directories", "Samples");

            // Fallback
            if (String.IsNullOrEmpty(pathValue))
            {
                pathValue = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), $@"SimulationX {versionText}\Samples");
            }

            // The value may list several directories separated by ';' or ','; each one yields a
            // candidate path.
            if (pathValue.Contains(";") || pathValue.Contains(","))
            {
                listValues = pathValue.Split(';', ',').ToList();
            }
            else
            {
                listValues.Add(pathValue);
            }

            List<string> paths = new List<string>();
            foreach (var path in listValues)
            {
                // Cutting "samples" leaves the leading '/', which serves as the separator after
                // the trimmed directory; no separator is added here.
                var modPath = path.Trim() + modelFilePath.Substring("samples".Length);
                paths.Add(modPath);
            }

            return paths;
        }

        /// <summary>
        /// Trys to get the instance with the best version if the version number is not specified on the URI
        /// </summary>
        /// <param name="modelFilePath"></param>
        /// <param name="protocol"></param>
        /// <returns></returns>
        private string TryToGetBestOpenInstance(string modelFilePath, string protocol)
        {
            string bestOpenFilePath = "";
            bool foundInstance = false;

            // Scans from the last version backwards and stops at the first running instance that
            // has the sample file; returns "" when none is found.
            for (int i = (sxVersions.Count - 1); i > -1 && !foundInstance; i--)
            {
                // Matches by that version's executable, not the current one.
                var instance = FindInstanceByPath(sxVersions[i].ProgID, sxVersions[i].FilePath);
                // Found instance with best version
                if (instance != null)
                {
                    var sampleFilePaths = GetSamplesPathForSXVersion(modelFilePath, protocol, sxVersions[i].SXVersion, sxVersions[i].Company);
                    foreach (var checkPath in sampleFilePaths)
                    {
                        // if model file exists
                        if (File.Exists(checkPath))
                        {
                            bestOpenFilePath = sxVersions[i].FilePath;
                            foundInstance = true;
                            break;
                        }
                    }
                }
            }

            return bestOpenFilePath;
        }

        /// <summary>
        /// On a 64-bit OS, HKCU is opened in the 64-bit registry view, so a 32-bit process reads
        /// the same keys as 64-bit SimulationX.
        /// </summary>
        private static readonly RegistryKey UserRoot = Environment.Is64BitOperatingSystem
            ? RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64)
            : RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Default);

        #region Process

        private Process StartInstance(string modelFilePath)
        {
            // Any surrounding quotes are stripped and the path is re-quoted, so a path with spaces
            // is passed as one argument.
            return Process.Start(currentUsedSXVersion.FilePath, "\"" + modelFilePath.Trim('"') + "\"");
        }

        private dynamic FindInstanceByProcess(Process process, int secTimeout)
        {
            // A null result from Process.Start gives null here.
            if (process == null)
                return null;

            try
            {
                dynamic instance;
                // The post-decrement allows 61 lookups with 60 one-second sleeps between them for
                // a timeout of 60; any COM exception ends the wait with null.
                while ((instance = FindInstanceByProcess(process)) == null && secTimeout-- > 0)
                    System.Threading.Thread.Sleep(1000);

                return instance;
            }
            catch
            {
                return null;
            }
        }

        private dynamic FindInstanceByProcess(Process process)
        {
            foreach (dynamic instance in EnumerateInstances(currentUsedSXVersion.ProgID))
            {
                // Maps the instance window to its owning process id for comparison with the
                // started process.
                GetWindowThreadProcessId((IntPtr)instance.Hwnd, out int pid);
                if (process.Id == pid)
                    return instance;
            }

            return null;
        }
        #endregion

        private dynamic FindInstanceByPath(Guid progID, string filePath = "")
        {
            // An empty path stands for the current version's executable.
            if (filePath == "")
            {
                filePath = currentUsedSXVersion.FilePath;
            }

            foreach (dynamic instance in EnumerateInstances(progID))
            {
                // FullName is compared with the executable path, ignoring case.
                if (string.Equals(instance.FullName, filePath, StringComparison.OrdinalIgnoreCase))
                    return instance;
            }
            return null;
        }

        private bool TrySwitchVersion(string switchToVersion)
        {
            bool correctVersion = false;
            foreach (InstalledVersion iV in InstalledVersion.InstalledAndUserDefinedVersions)
            {
                FileVersionInfo vI = FileVersionInfo.GetVersionInfo(iV.FilePath);
                string sxVersion = "";
                // For a 4-character text with no dot, or a 6-character text whose sixth character
                // is a dot, the full ProductVersion is compared; otherwise "major.minor" is
                // compared.
                if ((switchToVersion.Length == 4 && !switchToVersion.Contains(".")) || (switchToVersion.Length == 6 && switchToVersion.Substring(5, 1) == "."))
                {
                    sxVersion = vI.ProductVersion;
                }
                else
                {
                    // For example, major 4 and minor 2 give "4.2", matching a URI version "4.2".
                    sxVersion = vI.ProductMajorPart.ToString() + "." + vI.ProductMinorPart.ToString();
                }

                // Requires exact string equality; the first matching installation wins, and later
                // ones are not checked.
                if (sxVersion == switchToVersion)
                {
                    currentUsedSXVersion = new SimulationXVersion(iV.FilePath);
                    correctVersion = true;
                    break;
                }
            }

            return correctVersion;
        }

        #region RunnungObject Table
        [DllImport("ole32.dll")]
        private static extern void CreateBindCtx(int reserved, out System.Runtime.InteropServices.ComTypes.IBindCtx ppbc);

        [DllImport("ole32.dll")]
        private static extern int GetRunningObjectTable(int reserved, out System.Runtime.InteropServices.ComTypes.IRunningObjectTable prot);

        /// <summary>
        /// A lazy iterator: the ROT is queried each time it is enumerated. It yields the registered
        /// object of every entry whose moniker display name is "!" plus the GUID in braces, and
        /// nothing if the ROT cannot be obtained.
        /// </summary>
        public IEnumerable<object> EnumerateInstances(Guid progID)
        {
            System.Runtime.InteropServices.ComTypes.IRunningObjectTable rot;
            if (GetRunningObjectTable(0, out rot) != S_OK)
                yield break;

            System.Runtime.InteropServices.ComTypes.IBindCtx bindCtx;
            CreateBindCtx(0, out bindCtx);
            System.Runtime.InteropServices.ComTypes.IEnumMoniker enumMoniker;
            rot.EnumRunning(out enumMoniker);

            System.Runtime.InteropServices.ComTypes.IMoniker[] monikers = new System.Runtime.InteropServices.ComTypes.IMoniker[1];
            // Fetches one moniker per call until the enumerator stops returning S_OK.
            while (enumMoniker.Next(monikers.Length, monikers, IntPtr.Zero) == S_OK)
            {
                string displayName;
                monikers[0].GetDisplayName(bindCtx, null, out displayName);
                if (string.Equals(displayName, "!" + progID.ToString("B"), StringComparison.OrdinalIgnoreCase))
                {
                    object obj;
                    rot.GetObject(monikers[0], out obj);
                    yield return obj;
                }
            }
        }

        /// <summary>
        /// S_OK is the COM success HRESULT, 0.
        /// </summary>
        private static readonly uint S_OK = 0;
        #endregion

        #region WinApi

        /// <summary>
        /// SW_SHOW is the ShowWindow command that activates and displays the window at its current
        /// size and position.
        /// </summary>
        private static readonly uint SW_SHOW = 5;

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, uint windowStyle);

        [DllImport("user32.dll")]
        private static extern bool BringWindowToTop(IntPtr hWnd);

        /// <summary>
        /// Shows the window first, then raises it to the top of the Z order.
        /// </summary>
        private static void ShowInstance(IntPtr hWnd)
        {
            ShowWindow(hWnd, SW_SHOW);
            BringWindowToTop(hWnd);
        }

        [DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);
        #endregion
    }
}
