using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

    public static T Field<T>(object o, string name)
    {
        for (var t = o.GetType(); t != null; t = t.BaseType)
        {
            var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            if (field != null) return (T)field.GetValue(o);
        }
        throw new MissingFieldException(name);
    }

    /// <summary>A right click at the middle of a grid cell or header, as the window system sends it.</summary>
    public static void RightClick(DataGridView grid, System.Drawing.Rectangle at)
    {
        var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        foreach (var msg in new[] { 0x204, 0x205 })   // WM_RBUTTONDOWN, WM_RBUTTONUP
            wndProc.Invoke(grid, new object[] { Message.Create(grid.Handle, msg, (IntPtr)(msg == 0x204 ? 2 : 0),
                (IntPtr)((at.Y + at.Height / 2) << 16 | (at.X + at.Width / 2))) });
    }
}
