/*
 * Edits a working copy of the row-to-class map and writes it back to the data handler only when OK
 * is pressed. The fault list box is filled in the same order as the faults list, so checked index
 * i maps to faults[i]. The class list shows the distinct class names in dictionary order, and
 * Remove uses that same order to find the selected name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DataScience
{
    /// <summary>
    /// Creates the fault classes of the data rows. A class takes the rows not yet in a class whose active
    /// faults (fault parameters not 0) are all among the faults checked; with none checked, the rows
    /// without an active fault. OK hands the classes to the data handler.
    /// </summary>
    public partial class DlgAddGroup : Form
    {
        readonly DataHandler dataHandler;
        readonly Dictionary<int, string> groups;
        readonly List<DataEntry> faults;

        public DlgAddGroup(DataHandler dataHandler)
        {
            InitializeComponent();
            this.dataHandler = dataHandler;
            // A copy, so Add and Remove leave the handler's classes untouched until OK; Cancel
            // drops every edit.
            groups = new Dictionary<int, string>(dataHandler.Groups);
            faults = dataHandler.Faults.Except(dataHandler.ExistFaultClass).ToList();
            foreach (DataEntry e in faults)
                listFaults.Items.Add(e.name);
            UpdateList();
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            var chosen = new HashSet<DataEntry>(listFaults.CheckedIndices.Cast<int>().Select(i => faults[i]));
            string name = textName.Text.Replace(",", " ").Trim();
            if (name.Length == 0)
                name = chosen.Count == 0 ? "No Fault" : string.Join(" + ", chosen.Select(f => f.name));
            for (int row = 0; row < dataHandler.Values.Count; row++)
            {
                if (groups.ContainsKey(row))
                    continue;
                var active = dataHandler.ActiveFaults(row).ToList();
                // With A and B checked, a row whose active faults are {A} or {A, B} joins, but {A,
                // C} does not. A row with no active fault joins only when nothing is checked,
                // because All is true on an empty list.
                if ((active.Count > 0 || chosen.Count == 0) && active.All(chosen.Contains))
                    groups[row] = name;
            }
            textName.Clear();
            for (int i = 0; i < listFaults.Items.Count; i++)
                listFaults.SetItemChecked(i, false);
            UpdateList();
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            if (listGroups.SelectedIndex < 0)
                return;
            string name = groups.Values.Distinct().ElementAt(listGroups.SelectedIndex);
            // ToList collects the keys first, because removing entries from the dictionary while
            // enumerating it would throw.
            foreach (int row in groups.Where(g => g.Value == name).Select(g => g.Key).ToList())
                groups.Remove(row);
            UpdateList();
        }

        private void UpdateList()
        {
            listGroups.Items.Clear();
            foreach (string name in groups.Values.Distinct())
                listGroups.Items.Add(string.Format("{0} ({1} rows)", name, groups.Values.Count(v => v == name)));
            labelRest.Text = string.Format("{0} of {1} rows have no class yet.", dataHandler.Values.Count - groups.Count, dataHandler.Values.Count);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            dataHandler.Groups.Clear();
            foreach (KeyValuePair<int, string> g in groups)
                dataHandler.Groups.Add(g.Key, g.Value);
        }
    }
}
