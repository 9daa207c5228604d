using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AddInCommons;
using Microsoft.Win32;
using SimHost;
using SimXExcelAddIn;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>Plays the office program, the simulation host and the user for the tests.</summary>
static class Host
{
    public static readonly string Dir = Path.Combine(Path.GetTempPath(), "SimXExcelAddIn.Tests." + Guid.NewGuid().ToString("N"));

    static Host()
    {
        Directory.CreateDirectory(Dir); // HOME and the registry: test.runsettings
        File.Delete(Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".mono", "mwf_config")); // the file dialog's last folder may be gone (it then warns)
    }

    /// <summary>A model: parameter tStop, element mass1 with parameter m; every parameter answers GetUnits.</summary>
    public static SimApplication Model(out SimDocument doc)
    {
        var app = new SimApplication();
        doc = app.Documents.Add("Model1");
        doc.Comment = "Model 1";
        doc.FullName = Path.Combine(Dir, "Model1.isx");
        doc.AddParameter("tStop", 2.0, "s", "stop time").OfferUnits("s", "min");
        SimEntity mass = doc.AddComponent("mass1", null, "a mass");
        mass.AddParameter("m", 2.0, "kg", "mass").OfferUnits("kg", "g");
        return app;
    }

    /// <summary>The spreadsheet program with a workbook, the add-in started, its ribbon loaded and
    /// connected to <paramref name="app"/> (handed over where the connect step stores it).</summary>
    public static RibbonExcel Start(SimApplication app, out Excel.Application excel)
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\ZalvoVio", false);
        excel = new Excel.Application();
        excel.Workbooks.Add();
        new ThisAddIn(new Microsoft.Office.Tools.Factory(), excel).OnStartup();
        var ribbon = new RibbonExcel();
        ribbon.PerformLoad();
        Globals.ThisAddIn.SimXApp = app;
        Globals.ThisAddIn.RunningSimXVersion = EnumSimXVersion.SimulationX45;
        ribbon.buttonConnect.PerformClick();
        return ribbon;
    }

    /// <summary>While the result is not disposed, does <paramref name="act"/> to each window of that
    /// class name that shows up (a modal dialog's loop runs the timer).</summary>
    public static Timer Answer(string formClass, Action<Form> act)
    {
        var timer = new Timer { Interval = 50 };
        var done = new HashSet<Form>();
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formClass && f.Visible).ToList())
                if (done.Add(f)) act(f);
        };
        timer.Start();
        return timer;
    }

    /// <summary>Confirms the options dialog after <paramref name="set"/>.</summary>
    public static Timer Options(Action<OptionsImportParams> set) =>
        Answer(nameof(OptionsImportParams), f => { set((OptionsImportParams)f); ((OptionsImportParams)f).AcceptButton.PerformClick(); });

    /// <summary>Picks <paramref name="path"/> in the file dialog.</summary>
    public static Timer PickFile(string path) => Answer("DialogForm", f =>
    {
        All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
    });

    /// <summary>Closes every message box; the list gets one entry per box.</summary>
    public static Timer CloseMessageBoxes(List<Form> shown) => Answer("MessageBoxForm", f => { shown.Add(f); f.Close(); });

    public static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

    /// <summary>The data a drag from <paramref name="source"/> (its window made here) carries; the drag is cancelled
    /// at once (Escape), as the display has no mouse to drop with.</summary>
    public static object DragData(Control source, Action startDrag)
    {
        Assembly forms = typeof(Control).Assembly;
        Type msg = forms.GetType("System.Windows.Forms.Msg");
        MethodInfo post = forms.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4 && m.GetParameters()[1].ParameterType == msg);
        post.Invoke(null, new object[] { source.Handle, Enum.ToObject(msg, 0x100), (IntPtr)0x1B, IntPtr.Zero }); // WM_KEYDOWN, VK_ESCAPE
        startDrag();
        object dnd = forms.GetType("System.Windows.Forms.XplatUIX11").GetField("Dnd", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        object data = dnd.GetType().GetField("drag_data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dnd);
        return data.GetType().GetField("Data").GetValue(data);
    }

    /// <summary>Raises a tree's ItemDrag for <paramref name="node"/> with the left button.</summary>
    public static void Drag(TreeView tree, TreeNode node) =>
        typeof(TreeView).GetMethod("OnItemDrag", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { new ItemDragEventArgs(MouseButtons.Left, node) });

    /// <summary>A saved model package: core/app properties and recorded series (raw doubles, as stored).</summary>
    public static string WritePackage(string name, string coreXml, string appVersion, params (string ident, string unit, string dims, string extra, double[] raw)[] results)
    {
        string path = Path.Combine(Dir, name);
        using (Package package = Package.Open(path, FileMode.Create))
        {
            Write(package, "/docProps/core.xml", Encoding.UTF8.GetBytes(coreXml ?? "<coreProperties/>"));
            Write(package, "/docProps/app.xml", Encoding.UTF8.GetBytes("<Properties><Company/><AppVersion>" + appVersion + "</AppVersion></Properties>"));
            var content = new StringBuilder("<Results>");
            foreach (var r in results)
            {
                content.Append($"<Result Ident=\"{r.ident}\" RelPath=\"protocol\\{r.ident}.bin\" Unit=\"{r.unit}\" Dimension=\"{r.dims}\" {r.extra}/>");
                if (r.raw == null) continue;
                var bytes = new MemoryStream();
                using (var w = new BinaryWriter(bytes)) foreach (double v in r.raw) w.Write(v);
                Write(package, "/protocol/" + r.ident + ".bin", bytes.ToArray());
            }
            Write(package, "/protocol/content.xml", Encoding.UTF8.GetBytes(content.Append("</Results>").ToString()));
        }
        return path;
    }

    static void Write(Package package, string part, byte[] bytes)
    {
        using (Stream s = package.CreatePart(new Uri(part, UriKind.Relative), "application/octet-stream").GetStream())
            s.Write(bytes, 0, bytes.Length);
    }

    public static object Cell(Excel.Worksheet sheet, int row, int col) => sheet.Cells[row, col].Value;

    public static object[] Row(Excel.Worksheet sheet, int row, int cols) => Enumerable.Range(1, cols).Select(c => Cell(sheet, row, c)).ToArray();
}
