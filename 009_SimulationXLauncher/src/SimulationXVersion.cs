/*
 * Reads the version resource of the executable at a given path and derives three things from it: a
 * version string, a company name and a COM class ID. The class ID is looked up from a ProgID whose
 * prefix and suffix depend on the product version. The return code of CLSIDFromProgID is not
 * checked.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SimulationXLauncher
{
    class SimulationXVersion
    {
        [DllImport("ole32.dll")]
        static extern int CLSIDFromProgID([MarshalAs(UnmanagedType.LPWStr)] string lpszProgID, out Guid guid);

        public SimulationXVersion(string filePath)
        {
            this.FilePath = filePath;
            this.SXVersion = "";
            var version = FileVersionInfo.GetVersionInfo(filePath);
            this.Company = version.CompanyName ?? "";
            // Example: version 4.8 takes this branch and uses the full ProductVersion string.
            // Version 4.7 falls to the next branch, giving "ESI.SimulationX47".
            if (version.ProductMajorPart > 4 || (version.ProductMajorPart == 4 && version.ProductMinorPart > 7))
            {
                CLSIDFromProgID("Keysight.SimulationX" + version.ProductVersion, out this.progID);
                this.SXVersion = version.ProductVersion;
            }
            else if (version.ProductMajorPart == 4 && version.ProductMinorPart <= 7)
            {
                CLSIDFromProgID(string.Format("ESI.SimulationX{0}{1}", version.ProductMajorPart, version.ProductMinorPart), out this.progID);
            }
            else if (version.ProductMajorPart < 4)
            {
                CLSIDFromProgID(string.Format("Iti.SimX{0}{1}", version.ProductMajorPart, version.ProductMinorPart), out this.progID);
            }

            // Covers the older branches, and also an empty ProductVersion. For example, 4.5
            // becomes "4.5".
            if (String.IsNullOrEmpty(this.SXVersion))
            {
                this.SXVersion = version.ProductMajorPart.ToString() + "." + version.ProductMinorPart.ToString();
            }
        }

        Guid progID;

        public Guid ProgID
        {
            get
            {
                return this.progID;
            }
        }

        public string FilePath { get; private set; }
        public string SXVersion { get; private set; }

        string company = "";

        public string Company
        {
            get
            {
                return this.company;
            }
            private set
            {
                // Any company name beginning with "Keysight", in any case, is stored as exactly
                // "Keysight".
                if (value.StartsWith("Keysight", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.company = "Keysight";
                    return;
                }

                this.company = value;
            }
        }
    }
}
