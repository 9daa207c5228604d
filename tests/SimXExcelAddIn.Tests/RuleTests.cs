/*
 * Tests the Excel add-in's rules. Tab-separated text export of results, and subscripts of array
 * results, are covered. So is reading a saved model package's metadata and scaled series through
 * Model. Import options are kept per host version and saved only on OK. Packages and the running
 * add-in come from the static Host helpers, which also answer dialogs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AddInCommons;
using SimHost;
using SimXExcelAddIn;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>The rules the jobs rest on.</summary>
public class RuleTests
{
    [Fact]
    public void ImporterToString_GivesHeaderAndRowsCutToTheShortestSeries()
    {
        var doc = new SimDocument(new SimApplication(), "M");
        SimEntity t = doc.AddResult("t", "s", "time", new double[] { 0, 1, 2 });
        SimEntity x = doc.AddResult("x", "m", "position", new double[] { 5, 6 });
        SimEntity f = doc.AddResult("F", "", "force", new double[,] { { 1, 2 }, { 3, 4 } });
        SimEntity v = doc.AddResult("v", "m/s");
        var importer = new Importer();

        // A result gives a "name[unit]" header and one row per value; rows end with \r and columns
        // are split by \t.
        Assert.Equal("t[s]\r0\r1\r2", importer.ToString(t, doc));
        // A 3-value series and a 2-value series give 2 rows, cut to the shorter one.
        Assert.Equal("t[s]\tx[m]\r0\t5\r1\t6", importer.ToString(new List<dynamic> { t, x }, doc));
        // A matrix result splits into one column per component, F[1] and F[2]. Its empty unit adds
        // no brackets to the header.
        Assert.Equal("F[1]\tF[2]\r1\t2\r3\t4", importer.ToString(f, doc));
        // A result with no series makes the whole text empty, even beside a full series.
        Assert.Equal("", importer.ToString(new List<dynamic> { t, v }, doc));
    }

    [Fact]
    public void GetSubscript_CountsOverEveryDimensionButTheFirst()
    {
        // Only the dimensions after the first decide the subscript; the leading 10, 5 and 4 take
        // no part in it.
        Assert.Equal("1,1", Importer.GetSubscript(new List<int> { 10, 2, 3 }, 4));
        Assert.Equal("1", Importer.GetSubscript(new List<int> { 5, 2 }, 1));
        Assert.Equal("2,1", Importer.GetSubscript(new List<int> { 4, 3, 2 }, 5));
    }

    [Fact]
    public void Model_ReadsMetaDataAndScaledSeries_AndKeepsDimensions()
    {
        string core = "<cp:coreProperties xmlns:cp=\"urn:cp\" xmlns:dc=\"http://purl.org/dc/elements/1.1/\" xmlns:dcterms=\"http://purl.org/dc/terms/\">"
            + "<dc:title>Pendulum</dc:title><dc:creator>someone</dc:creator><dc:keywords>a,b</dc:keywords><dcterms:created></dcterms:created></cp:coreProperties>";
        // T uses offset 273.15, so the stored 293.15 and 303.15 must come back as 20 and 30. F
        // uses scale 1000, so the stored 1000 to 4000 come back as 1 to 4. The frozen result has
        // no series file.
        string path = Host.WritePackage("Meta.isx", core, "4.5.1",
            ("T", "degC", "2", "UnitOffset=\"273.15\" UnitScale=\"0\"", new[] { 293.15, 303.15 }),
            ("F", "kN", "2,2", "UnitScale=\"1000\"", new[] { 1000.0, 2000, 3000, 4000 }),
            ("FrozenResults.T", "degC", "2", "Origin=\"run1\"", null));

        // Model is disposable and holds the package while the block runs.
        using (var model = new Model(path))
        {
            Assert.Equal("Pendulum", model.Information.Title);
            Assert.Equal("someone", model.Information.Creator);
            Assert.Equal(new[] { "a", "b" }, model.Information.Keywords);
            Assert.Equal("4.5.1", model.Information.ApplicationVersion);
            // The empty created element reads as DateTime.MinValue rather than throwing.
            Assert.Equal(System.DateTime.MinValue, model.Information.Created);
            // Results stay empty until BeginReadResults is called.
            Assert.Empty(model.Results);

            model.BeginReadResults();

            Assert.True(model.ReadingResults);
            // Rounding to 9 places removes the floating-point rest left by taking off the offset.
            Assert.Equal(new[] { 20.0, 30.0 }, model.Results["T"].Values.Select(d => System.Math.Round(d, 9)));
            // The "2,2" dimension attribute is read as two sizes of 2.
            Assert.Equal(new[] { 2, 2 }, model.Results["F"].Dimension);
            Assert.Equal(new[] { 1.0, 2, 3, 4 }, model.Results["F"].Values);
            Result frozen = model.Results["FrozenResults.T"];
            // A frozen result with no series file reads as empty values, marked Frozen with its
            // Origin.
            Assert.Empty(frozen.Values);
            Assert.True(frozen.Frozen);
            Assert.Equal("run1", frozen.Origin);
        }
    }

    [Fact]
    public void ImportOptions_AreKeptPerHostVersion_AndOnlyOnOK()
    {
        // Starts the add-in connected to the sample model, running as SimulationX45.
        RibbonExcel ribbon = Host.Start(Host.Model(out SimDocument doc), out Excel.Application excel);
        var seen = new List<bool>();
        // Opens the options dialog. It records IncludeReals as the dialog shows it, applies set,
        // then closes the dialog with the given result.
        void Open(System.Action<OptionsImportParams> set, DialogResult close)
        {
            using (Host.Answer(nameof(OptionsImportParams), f =>
            {
                var o = (OptionsImportParams)f;
                seen.Add(o.IncludeReals);
                set(o);
                o.DialogResult = close;
            }))
                ribbon.groupParameters.PerformDialogLauncherClick();
        }

        Open(o => o.IncludeReals = false, DialogResult.OK);
        Open(o => o.IncludeReals = true, DialogResult.Cancel);
        Globals.ThisAddIn.RunningSimXVersion = EnumSimXVersion.SimulationX46;
        Open(o => { }, DialogResult.Cancel);
        Globals.ThisAddIn.RunningSimXVersion = EnumSimXVersion.SimulationX45;
        Open(o => { }, DialogResult.Cancel);

        // The first dialog shows the default true and OK stores false. The next shows false; its
        // true is cancelled. Under SimulationX46 the default true shows, because each version
        // keeps its own options. Back under SimulationX45 the stored false shows again.
        Assert.Equal(new[] { true, false, true, false }, seen);
    }
}
