using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Keysight.SimulationX.ExecutableModelCoordinator.DataHandling
{
    /// <summary>
    /// Reads the variants from the folder of an exported model: parameters.txt (a header line,
    /// then one tab-separated row of values per variant) and solversettings.txt ("key = value"
    /// lines, of which tStop is used).
    /// </summary>
    public class DataManager
    {
        private List<Variant> variants = new List<Variant>();

        public string ErrorText { get; private set; } = string.Empty;
        public bool HasDatas { get { return variants.Count > 0; } }

        public DataManager(string dataDirectory)
        {
            string parameterPath = Path.Combine(dataDirectory ?? "", "parameters.txt");
            string settingsPath = Path.Combine(dataDirectory ?? "", "solversettings.txt");
            if (!Directory.Exists(dataDirectory))
            {
                ErrorText = "Data folder not found: " + dataDirectory;
                return;
            }
            if (!File.Exists(parameterPath) || !File.Exists(settingsPath))
            {
                ErrorText = "parameters.txt or solversettings.txt missing in " + dataDirectory;
                return;
            }

            double tStop = 0;
            foreach (string line in File.ReadAllLines(settingsPath))
            {
                string[] keyValue = line.Split('=');
                if (keyValue.Length == 2 && keyValue[0].Trim() == "tStop")
                {
                    double.TryParse(keyValue[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out tStop);
                }
            }

            string[] lines = File.ReadAllLines(parameterPath);
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length > 0)
                {
                    variants.Add(new Variant(variants.Count + 1, lines[0], lines[i], tStop));
                }
            }
        }

        public List<Variant> GetData()
        {
            return variants;
        }
    }
}
