/*
 * Detects which version of the simulation application is running and fetches its COM automation
 * object. GetRunningSimXVersion matches running processes against WMI process records to read each
 * executable's path, then maps the file's product version onto EnumSimXVersion by arithmetic on
 * enum positions. TryGetRunningSimXApplication turns an enum value back into a ProgID and asks the
 * running object table for it, so the two are normally called in that order.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Management;

namespace AddInCommons
{
    public static class SimXCOMHelper
    {
        public static EnumSimXVersion GetRunningSimXVersion()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT ProcessId, ExecutablePath, Name FROM Win32_Process"))
            using (var collection = searcher.Get())
            {
                // Joins the local process list with the WMI rows on process id; only processes
                // present in both yield an entry, and the first one that passes the checks below
                // decides the result.
                foreach (var entry in Process.GetProcesses().Join(collection.Cast<ManagementObject>(),
                    process => (uint)process.Id,
                    mo => (uint)mo["ProcessId"],
                    (process, mo) => new { Path = (string)mo["ExecutablePath"], Name = (string)mo["Name"] }))
                {
                    // Path can be null for processes whose executable WMI cannot report; those are
                    // skipped before any file access.
                    if (entry.Path == null) continue;
                    if (string.Equals(entry.Name, "simx.exe", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var version = FileVersionInfo.GetVersionInfo(entry.Path);
                        if (version == null || version.ProductMajorPart != 3)
                            continue;

                        // Relies on SimX36 to SimX39 being consecutive in the enum: product
                        // version 3.8 gives SimX36 + 2 = SimX38.
                        return EnumSimXVersion.SimX36 + (version.ProductMinorPart - 6);
                    }
                    if (string.Equals(entry.Name, "SimulationX.exe", StringComparison.InvariantCultureIgnoreCase))
                    {
                        var version = FileVersionInfo.GetVersionInfo(entry.Path);
                        if (version == null || version.ProductMajorPart != 4)
                            continue;

                        // Version 4.3 gives SimulationX40 + 3 = SimulationX43.
                        return EnumSimXVersion.SimulationX40 + version.ProductMinorPart;
                    }
                }
            }

            // Reached when no process matched one of the two executable names with the expected
            // major version.
            return EnumSimXVersion.None;
        }

        public static object TryGetRunningSimXApplication(EnumSimXVersion version)
        {
            try
            {
                // The enum member's name selects the ProgID prefix; None matches no branch and
                // falls through to null.
                var id = version.ToString();
                if (id.StartsWith("SimX")) //SimX
                    return Marshal.GetActiveObject("iti." + id);

                // Names shorter than 15 characters are the two-digit members such as
                // SimulationX40, which has 13.
                if (id.StartsWith("SimulationX") && id.Length < 15)//SimulationX
                    return Marshal.GetActiveObject("ESI." + id);

                // Only the four-digit member SimulationX2026 has length 15, and it gets a
                // different prefix.
                if (id.StartsWith("SimulationX") && id.Length == 15)//SimulationX
                    return Marshal.GetActiveObject("KEYSIGHT." + id);
            }
            catch { }

            // Also returned when GetActiveObject throws, for example when nothing is registered
            // under that ProgID, because the catch swallows every exception.
            return null;
        }
    }

    /// <summary>
    /// Member order matters: GetRunningSimXVersion computes values by adding minor version numbers
    /// to SimX36 and SimulationX40.
    /// </summary>
    public enum EnumSimXVersion
    {
        None,
        SimX36,
        SimX37,
        SimX38,
        SimX39,
        SimulationX40,
        SimulationX41,
        SimulationX42,
        SimulationX43,
        SimulationX44,
        SimulationX45,
        SimulationX46,
        SimulationX47,
        SimulationX2026,
    }
}
