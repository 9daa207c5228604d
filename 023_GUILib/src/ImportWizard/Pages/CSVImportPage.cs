using GUILib.ImportWizard.Filter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GUILib.ImportWizard.Pages
{
  public partial class CSVImportPage : FileImportPage, System.ComponentModel.ISupportInitialize
  {
    private readonly TextFileImportFilter csvFilter = new CSVIOFilter();
    private readonly TextFileImportFilter setupFilter = new FixedWidthSetupIOFilter();
    private readonly TextFileImportFilter fixedWidthFilter = new FixedWidthIOFilter();

    public CSVImportPage() => InitializeComponent();

    public char Separator
    {
      get
      {
        var button = groupSeparators.Controls.OfType<RadioButton>().First(c => c.Checked);
        // The Other button has no Tag, so its character comes from the text box. Empty text yields
        // '\0', the same value that fixed width stores as its Tag.
        return (button.Tag == null) ? textOtherSeparator.Text.FirstOrDefault() : (char)button.Tag;
      }
      private set
      {
        // A character with no matching button falls back to Other and is written into the text
        // box.
        var button = groupSeparators.Controls.OfType<RadioButton>().FirstOrDefault(c => value.Equals(c.Tag))
            ?? buttonOtherSeparator;
        if(!button.Checked)
          button.PerformClick();
        if(button == buttonOtherSeparator)
          textOtherSeparator.Text = value.ToString();
      }
    }

    public char DecimalSeparator
    {
      get => (char)groupDecimal.Controls.OfType<RadioButton>().First(c => c.Checked).Tag;
      private set
      {
        var button = groupDecimal.Controls.OfType<RadioButton>().FirstOrDefault(c => value.Equals(c.Tag));
        if(button != null && !button.Checked)
          button.PerformClick();
      }
    }

    public int SkippedLines
    {
      get => (int)skippedLinesUpDown.Value;
      private set => skippedLinesUpDown.Value = value;
    }

    private TextFileIOSetup Setup => buttonFixedWidth.Checked
      ? (TextFileIOSetup)new FixedWidthIOSetup(new ModelicaType { ValueType = EnumValueType.Undefined, IsCurve = Type.IsCurve }, DecimalSeparator, SkippedLines)
      : new CSVIOSetup(new ModelicaType { ValueType = EnumValueType.Undefined, IsCurve = Type.IsCurve }, Separator, DecimalSeparator, SkippedLines);

    public override ModelicaMatrix Matrix => ((ModelicaMatrix)dataGridView1.DataSource).Convert(GetConverter(Type), Type, true, true);

    private Action<DataRow, object[], int> GetConverter(ModelicaType type)
    {
      switch(type.ValueType)
      {
        case EnumValueType.Boolean:
          // Parsing uses the culture from a fresh Setup, so the current decimal mark applies.
          return (row, objects, index) => objects[index] = Convert.ToBoolean((string)row[index], Setup.Culture);

        case EnumValueType.Integer:
          // An empty cell converts to 0 instead of failing the parse.
          return (row, objects, index) => objects[index] = Convert.ToInt32(row[index].ToString().Length > 0 ? row[index].ToString() : "0", Setup.Culture);

        case EnumValueType.Real:
          return (row, objects, index) => objects[index] = Convert.ToDouble(row[index].ToString().Length > 0 ? row[index].ToString() : "0", Setup.Culture);

        case EnumValueType.Enum:
          return (row, objects, index) =>
          {
            var alternative = type.EnumAlternatives?.Find((string)row[index]);
            if(alternative == null)
              throw new ArgumentException(string.Format(Properties.Resources.IOFilterEnumValueMissing, row[index]));
            objects[index] = alternative;
          };

        case EnumValueType.Record:
          var converters = type.RecordComponents.Select(GetConverter).ToArray();
          // A record's fields repeat across columns, so the column index modulo the field count
          // picks the converter. With 3 fields, column 4 uses field 1.
          return (row, objects, index) => converters[index % type.RecordComponents.Length](row, objects, index);

        default:
          return (row, objects, index) => objects[index] = row[index];
      }
    }

    private void ProcessImport()
    {
      // Check runs silently here, so an invalid choice simply leaves the preview unchanged.
      if(Check(true))
      {
        var setup = Setup;
        TextFileImportFilter filter;

        if(buttonFixedWidth.Checked)
        {
          // In fixed-width mode this runs first on the same setup instance that the fixed-width
          // filter then reads, so the two calls must stay in this order.
          setupFilter.Import(FileName, setup);
          filter = fixedWidthFilter;
        }
        else
        {
          filter = csvFilter;
        }
        var matrix = filter.Import(FileName, setup);

        if(matrix.Columns.Count > 0)
        {
          // Rows are copied to an array first, because removing from matrix.Rows while enumerating
          // it would throw.
          foreach(var row in matrix.Rows.Cast<DataRow>().ToArray())
          {
            // A row is dropped only when every cell is null or empty.
            if(row.ItemArray.Cast<string>().All(string.IsNullOrEmpty))
              matrix.Rows.Remove(row);
          }
        }

        // Clearing the source first makes the grid regenerate all columns, so ColumnAdded fires
        // for each column of the new table.
        dataGridView1.DataSource = null;
        // This subscription is paired with the self-removal in dataGridView1_ColumnAdded.
        dataGridView1.ColumnAdded += dataGridView1_ColumnAdded;
        dataGridView1.DataSource = matrix;
        dataGridView1.PerformLayout();
      }
    }

    public override bool Check(bool silent)
    {
      if(!base.Check(silent))
        return false;

      if(buttonFixedWidth.Checked)
        return true;

      if(buttonOtherSeparator.Checked && string.IsNullOrEmpty(textOtherSeparator.Text))
      {
        if(!silent)
          MessageBox.Show(ParentForm, global::GUILib.Properties.Resources.CSVImportPageErrorMissingSeparator, global::GUILib.Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      // A comma separator together with a comma decimal mark would make the columns ambiguous, so
      // that combination is rejected.
      if(Separator == DecimalSeparator)
      {
        if(!silent)
          MessageBox.Show(ParentForm, string.Format(global::GUILib.Properties.Resources.CSVImportPageErrorDuplicateSeparator, Separator), global::GUILib.Properties.Resources.MessageBoxTitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        return false;
      }

      return true;
    }

    protected bool Initializing { get; private set; }

    public void BeginInit() => Initializing = true;

    public void EndInit() => Initializing = false;

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // The outer initialization state is kept, so a caller's BeginInit/EndInit is not ended
      // early. The import then runs only when no caller is initializing.
      var initializing = Initializing;

      if(!initializing)
        BeginInit();

      // For .csv files only the skipped-line count is restored. Separator and decimal mark keep
      // their designer defaults of comma and point.
      if(FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
      {
        SkippedLines = Settings.Default.CSVImportSkippedLines;
      }
      else
      {
        Separator = Settings.Default.TextImportSeparator;
        DecimalSeparator = Settings.Default.TextImportDecimalSeparator;
        SkippedLines = Settings.Default.TextImportSkippedLines;
      }

      if(!initializing)
        EndInit();

      if(!Initializing)
        ProcessImport();
    }

    private void buttonSeparator_CheckedChanged(object sender, EventArgs e)
    {
      if(!FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
        Settings.Default.TextImportSeparator = Separator;

      textOtherSeparator.Enabled = groupSeparators.Controls.OfType<RadioButton>().First(c => c.Checked) == buttonOtherSeparator;
      if(textOtherSeparator.Enabled)
        textOtherSeparator.Focus();

      if(!Initializing)
        ProcessImport();
    }

    private void textOtherSeparator_TextChanged(object sender, EventArgs e)
    {
      if(!FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
        Settings.Default.TextImportSeparator = Separator;

      if(!Initializing)
        ProcessImport();
    }

    private void buttonDecimal_CheckedChanged(object sender, EventArgs e)
    {
      if(!FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
        Settings.Default.TextImportDecimalSeparator = DecimalSeparator;
    }

    private void skippedLinesUpDown_ValueChanged(object sender, EventArgs e)
    {
      if(!FileName.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
        Settings.Default.TextImportSkippedLines = SkippedLines;
      else
        Settings.Default.CSVImportSkippedLines = SkippedLines;

      if(!Initializing)
        ProcessImport();
    }

    private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
    {
      // Every preview column gets weight 1, which keeps the sum of fill weights small even for
      // very wide files, since the grid caps the total at 65535.
      e.Column.FillWeight = 1;

      // The handler unsubscribes itself once the last column of the new table arrives, so it
      // applies to exactly one import and never piles up across repeated imports.
      if(dataGridView1.DataSource is DataTable table && e.Column.Index == table.Columns.Count - 1)
        dataGridView1.ColumnAdded -= dataGridView1_ColumnAdded;
    }
  }
}
