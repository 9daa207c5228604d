/*
 * Lists the variables of a MAT file in a grid so one can be picked for import, then imports the
 * picked one. OnLoad fills overviewTable from the file and then binds it through
 * chkFilter_CheckedChanged, which also applies the filter built by RowFilter. Selecting a row
 * shows its stored preview text. Check decides whether the selected row may be imported.
 * DataTables repeats that check silently before calling MATLABIOFilter.MultipleImport. The
 * resource strings in the s_ fields serve both as DataTable column names and as grid column keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GUILib.ImportWizard.Filter;
using GUILib.Properties;
namespace GUILib.ImportWizard.Pages
{
  public partial class MatlabImportPage : FileImportPage
  {
    /// <summary>
    /// These localized strings are the column names of overviewTable, and lookups in rows and grid
    /// columns use the same values.
    /// </summary>
    private readonly string s_name = Properties.Resources.MatlabImportPageNameColumn;
    private readonly string s_type = Properties.Resources.MatlabImportPageTypeColumn;
    private readonly string s_dimensions = Properties.Resources.MatlabImportPageDimensionsColumn;
    private readonly string s_count= Properties.Resources.MatlabImportPageCountColumn;
    private readonly string s_min= Properties.Resources.MatlabImportPageMinColumn;
    private readonly string s_max= Properties.Resources.MatlabImportPageMaxColumn;
    private readonly string s_preview = Properties.Resources.MatlabImportPagePreviewColumn;
    private readonly string s_typeMismatch = Properties.Resources.MatlabImportPageTypeMismatchColumn;
    private readonly string s_empty = Properties.Resources.MatlabImportPageEmptyColumn;
    private readonly string s_dimensionMismatch = Properties.Resources.MatlabImportPageDimensionMismatchColumn;
    private readonly MATLABIOFilter filter = new MATLABIOFilter();
    /// <summary>
    /// Built once in OnLoad; chkFilter_CheckedChanged and everything reading grid rows depend on it
    /// existing.
    /// </summary>
    private DataTable overviewTable;

    private MatlabImportPage()
    {
      InitializeComponent();
    }

    public MatlabImportPage(ModelicaType type):this()
    {
      Type = type;
    }

    public override string Title => Properties.Resources.MatlabImportPageTitle;
    public override string SubTitle => Properties.Resources.MatlabImportPageSubTitle;

    public override ModelicaMatrix Matrix
    {
      get { return this.DataTables.ToArray().First(); }
    }

    public IEnumerable<ModelicaMatrix> DataTables
    {
      get
      {
        if (!Check(false)) return Enumerable.Empty<ModelicaMatrix>();

        // Check(false) has already ensured one selected row, so indexing [0] is valid here.
        DataRow row = ((DataRowView) lstVariables.SelectedRows[0].DataBoundItem).Row;
        string name = (string) row[s_name];
        
        // Check if we need to expand.
        bool needsExpand = true;
        // Check passed with transposing allowed, so a failure without transposing means only the
        // swapped row/column order fits, and needsExpand stays true.
        try
        {
          this.DimensionMismatch(row, false);
          needsExpand = false;
        }
        catch
        {
          // ignored, dimension was mismatching without transposing, so we need to expand.
        }

        IOSetup setup = new MATLABIOSetup(Type, name, needsExpand);
        try
        {
          return filter.MultipleImport(this.FileName, setup);
        }
        catch (Exception ex)
        {
          // Import errors are reported here and turned into an empty result rather than rethrown.
          MessageBox.Show(this.ParentForm, string.Format(Resources.ImportWizardErrorImportFailed, FileName, ex.Message),
                          Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return Enumerable.Empty<ModelicaMatrix>();
      }
    }

    private string RowFilter
    {
      get
      {
        // Starting from "true" lets every condition be appended uniformly with " AND ". With the
        // type box checked and the expand box unchecked the result is "true AND [TypeMismatchCol]
        // = false AND [NameCol] NOT LIKE '*(*'".
        StringBuilder filter = new StringBuilder("true");
        if (this.chkHideTypeMismatch.Checked)  filter.AppendFormat(" AND [{0}] = false", s_typeMismatch);
        if (this.chkHideDimensionMismatch.Checked) filter.AppendFormat(" AND [{0}] = false", s_dimensionMismatch);
        // Flattened subrows are named "var(...", so matching '(' in the name hides them unless
        // arrays are expanded.
        if (!this.chkExpandArrays.Checked) filter.AppendFormat(" AND [{0}] NOT LIKE '*(*'",s_name);

        return filter.ToString();
      }
    }

    private void InitializeOverview()
    {
      this.overviewTable = this.CreateTable();

      using (var file = MatIOWrapper.Marshaling.MatFileIO.OpenRead(this.FileName))
      {
        foreach (var variable in file)
        {
          using (variable)
          {
            string preview = variable.LongString;
            bool isTypeMismatching = !MATLABIOFilter.IsTypeMatch(this.Type.ValueType, variable.ClassString);

            DataRow row = this.overviewTable.NewRow();
            row[s_name] = variable.Name;
            row[s_type] = variable.ClassString;
            row[s_dimensions] = variable.DimensionString;
            row[s_count] = variable.LongCount;
            row[s_min] = variable.Minimum;
            row[s_max] = variable.Maximum;
            row[s_preview] = preview;
            row[s_typeMismatch] = isTypeMismatching;
            row[s_empty] = variable.LongCount == 0;
            // A row starts as mismatching and is cleared only if DimensionMismatch returns without
            // throwing.
            row[s_dimensionMismatch] = true;
            
            try
            {
                DimensionMismatch(row,true);
                row[s_dimensionMismatch] = false;
            }
            catch
            {
              // dimension was mismatching
            }

            this.overviewTable.Rows.Add(row);
            // Subrows are added only for type-matching variables of rank above 2 whose first two
            // dimensions do not cover every element.
            if (!isTypeMismatching && variable.Rank > 2 && variable.RowCount * variable.ColumnCount < variable.LongCount)
            {
              // We need to flatten the array. We use the preview logic since reshape can copy huge amounts of memory.
              string[] nameToValue = preview.Split(new char[] {'(', '='}, StringSplitOptions.RemoveEmptyEntries);
              // The split yields alternating index and value pieces; integer division drops an
              // unpaired trailing piece. For example, "(:,:,1) = a (:,:,2) = b" gives ":,:,1)",
              // "a", ":,:,2)", "b", which produces subrows "var(:,:,1)" and "var(:,:,2)".
              for (int i = 0; i < nameToValue.Length/2; i++)
              {
                DataRow subrow = this.overviewTable.NewRow();
                string subname = $"{variable.Name}({nameToValue[2 * i].Trim()}";
                subrow[s_name] = subname;
                subrow[s_type] = variable.ClassString;
                // Each subrow is a single 2-D slice, so DimensionMismatch sees no extra dimensions
                // and uses 1 as the element count. Min and max stay unset (DBNull).
                subrow[s_dimensions] =
                  $"{variable.RowCount}x{variable.ColumnCount}";
                subrow[s_count] = variable.RowCount*variable.ColumnCount;
                subrow[s_preview] = nameToValue[2 * i + 1].Trim();
                subrow[s_typeMismatch] = isTypeMismatching;
                subrow[s_empty] = variable.LongCount == 0;
                subrow[s_dimensionMismatch] = true;

                try
                {
                  DimensionMismatch(subrow,true);
                  subrow[s_dimensionMismatch] = false;
                }
                catch
                {
                  // dimension was mismatching
                }

                this.overviewTable.Rows.Add(subrow);
              }
            }
          }
        }
      }
    }

    private DataTable CreateTable()
    {
      return new DataTable
      {
        Columns =
                {
                    { s_name, typeof(string) },
                    { s_type, typeof(string) },
                    { s_dimensions, typeof(string) },
                    { s_count, typeof(ulong) },
                    { s_min, typeof(string) },
                    { s_max, typeof(string) },
                    { s_preview, typeof(string) },
                    { s_typeMismatch, typeof(bool) },
                    { s_empty, typeof(bool) },
                    { s_dimensionMismatch, typeof(bool) }
                }
      };
    }

    public override bool Check(bool silent)
    {
      // The checks run in order: base check, non-empty selection, type match, then dimension fit
      // with transposing allowed. The first failure shows its message unless silent is set, and
      // returns false.
      if (!base.Check(silent)) return false;

      DataGridViewSelectedRowCollection selection = this.lstVariables.SelectedRows;
      if (selection.Count == 0)
      {
        if (!silent) MessageBox.Show(this.ParentForm, Resources.MatlabImportPageErrorEmptySelection, Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      DataRow row = ((DataRowView) selection[0].DataBoundItem).Row;
      string name = (string) row[s_name];
      // We need to check if type is mismatching.
      if ((bool)row[s_typeMismatch])
      {
        if (!silent) MessageBox.Show(this.ParentForm, String.Format(Resources.MatlabImportPageErrorTypeMismatchSelection, name, row[s_type]), Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      
      try
      {
          // See whether or not dimensions mismatch, flattened only when not transposable.
          this.DimensionMismatch(row,true);
          return true;
      }
      catch (Exception ex)
      {
        if (!silent) MessageBox.Show(this.ParentForm, ex.Message, Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }
    }

    /// <summary>
    /// Returns normally when the row's dimensions fit Type and throws when they do not. Dimensions
    /// come from the "AxBxC" text, and the product of every dimension after the second is passed as
    /// the element count. For example, "3x4x5" calls DimensionMatch(5, 3, 4) and, if transposing is
    /// allowed, retries DimensionMatch(5, 4, 3). A text with fewer than two parts or a non-numeric
    /// part also throws.
    /// </summary>
    private void DimensionMismatch(DataRow row,bool allowTranspose)
    {
      int[] dimensions = ((string) row[s_dimensions]).Split('x').Select(d => Int32.Parse(d)).ToArray();
      int totalElements = 1;
      foreach (var dim in dimensions.Skip(2)) totalElements *= dim;

      try
      {
          this.Type.DimensionMatch(totalElements, dimensions[0], dimensions[1]);
      }
      catch (Exception)
      {
          if (allowTranspose) this.Type.DimensionMatch(totalElements, dimensions[1], dimensions[0]);
          else throw;
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      this.splitContainer1.SplitterDistance = Settings.Default.MatlabImportSplitterPosition;
      // The table must exist before any filter handler runs, because the handler binds it.
      InitializeOverview();

      // Checking a box fires CheckedChanged only on a real change. If any setting is true, at
      // least one box changes and binds the grid. Otherwise the handler is called directly so the
      // grid is still bound.
      if (Settings.Default.MatlabImportHideMismatching || Settings.Default.MatlabImportHideNonNumeric || Settings.Default.MatlabImportExpandArrays)
      {
        this.chkHideTypeMismatch.Checked = Settings.Default.MatlabImportHideNonNumeric;
        this.chkHideDimensionMismatch.Checked = Settings.Default.MatlabImportHideMismatching;
        this.chkExpandArrays.Checked = Settings.Default.MatlabImportExpandArrays;
      }
      else this.chkFilter_CheckedChanged(this, EventArgs.Empty);
    }

    private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
    {
      Settings.Default.MatlabImportSplitterPosition = this.splitContainer1.SplitterDistance;
    }

    private void lstVariables_SelectionChanged(object sender, EventArgs e)
    {
      DataGridViewSelectedRowCollection selection = this.lstVariables.SelectedRows;
      // The preview comes from the hidden preview column of the bound row.
      if (selection.Count > 0) this.txtPreview.Text = (string) selection[0].Cells[s_preview].Value;
      else this.txtPreview.Text = "";
    }

    private void chkFilter_CheckedChanged(object sender, EventArgs e)
    {
      this.overviewTable.DefaultView.RowFilter = this.RowFilter;
      // Binding a DataTable shows its DefaultView, so the row filter set just before takes effect.
      // Rebinding regenerates the columns, so the helper columns are hidden again afterwards.
      this.lstVariables.DataSource = this.overviewTable;
      this.lstVariables.Columns[s_preview].Visible = false;
      this.lstVariables.Columns[s_typeMismatch].Visible = false;
      this.lstVariables.Columns[s_empty].Visible = false;
      this.lstVariables.Columns[s_dimensionMismatch].Visible = false;
      // The selection may change when rows are filtered out, so the preview is refreshed here.
      this.lstVariables_SelectionChanged(this.lstVariables, EventArgs.Empty);

      // When called from OnLoad the sender is the page itself, so no setting is written.
      if (sender == this.chkHideTypeMismatch) Settings.Default.MatlabImportHideNonNumeric = this.chkHideTypeMismatch.Checked;
      else if (sender == this.chkHideDimensionMismatch) Settings.Default.MatlabImportHideMismatching = this.chkHideDimensionMismatch.Checked;
      else if (sender == this.chkExpandArrays) Settings.Default.MatlabImportExpandArrays = this.chkExpandArrays.Checked;
    }
  }
}
