/*
 * Finds which release of the simulation program is running and fetches its COM automation object.
 * GetRunningSimXVersion matches running processes by executable name and maps the file's product
 * version onto EnumSimXVersion. TryGetRunningSimXApplication turns that value back into a ProgID
 * built from the member's name and asks the running object table for it. Both methods therefore
 * depend on the enum's names and consecutive values.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;

namespace AddInCommons
{
    /// <summary>
    /// Values must stay consecutive after SimX36 and after SimulationX40, because versions are
    /// computed by adding to those members. Names must stay unchanged, because they are used to
    /// build ProgIDs.
    /// </summary>
    public enum EnumSimXVersion : int
    {
        None,                // 0
        SimX36,              // 1
        SimX37,              // 2
        SimX38,              // 3
        SimX39,              // 4
        SimulationX40,       // 5
        SimulationX41,       // 6
        SimulationX42,       // 7
        SimulationX43,       // 8
        SimulationX44,       // 9
        SimulationX45,       // 10
        SimulationX46,       // 11
        SimulationX47,       // 12
        SimulationX2026,     // 13
    }  /* EnumSimXVersion */

    public static class SimXCOMHelper
    {

        public static EnumSimXVersion GetRunningSimXVersion()
        {
            var query = "SELECT ProcessId, ExecutablePath, Name FROM Win32_Process";

            using (var search = new ManagementObjectSearcher(query))
            using (var collection = search.Get())
            {
                // WMI supplies the executable path, and the join on process id keeps only
                // processes present in both snapshots.
                var processes = Process.GetProcesses()
                                       .Join(collection.Cast<ManagementObject>(),
                                             process => (UInt32)process.Id,
                                             mo => (UInt32)mo["ProcessId"],
                                             (process, mo) => new
                                             {
                                                 Path = (string)mo["ExecutablePath"],
                                                 Name = (string)mo["Name"],
                                             });
                foreach (var process in processes)
                {
                    // Processes whose path WMI did not report are skipped.
                    if (process.Path == null) continue;
                    if (String.Equals(process.Name, "simx.exe", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var versionInfo = FileVersionInfo.GetVersionInfo(process.Path);
                        if (versionInfo == null) continue;
                        switch (versionInfo.ProductMajorPart)
                        {
                            case 3:
                                // Major 3 counts from minor 6. Product version 3.8 gives SimX36 +
                                // 2, which is SimX38 (3). Other majors fall through, and the loop
                                // goes on.
                                return EnumSimXVersion.SimX36 + (versionInfo.ProductMinorPart - 6);
                        }
                    }
                    else if (String.Equals(process.Name, "SimulationX.exe", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var versionInfo = FileVersionInfo.GetVersionInfo(process.Path);
                        if (versionInfo == null) continue;
                        switch (versionInfo.ProductMajorPart)
                        {
                            case 4:
                                // For example, version 4.3 gives SimulationX40 + 3, which is
                                // SimulationX43 (8). The first matching process decides the
                                // result.
                                return EnumSimXVersion.SimulationX40 + versionInfo.ProductMinorPart;
                        }
                    }
                }
            }
            return EnumSimXVersion.None;
        }

        public static object TryGetRunningSimXApplication(EnumSimXVersion version)
        {
            if (version == EnumSimXVersion.None) return null;

            // GetActiveObject throws when no object with that ProgID is registered as running. Any
            // exception is swallowed, so the caller gets null instead.
            try
            {
                // Names starting with "SimX" take the first prefix. "SimulationX43" has 13
                // characters and takes the second prefix, and "SimulationX2026" has 15 and takes
                // the third.
                string fullName = version.ToString();
                if (fullName.StartsWith("SimX"))
                {
                    return Marshal.GetActiveObject("iti." + fullName);
                }
                else if (fullName.StartsWith("SimulationX") && fullName.Length < 15)
                {
                    return Marshal.GetActiveObject("ESI." + fullName);
                }
                else if (fullName.StartsWith("SimulationX") && fullName.Length == 15)
                {
                    return Marshal.GetActiveObject("KEYSIGHT." + fullName);
                }
            }
            catch { /* ignore */ }

            return null;
        }

    }  /* class SimXCOMHelper */

}
