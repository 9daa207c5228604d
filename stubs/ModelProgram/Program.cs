// Stands in for the executable model program that the simulation host exports (ExportSourceCode):
// a plain program, no solver. Beside it lie parameters.txt (header "name(ident)" cells, then one
// tab-separated row of values per variant) and solversettings.txt ("key = value" lines: tStart,
// tStop, dtProtMin, threadLimit, and one "result = ident" line per recorded result, termCond last).
// For each variant row N it writes outputsN.txt: header "t [s]", "ident [-]"..., "termCond [-]",
// then rows from tStart to tStop. Result k (1-based) at time t is k * (1 + sum of the variant's
// values) * t / tStop. A parameter whose ident ends in "sleep" makes the variant wait that many
// seconds first (for timeout and cancel tries).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ModelProgram
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string parameterPath = Path.Combine(dir, "parameters.txt");
            string settingsPath = Path.Combine(dir, "solversettings.txt");
            if (!File.Exists(parameterPath) || !File.Exists(settingsPath))
            {
                Console.Error.WriteLine("parameters.txt or solversettings.txt missing in " + dir);
                return 1;
            }
            CultureInfo inv = CultureInfo.InvariantCulture;
            var settings = new Dictionary<string, string>();
            var results = new List<string>();
            foreach (string line in File.ReadAllLines(settingsPath))
            {
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                if (key == "result") results.Add(value);
                else settings[key] = value;
            }
            double tStart = Setting(settings, "tStart", 0), tStop = Setting(settings, "tStop", 1);
            double dt = Setting(settings, "dtProtMin", (tStop - tStart) / 10);
            int threads = Math.Max(1, (int)Setting(settings, "threadLimit", 1));

            string[] lines = File.ReadAllLines(parameterPath);
            string[] header = lines.Length > 0 ? lines[0].Split('\t') : new string[0];
            int sleepColumn = Array.FindIndex(header, h => h.TrimEnd(')').EndsWith("sleep"));
            var variants = lines.Skip(1).Where(l => l.Trim().Length > 0).ToList();

            int failed = 0;
            Parallel.For(0, variants.Count, new ParallelOptions { MaxDegreeOfParallelism = threads }, i =>
            {
                try
                {
                    double[] values = variants[i].Split('\t').Select(v => double.Parse(v, NumberStyles.Float, inv)).ToArray();
                    if (sleepColumn >= 0 && sleepColumn < values.Length)
                        Thread.Sleep((int)(values[sleepColumn] * 1000));
                    double sum = values.Sum();
                    var sb = new StringBuilder("t [s]");
                    foreach (string r in results) sb.Append('\t').Append(r).Append(" [-]");
                    sb.Append("\r\n");
                    for (int step = 0; ; step++)
                    {
                        double t = Math.Min(tStart + step * dt, tStop);
                        sb.Append(t.ToString(inv));
                        for (int k = 0; k < results.Count; k++)
                        {
                            double v = results[k] == "termCond" ? 0 : (k + 1) * (1 + sum) * t / tStop;
                            sb.Append('\t').Append(v.ToString(inv));
                        }
                        sb.Append("\r\n");
                        if (t >= tStop || dt <= 0) break;
                    }
                    File.WriteAllText(Path.Combine(dir, "outputs" + (i + 1) + ".txt"), sb.ToString());
                    Console.WriteLine("Variant " + (i + 1) + " done");
                }
                catch (Exception ex)
                {
                    Interlocked.Increment(ref failed);
                    Console.Error.WriteLine("Variant " + (i + 1) + " failed: " + ex.Message);
                }
            });
            return failed == 0 ? 0 : 2;
        }

        static double Setting(Dictionary<string, string> settings, string key, double fallback)
        {
            double value;
            return settings.ContainsKey(key) && double.TryParse(settings[key], NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }
    }
}
