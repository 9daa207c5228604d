/*
 * Checks the import-wizard helpers that work without files: RangeRef parsing and formatting of
 * spreadsheet ranges, monotony of sequences and matrix rows and columns, DimensionRequirements and
 * ModelicaType dimension matching, Quantity conversion through SI, and Logger counting and
 * formatting by priority flags.
 */
using System;
using System.Linq;
using GUILib;
using GUILib.ImportWizard;
using Xunit;

public class RuleTests
{
    [Fact]
    public void RangeRefParsesAndFormatsCellRanges()
    {
        // Column letters are read case-insensitively in base 26 with A = 1, so AA = 27, giving
        // rows 2 to 10 and columns 2 to 27.
        var r = RangeRef.Parse("b2:AA10");
        Assert.Equal(new[] { 2, 2, 10, 27 }, new[] { r.RowFrom, r.ColumnFrom, r.RowTo, r.ColumnTo });
        // Count is rows times columns: 9 rows (2 to 10) by 26 columns (2 to 27) gives 234.
        Assert.Equal(9 * 26L, r.Count);
        Assert.Equal("B2:AA10", r.ToString());
        Assert.Equal("C5", RangeRef.Parse("C5").ToString());
        // 702 = 26 * 26 + 26 is ZZ, the last two-letter column, and AAA follows as 703.
        Assert.Equal("ZZ", RangeRef.GetColumnString(702));
        Assert.Equal(703, RangeRef.ParseColumnString("AAA"));
        // Bounds are inclusive: row 10 is inside, column 28 (AB) is outside.
        Assert.True(r.ContainsRow(10) && !r.ContainsColumn(28));
        // Three parts, digits without a column, and a column without a row all throw.
        Assert.Throws<ArgumentException>(() => RangeRef.Parse("A1:B2:C3"));
        Assert.Throws<ArgumentException>(() => RangeRef.Parse("12"));
        Assert.Throws<ArgumentException>(() => RangeRef.Parse("A1:B"));
        RangeRef none;
        // TryParse returns false instead of throwing.
        Assert.False(RangeRef.TryParse("A-1", out none));
        Assert.Equal(RangeRef.Parse("A1:B2"), new RangeRef(1, 1, 2, 2));
    }

    [Fact]
    public void MonotonyOfSequencesAndTheirConcatenation()
    {
        Assert.Equal(EnumMonotony.StrictlyIncreasing, new[] { 1, 2, 3 }.GetMonotony());
        Assert.Equal(EnumMonotony.MonotonicallyIncreasing, new[] { 1, 2, 2, 3 }.GetMonotony());
        // A repeat at the start still makes the sequence monotonically, not strictly, increasing.
        Assert.Equal(EnumMonotony.MonotonicallyIncreasing, new[] { 1, 1, 2 }.GetMonotony());
        Assert.Equal(EnumMonotony.StrictlyDecreasing, new[] { 3.0, 1.0 }.GetMonotony());
        Assert.Equal(EnumMonotony.NotMonotonic, new[] { 1, 2, 1 }.GetMonotony());
        Assert.Equal(EnumMonotony.Constant, new[] { 4, 4 }.GetMonotony());
        // An empty sequence counts as Constant.
        Assert.Equal(EnumMonotony.Constant, new int[0].GetMonotony());
        // Appending Constant to StrictlyIncreasing weakens it to MonotonicallyIncreasing, while
        // increasing followed by decreasing gives NotMonotonic.
        Assert.Equal(EnumMonotony.MonotonicallyIncreasing, EnumMonotony.StrictlyIncreasing.Append(EnumMonotony.Constant));
        Assert.Equal(EnumMonotony.NotMonotonic, EnumMonotony.StrictlyIncreasing.Append(EnumMonotony.MonotonicallyDecreasing));
        Assert.True(EnumMonotony.Constant.IsConstantOrIncreasing() && !EnumMonotony.Constant.IsIncreasing());

        // Rows 1,5 / 2,5 / 3,4: column 0 is 1, 2, 3 (strictly increasing), column 1 is 5, 5, 4
        // (monotonically decreasing), and row 0 is 1, 5.
        var m = Env.Matrix(Env.Real(0, 0), 3, 2, 1.0, 5.0, 2.0, 5.0, 3.0, 4.0);
        Assert.Equal(EnumMonotony.StrictlyIncreasing, m.GetColumnMonotony(0));
        Assert.Equal(EnumMonotony.MonotonicallyDecreasing, m.GetColumnMonotony(1));
        Assert.Equal(EnumMonotony.StrictlyIncreasing, m.GetRowMonotony(0));
    }

