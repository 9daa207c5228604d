/*
 * Finds launchable installs of the simulator by probing fixed registry keys under
 * HKEY_LOCAL_MACHINE in both the native and 32-bit views. It then adds executables the user picked
 * by hand, which are stored in the user settings as one semicolon-separated string. A registry
 * candidate is kept only when its install directory and its executable both exist, and each kept
 * entry becomes an InstalledVersion built by one of the Create factories. The settings dialog
 * fills its version list from InstalledAndUserDefinedVersions and writes the user-defined paths
 * back in the same ';' format. Enumeration is lazy, so the registry and the disk are read again
 * each time a caller iterates.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq;

namespace SimulationXLauncher
{
    /// <summary>
    /// Describes one launchable executable: its path, an optional platform tag and whether the user
    /// added it by hand. The properties can only be set inside this class, through the factories
    /// below.
    /// </summary>
    class InstalledVersion
    {
        public static string GetExecutableFilePath(string installDir)
        {
            return GetExecutableFilePath(installDir, false);
        }
        /// <summary>
        /// Picks the newer executable name when the flag is set and the older name otherwise. The
        /// one-argument overload above always assumes the older name.
        /// </summary>
        public static string GetExecutableFilePath(string installDir, bool bEqualOrGreaterV4)
        {
            return Path.Combine(installDir, bEqualOrGreaterV4 ? "SimulationX.exe" : "simx.exe");
        }
        public static InstalledVersion CreateSimulationXVersion(string installDir)
        {
            return CreateSimulationXVersion(installDir, false);
        }
        public static InstalledVersion CreateSimulationXVersion(string installDir, bool bEqualOrGreaterV4)
        {
            return new InstalledVersion
            {
                FilePath = GetExecutableFilePath(installDir, bEqualOrGreaterV4),
            };
        }
        public static InstalledVersion CreateSimulationX64Version(string installDir)
        {
            return CreateSimulationX64Version(installDir, false);
        }
        /// <summary>
        /// Works like the 32-bit factory but tags the entry "x64", which ToString appends to the
        /// display text.
        /// </summary>
        public static InstalledVersion CreateSimulationX64Version(string installDir, bool bEqualOrGreaterV4)
        {
            return new InstalledVersion
            {
                FilePath = GetExecutableFilePath(installDir, bEqualOrGreaterV4),
                Platform = "x64",
            };
        }
        /// <summary>
        /// Keeps the chosen path as given and does not check that it exists. ToString then shows
        /// this path instead of reading version info.
        /// </summary>
        public static InstalledVersion CreateUserDefinedVersion(string fileName)
        {
            return new InstalledVersion
            {
                FilePath = fileName,
                IsUserDefined = true,
            };
        }
        public string FilePath { get; private set; }
        public string Platform { get; private set; }
        public bool IsUserDefined { get; private set; }
        /// <summary>
        /// Supplies the text shown in the combo box. User entries show their path, while registry
        /// entries read the product name and version from the executable's version resource. That
        /// read throws if the file has vanished since enumeration. Platform is null for 32-bit
        /// entries, so their text ends with a trailing space.
        /// </summary>
        public override string ToString()
        {
            if (IsUserDefined)
                return FilePath;

            var vi = FileVersionInfo.GetVersionInfo(FilePath);
            return vi.ProductName + " " + vi.ProductVersion + " " + Platform;
        }
        public static IEnumerable<InstalledVersion> InstalledAndUserDefinedVersions
        {
            get
            {
                // Registry installs come first and user entries after them, which fixes the combo
                // box order and so which item the dialog falls back to.
                return InstalledVersions.Concat(UserDefinedVersions);
            }
        }
        public static IEnumerable<InstalledVersion> UserDefinedVersions
        {
            get
            {
                // An unset or empty setting yields nothing rather than one empty path.
                if (String.IsNullOrEmpty(Settings.Default.UserDefinedVersions))
                    yield break;

                // Entries whose file no longer exists are skipped, and so are empty pieces left by
                // doubled or trailing separators. Skipped entries vanish from the list.
                foreach (var fn in Settings.Default.UserDefinedVersions.Split(';'))
                {
                    if (File.Exists(fn))
                        yield return CreateUserDefinedVersion(fn);
                }
            }
        }
        public static IEnumerable<InstalledVersion> InstalledVersions
        {
            get
            {
                // Version 3.6 is probed only in Root. InstallDir gives the 32-bit build and
                // InstallDir64 the x64 build, and both use the older executable name.
                var path = TryGetStringValue(Root, RootKeyPath3X + @"3.6\Setup", @"InstallDir");
                if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path)))
                    yield return CreateSimulationXVersion(path);

                path = TryGetStringValue(Root, RootKeyPath3X + @"3.6\Setup", @"InstallDir64");
                if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path)))
                    yield return CreateSimulationX64Version(path);

                // For 3.7, InstallDir in the 32-bit view becomes a plain entry, while InstallDir
                // in the native view is tagged x64.
                path = TryGetStringValue(Root_x86, RootKeyPath3X + @"3.7\Setup", @"InstallDir");
                if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path)))
                    yield return CreateSimulationXVersion(path);

                path = TryGetStringValue(Root, RootKeyPath3X + @"3.7\Setup", @"InstallDir");
                if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path)))
                    yield return CreateSimulationX64Version(path);

                // iterate over all known versions
                List<string> ESIVersions = new List<string> { "3.8", "3.9", "4.0", "4.1", "4.2", "4.3", "4.4", "4.5", "4.6", "4.7" };
                // Each listed version is checked first in the 32-bit view and then in the native
                // view, so a version can yield up to two entries, in list order. A new release is
                // picked up by appending its key suffix here.
                foreach (string version in ESIVersions)
                {
                    // For example, "3.9" keeps the older executable name, and "4.0" onward uses
                    // the newer one.
                    bool bEqualOrGreaterV4 = !version.StartsWith("3.");
                    path = TryGetStringValue(Root_x86, RootKeyPathESI + version + @"\Setup", @"InstallDir");
                    if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path, bEqualOrGreaterV4)))
                        yield return CreateSimulationXVersion(path, bEqualOrGreaterV4);

                    path = TryGetStringValue(Root, RootKeyPathESI + version + @"\Setup", @"InstallDir");
                    if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path, bEqualOrGreaterV4)))
                        yield return CreateSimulationX64Version(path, bEqualOrGreaterV4);
                }
                // Versions under this third key root always use the newer executable name.
                List<string> KeysightVersions = new List<string> { "2026" };
                foreach (string version in KeysightVersions)
                {
                    path = TryGetStringValue(Root_x86, RootKeyPathKeysight + version + @"\Setup", @"InstallDir");
                    if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path, true)))
                        yield return CreateSimulationXVersion(path, true);

                    path = TryGetStringValue(Root, RootKeyPathKeysight + version + @"\Setup", @"InstallDir");
                    if (!String.IsNullOrEmpty(path) && Directory.Exists(path) && File.Exists(GetExecutableFilePath(path, true)))
                        yield return CreateSimulationX64Version(path, true);
                }
            }
        }
        /// <summary>
        /// Returns null when the key is null (Root_x86 on a 32-bit OS), when the subkey is absent,
        /// or when the value is missing or not a string. Callers therefore only need an empty
        /// check. The opened subkey is disposed after the read.
        /// </summary>
        public static string TryGetStringValue(RegistryKey key, string path, string valueName)
        {
            using (var subkey = key?.OpenSubKey(path))
            {
                return subkey?.GetValue(valueName) as string;
            }
        }
        const String RootKeyPath3X = @"SOFTWARE\ZenneVan\SimulationX ";
        /// <summary>
        /// On a 64-bit OS the explicit 64-bit view lets a 32-bit launcher still read the native
        /// keys instead of being redirected.
        /// </summary>
        private static readonly RegistryKey Root = Environment.Is64BitOperatingSystem ?
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64) :
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default);
        const String RootKeyPathESI = @"SOFTWARE\ZalvoVio\SimulationX ";
        const String RootKeyPathKeysight = @"SOFTWARE\Keysight\SimulationX ";
        /// <summary>
        /// Null on a 32-bit OS, where there is no separate 32-bit view, so every lookup against it
        /// returns null.
        /// </summary>
        private static readonly RegistryKey Root_x86 = Environment.Is64BitOperatingSystem ?
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32) : null;
    }
}
