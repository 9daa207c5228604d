using System;
using System.Data;
using System.IO;
using System.Linq;
using GUILib.ImportWizard;

// windows are created on one thread, one test at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A temp folder, and helpers to build tables (home and registry: test.runsettings).</summary>
static class Env
{
    public static readonly string Dir = Path.Combine(Path.GetTempPath(), "guilib-tests-" + Guid.NewGuid().ToString("N"));

    static Env()
    {
        Directory.CreateDirectory(Dir);
    }

    public static string File(string name) { return Path.Combine(Dir, name); }

    public static ModelicaType Real(params int[] dims)
    {
        return new ModelicaType { FullIdent = "M.table", ValueType = EnumValueType.Real, DefaultValue = "0", Dimension = new DimensionRequirements(dims) };
    }

    public static ModelicaMatrix Matrix(ModelicaType type, int rows, int cols, params object[] values)
    {
        var m = new ModelicaMatrix("T", type);
        m.Fill(values, rows, cols);
        return m;
    }

    public static object[][] Cells(DataTable t)
    {
        return t.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToArray();
    }
}