    [Fact]
    public void DimensionRequirementsCheckPagesRowsAndColumns()
    {
        var fixedRows = new DimensionRequirements(new[] { 0, 3, 0 });
        // A 0 entry prints as "~1" and a fixed size as "=3".
        Assert.Equal("3D: ~1 pages, =3 rows, ~1 columns", fixedRows.ToString());
        // Pages are the product of all sizes before the last two: 2 * 3 = 6.
        Assert.Equal(6, new DimensionRequirements(new[] { 2, 3, 4, 5 }).Pages);
        Assert.True(new DimensionRequirements(new[] { 4 }).FixedColumns);
        // Minimum keeps the fixed size 2 and sets the free one to 1, keeping the fixed flags.
        Assert.Equal(new DimensionRequirements(new[] { 2, 1 }, new[] { true, false }), new DimensionRequirements(new[] { 2, 5 }, new[] { true, false }).Minimum);

        var type = new ModelicaType { Dimension = fixedRows, IsCurve = true };
        // Rows are fixed at 3, so 4 pages, 3 rows and 2 columns match without throwing.
        type.DimensionMatch(4, 3, 2);
        // Two rows break the fixed 3; zero pages fails as well.
        Assert.False(type.TryDimensionMatch(4, 2, 2));
        Assert.False(type.TryDimensionMatch(0, 3, 2));
        // For this curve type one column is rejected with the message below, where two columns
        // passed above.
        var curveTooNarrow = Assert.Throws<ArgumentException>(() => type.DimensionMatch(1, 3, 1));
        Assert.Equal("Some dimensions must be nonempty.", curveTooNarrow.Message);
        // Sizes and fixed flags must have the same length.
        Assert.Throws<ArgumentException>(() => new DimensionRequirements(new[] { 1 }, new[] { true, false }));
    }

    [Fact]
    public void QuantityConvertsThroughSI()
    {
        var temperature = new Quantity();
        temperature.AddUnit("K", 1);
        temperature.AddUnit("degC", 1, 273.15);
        // Factor 5/9 and offset 273.15 - 32 * 5/9 map 32 degF to 273.15 K.
        temperature.AddUnit("degF", 5.0 / 9, 273.15 - 32 * 5.0 / 9);
        temperature.AddUnit("K", 2);   // ignored: the first registration stays
        // value * factor + offset: 20 * 1 + 273.15 = 293.15.
        Assert.Equal(293.15, temperature.ConvertToSI(20, "degC"), 9);
        // 100 degC goes to 373.15 K, then (373.15 - 255.372) / (5/9) = 212 degF.
        Assert.Equal(212, temperature.Convert(100, "degC", "degF"), 9);
        Assert.Equal(100, temperature.Convert(373.15, "K", "degC"), 9);
        // An unregistered unit throws KeyNotFoundException.
        Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => temperature.Convert(1, "K", "bar"));
    }

    [Fact]
    public void LoggerCountsAndFormatsByPriorityMask()
    {
        var log = new Logger();
        log.LogError("e1");
        log.LogInfo("i1");
        log.LogError("e2");
        Assert.Equal(2, log.CountMessages(LogPriority.Error));
        // Priorities combine as flags, so Error | Information counts all three messages.
        Assert.Equal(3, log.CountMessages(LogPriority.Error | LogPriority.Information));
        Assert.Equal(0, log.CountMessages(LogPriority.None));
        // Only the two errors match, each written with the format "{0};" in the order they were
        // logged.
        Assert.Equal("e1;e2;", log.FormatMessages("{0};", LogPriority.Error).Replace(Environment.NewLine, ""));
    }
}
