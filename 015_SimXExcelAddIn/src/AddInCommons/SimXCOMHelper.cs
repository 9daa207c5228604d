/*
 * Finds a running SimulationX instance and gets its COM automation object. GetRunningSimXVersion
 * maps the first matching process's file version to an EnumSimXVersion member.
 * TryGetRunningSimXApplication turns such a member into a ProgID for the running-object lookup,
 * and returns null when nothing is found.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;

namespace AddInCommons
{
    public static class SimXCOMHelper
    {
        public static EnumSimXVersion GetRunningSimXVersion()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT ProcessId, ExecutablePath, Name FROM Win32_Process"))
            using (var results = searcher.Get())
            {
                // WMI rows are joined with the managed process list by process ID to get each
                // executable's path. A process present in only one of the two snapshots drops out,
                // and the first match in enumeration order wins.
                foreach (var item in Process.GetProcesses().Join(results.Cast<ManagementObject>()
                    , process => (uint)process.Id
                    , mo => (uint)mo["ProcessId"]
                    , (process, mo) => new { Path = (string)mo["ExecutablePath"], Name = (string)mo["Name"] }))
                {
                    // ExecutablePath is null for processes whose path WMI cannot read, so those
                    // are skipped.
                    if (item.Path == null) continue;
                    if (string.Equals(item.Name, "simx.exe", StringComparison.InvariantCultureIgnoreCase)) // v3.x
                    {
                        var fileVersion = FileVersionInfo.GetVersionInfo(item.Path);
                        if (fileVersion != null && fileVersion.ProductMajorPart == 3)
                        {
                            // Steps from SimX36 by the minor part, so 3.7 gives the member one
                            // after SimX36.
                            return EnumSimXVersion.SimX36 + (fileVersion.ProductMinorPart - 6);
                        }
                    }
                    else if (string.Equals(item.Name, "SimulationX.exe", StringComparison.InvariantCultureIgnoreCase)) // v4.x
                    {
                        var fileVersion = FileVersionInfo.GetVersionInfo(item.Path);
                        if (fileVersion != null && fileVersion.ProductMajorPart == 4)
                        {
                            // Offsets from SimulationX40 by the minor part, so 4.2 gives the
                            // member two after it.
                            return EnumSimXVersion.SimulationX40 + fileVersion.ProductMinorPart;
                        }
                    }
                }
            }

            return EnumSimXVersion.None;
        }

        public static object TryGetRunningSimXApplication(EnumSimXVersion version)
        {
            try
            {
                // The ProgID prefix is chosen from the enum member's name. None, or any name
                // matching no rule, falls through to null.
                string simXComString = version.ToString();

                if (simXComString.StartsWith("SimX"))
                {
                    return Marshal.GetActiveObject($"iti.{simXComString}");
                }

                // Names shorter than 15 characters, such as SimulationX40 with 13, take the second
                // prefix. Names of exactly 15 characters take the third.
                if (simXComString.StartsWith("SimulationX") && simXComString.Length < 15) // v4.0 - 4.9
                {
                    return Marshal.GetActiveObject($"ESI.{simXComString}");
                }

                if (simXComString.StartsWith("SimulationX") && simXComString.Length == 15) // v4.10 -
                {
                    return Marshal.GetActiveObject($"KEYSIGHT.{simXComString}");
                }
            }
            catch { } // No SimX application is running

            // GetActiveObject throws when no matching object is registered as running, and that
            // exception is swallowed. So null means either nothing is running or the version
            // matched no rule.
            return null;
        }
    }
}
