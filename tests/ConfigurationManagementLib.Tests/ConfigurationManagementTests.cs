/*
 * Tests Store, CleanUp, Load and Compare of ConfigurationManagementActions, and ReadXML, against a
 * registry key under the current user and a folder tree that each test gets to itself. The
 * constructor seeds the key with String, DWord and Binary values, a toolbar key and a Running key.
 * It also seeds Settings and AppData with files, of which the backup is expected to keep only
 * some. Each fact then runs the actions in order, typically Store first, since the others read the
 * zip that Store writes. Dispose removes the key and the folder again, zip included.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ConfigurationManagementLib;
using Microsoft.Win32;
using Xunit;

namespace ConfigurationManagementLib.Tests
{
    public class ConfigurationManagementTests : IDisposable
    {
        // the test host runs with HOME and MONO_REGISTRY_PATH in a temporary folder (test.runsettings)
        static readonly string Home = Path.Combine(Path.GetTempPath(), "ConfigurationManagementLib.Tests.home");

        /// <summary>
        /// xUnit builds a new instance for each fact, so the new GUIDs here give every test its own
        /// folder and registry key.
        /// </summary>
        readonly string root = Path.Combine(Home, Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Path relative to HKEY_CURRENT_USER, passed as the application key to every action.
        /// </summary>
        readonly string appRoot = @"Software\TestVendor\App" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// The zip lies inside root, so deleting root in Dispose also removes the backup.
        /// </summary>
        string Settings => Path.Combine(root, "Settings");
        string AppData => Path.Combine(root, "AppData");
        string Zip => Path.Combine(root, "backup.zip");

        public ConfigurationManagementTests()
        {
            Directory.CreateDirectory(Settings);
            Directory.CreateDirectory(AppData);
            using (var key = Registry.CurrentUser.CreateSubKey(appRoot))
            {
                // A nested key with one value of each kind, so the round trip checks that kinds
                // survive, e.g. Width comes back as the int 640 and Layout as the bytes 1, 2, 3.
                using (var general = key.CreateSubKey(@"General\Window"))
                {
                    general.SetValue("Title", "main", RegistryValueKind.String);
                    general.SetValue("Width", 640, RegistryValueKind.DWord);
                    general.SetValue("Layout", new byte[] { 1, 2, 3 }, RegistryValueKind.Binary);
                }
                // The Compare test expects changes under this key to go unreported.
                using (var toolbar = key.CreateSubKey("BCGToolbarParameters"))
                    toolbar.SetValue("CommandsUsage", "a", RegistryValueKind.String);
                // The backup is expected to leave this key out, and Load not to restore it.
                using (var running = key.CreateSubKey("Running"))
                    running.SetValue("Pid", "42", RegistryValueKind.String);
            }
            File.WriteAllText(Path.Combine(Settings, "favorites.xml"), "<favorites/>");
            File.WriteAllText(Path.Combine(Settings, "colors.rsx"), "rsx");
            // Its extension is not one the backup keeps, so it must not come back after Load.
            File.WriteAllText(Path.Combine(Settings, "other.txt"), "not stored");
            File.WriteAllText(Path.Combine(AppData, "userSettings.mo"), "package UserSettings end UserSettings;");
        }

        public void Dispose()
        {
            // The false argument avoids an exception when the test has already deleted the key
            // itself.
            Registry.CurrentUser.DeleteSubKeyTree(appRoot, false);
            Directory.Delete(root, true);
        }

        [Fact]
        public void StoreCleanUpLoadRestoresRegistryAndSettingsFiles()
        {
            Assert.True(ConfigurationManagementActions.Store(Zip, appRoot, Settings, AppData));
            using (var zip = ZipFile.OpenRead(Zip))
            {
                // The ordinal sort fixes the order, because upper-case "AppData" and "Settings"
                // sort before lower-case "registry.xml".
                Assert.Equal(new[] { @"AppData\userSettings.mo", @"Settings\colors.rsx", @"Settings\favorites.xml", "registry.xml" },
                    zip.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
                using (var xml = new StreamReader(zip.GetEntry("registry.xml").Open()))
                    Assert.DoesNotContain("name=\"running\"", xml.ReadToEnd().ToLowerInvariant());
            }

            // CleanUp is expected to empty the application key but keep it, since OpenSubKey must
            // still return it.
            Assert.True(ConfigurationManagementActions.CleanUp(appRoot));
            using (var key = Registry.CurrentUser.OpenSubKey(appRoot))
                Assert.Empty(key.GetSubKeyNames());
            // Both folders' files are removed, so Load has to recreate them from the zip.
            Directory.Delete(Settings, true);
            File.Delete(Path.Combine(AppData, "userSettings.mo"));

            Assert.True(ConfigurationManagementActions.Load(Zip, appRoot, Settings, AppData));

            using (var window = Registry.CurrentUser.OpenSubKey(appRoot + @"\General\Window"))
            {
                Assert.Equal("main", window.GetValue("Title"));
                Assert.Equal(640, window.GetValue("Width"));
                Assert.Equal(new byte[] { 1, 2, 3 }, window.GetValue("Layout"));
            }
            using (var key = Registry.CurrentUser.OpenSubKey(appRoot))
                Assert.DoesNotContain("Running", key.GetSubKeyNames(), StringComparer.OrdinalIgnoreCase);
            Assert.Equal("<favorites/>", File.ReadAllText(Path.Combine(Settings, "favorites.xml")));
            Assert.Equal("rsx", File.ReadAllText(Path.Combine(Settings, "colors.rsx")));
            Assert.False(File.Exists(Path.Combine(Settings, "other.txt")));
            Assert.Equal("package UserSettings end UserSettings;", File.ReadAllText(Path.Combine(AppData, "userSettings.mo")));
        }

        [Fact]
        public void CompareReportsChangedValuesAndFilesButNotExcludedEntries()
        {
            Assert.True(ConfigurationManagementActions.Store(Zip, appRoot, Settings, AppData));
            // Compare directly after Store yields the empty string when nothing differs.
            Assert.Equal("", ConfigurationManagementActions.Compare(Zip, appRoot, Settings, AppData));

            using (var window = Registry.CurrentUser.OpenSubKey(appRoot + @"\General\Window", true))
            {
                window.SetValue("Title", "changed", RegistryValueKind.String);
                window.SetValue("Layout", new byte[] { 9 }, RegistryValueKind.Binary);
            }
            using (var toolbar = Registry.CurrentUser.OpenSubKey(appRoot + @"\BCGToolbarParameters", true))
                toolbar.SetValue("CommandsUsage", "b", RegistryValueKind.String);
            File.WriteAllText(Path.Combine(Settings, "favorites.xml"), "<favorites><f/></favorites>");
            File.Delete(Path.Combine(Settings, "colors.rsx"));

            string report = ConfigurationManagementActions.Compare(Zip, appRoot, Settings, AppData);

            // Mono's registry gives key names in lower case
            Assert.Contains(@"\general\window\\title:" + "\n\tmain\n\tchanged", report.ToLowerInvariant());
            // Binary values are reported by name with a "(binary)" tag rather than by content.
            Assert.Contains(@"\general\window\\layout (binary)", report.ToLowerInvariant());
            Assert.DoesNotContain("CommandsUsage", report);
            Assert.Contains("Files are different: " + Settings + @"\favorites.xml", report);
            Assert.Contains("File does not exist: " + Settings + @"\colors.rsx", report);
            // AppData was left unchanged, so its file must not appear.
            Assert.DoesNotContain("userSettings", report);
        }

        [Fact]
        public void CompareWithoutTheApplicationKeyReportsItAndReleasesTheBackup()
        {
            Assert.True(ConfigurationManagementActions.Store(Zip, appRoot, Settings, AppData));
            // This overload throws when the key is missing; here it still exists.
            Registry.CurrentUser.DeleteSubKeyTree(appRoot);

            Assert.Contains("Registry key does not exist: " + appRoot, ConfigurationManagementActions.Compare(Zip, appRoot, Settings, AppData));

            // Opening with FileShare.None throws if Compare still holds the zip open, which would
            // fail the test.
            using (new FileStream(Zip, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
        }

        [Fact]
        public void LoadSkipsARunningKeyStoredInLowerCase()
        {
            // a zip stored under Mono before the fix holds the key as "running"
            string xml = "<Registry><Keys><Key name=\"running\"><Values><Value name=\"Pid\" kind=\"String\" value=\"42\" /></Values></Key></Keys></Registry>";
            using (var key = Registry.CurrentUser.CreateSubKey(appRoot + @"\Restored"))
            {
                // ReadXML writes the stream's keys under the given key; a key named "running" must
                // be skipped even in lower case.
                ConfigurationManagementUtility.ReadXML(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)), key);
                Assert.Empty(key.GetSubKeyNames());
            }
        }

        [Fact]
        public void StoreWritesNothingWhenTheKeyHasNoSubkeys()
        {
            Assert.True(ConfigurationManagementActions.CleanUp(appRoot));
            // With no subkeys after CleanUp, Store returns false and creates no zip.
            Assert.False(ConfigurationManagementActions.Store(Zip, appRoot, Settings, AppData));
            Assert.False(File.Exists(Zip));
        }
    }
}
