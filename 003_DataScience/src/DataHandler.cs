using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DataScience
{
    /// <summary>
    /// One column of the fault data: its name and whether it takes part in the analysis.
    /// </summary>
    public class DataEntry
    {
        public string name;
        public bool selected = true;
        internal int column;

        public DataEntry(string name, int column)
        {
            this.name = name;
            this.column = column;
        }
    }

    /// <summary>
    /// The fault data the SRA add-in exports ("Fault Data Analytics", SRAFaultData.csv): a comma separated
    /// file whose header holds "Variant Nr.", the fault parameters (".faultOn", ".intensity") and the
    /// requirement (".rf") and monitor outputs; a failed variant holds "Failed", "Canceled" or "Skipped".
    /// </summary>
    public class DataHandler
    {
        public List<DataEntry> Requirements = new List<DataEntry>();
        public List<DataEntry> Monitors = new List<DataEntry>();
        /// <summary>Fault parameters and existing fault class columns.</summary>
        public List<DataEntry> Faults = new List<DataEntry>();
        /// <summary>Fault class columns already in the file ("... Fault Class" or ".fc"); they are in Faults too.</summary>
        public List<DataEntry> ExistFaultClass = new List<DataEntry>();
        /// <summary>Fault class of each data row (row index, class name), made by DlgAddGroup.</summary>
        public Dictionary<int, string> Groups = new Dictionary<int, string>();
        /// <summary>The data rows, one value per header column.</summary>
        public List<string[]> Values = new List<string[]>();
        public string[] Header = new string[0];
        /// <summary>The fault class is written as a column "Fault Class".</summary>
        public bool groupSelected;

        static readonly string[] markers = { "Failed", "Canceled", "Skipped" };

        public bool ReadFile(string filePath)
        {
            try
            {
                string[] lines = File.ReadAllLines(filePath).Where(l => l.Trim().Length > 0).ToArray();
                if (lines.Length == 0)
                    throw new InvalidDataException("The file " + filePath + " holds no data.");
                Requirements.Clear();
                Monitors.Clear();
                Faults.Clear();
                ExistFaultClass.Clear();
                Values.Clear();
                Header = lines[0].Split(',').Select(h => h.Trim()).ToArray();
                for (int i = 0; i < Header.Length; i++)
                {
                    string h = Header[i];
                    var entry = new DataEntry(h, i);
                    if (h == "Variant Nr.")
                        continue;
                    if (h.EndsWith("Fault Class") || h.EndsWith(".fc"))
                    {
                        ExistFaultClass.Add(entry);
                        Faults.Add(entry);
                    }
                    else if (h.EndsWith(".faultOn") || h.EndsWith(".intensity"))
                        Faults.Add(entry);
                    else if (h.EndsWith(".rf"))
                        Requirements.Add(entry);
                    else
                        Monitors.Add(entry);
                }
                for (int r = 1; r < lines.Length; r++)
                {
                    string[] row = lines[r].Split(',');
                    if (row.Length != Header.Length)
                        throw new InvalidDataException(string.Format("Line {0} has {1} values, the header {2}.", r + 1, row.Length, Header.Length));
                    Values.Add(row);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Data Science", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The faults active in a row: fault parameters whose value is not 0.
        /// </summary>
        internal IEnumerable<DataEntry> ActiveFaults(int row)
        {
            foreach (DataEntry e in Faults.Except(ExistFaultClass))
            {
                double v;
                if (double.TryParse(Values[row][e.column], NumberStyles.Float, CultureInfo.InvariantCulture, out v) && v != 0)
                    yield return e;
            }
        }

        /// <summary>
        /// The selected columns, faults side first (faults, then "Fault Class"), then requirements and
        /// monitors, and the rows that hold a value in each: rows of failed variants, and rows without
        /// a fault class while the class is written, are left out.
        /// </summary>
        DataTable Selection()
        {
            var columns = Faults.Where(e => e.selected).ToList();
            var after = Requirements.Concat(Monitors).Where(e => e.selected).ToList();
            var table = new DataTable("data");
            foreach (DataEntry e in columns)
                table.Columns.Add(e.name);
            if (groupSelected)
                table.Columns.Add("Fault Class");
            foreach (DataEntry e in after)
                table.Columns.Add(e.name);
            columns.AddRange(after);
            for (int r = 0; r < Values.Count; r++)
            {
                if (groupSelected && !Groups.ContainsKey(r))
                    continue;
                if (columns.Any(e => markers.Contains(Values[r][e.column].Trim())))
                    continue;
                var row = new List<object>();
                row.AddRange(columns.Take(columns.Count - after.Count).Select(e => Values[r][e.column]));
                if (groupSelected)
                    row.Add(Groups[r]);
                row.AddRange(after.Select(e => Values[r][e.column]));
                table.Rows.Add(row.ToArray());
            }
            return table;
        }

        public void WriteFile(string filePath)
        {
            DataTable table = Selection();
            using (var writer = new StreamWriter(filePath))
            {
                writer.WriteLine(string.Join(",", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    writer.WriteLine(string.Join(",", row.ItemArray));
            }
        }

        public void FillGrid(ref DataGridView grid)
        {
            grid.DataSource = Selection();
        }
    }
}
