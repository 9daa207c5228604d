/*
 * The fixture behind the report tests. It creates a temporary folder and points HOME and
 * MONO_REGISTRY_PATH into it. It sets the invariant culture, writes an INI configuration and a
 * Word template, builds an engine model with natural frequency modes, and shows the ReportPanel in
 * a form. The order of use matters: the constructor runs first, then ReadBehindLicence fills the
 * panel's private state with the model and configuration and builds the chapter tree, and only
 * then can Generate write a report. Get, Set and Call reach the panel's private members through
 * reflection, and Dispose removes the window and the folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using SimHost;
using Xunit;

// The report settings and the clipboard are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TVAReport.Tests
{
    /// <summary>
    /// A report panel in a shown window (no host found, so it reads nothing), a two-cylinder engine
    /// model on the host stand-in, a configuration file and a report template in a temporary folder.
    /// </summary>
    sealed class Stand : IDisposable
    {
        /// <summary>
        /// Lines starting with ';' are comments; [Settings] holds key=value pairs. In the other
        /// sections the right side of each '=' names a parameter, and the names given here (b,
        /// bore, stroke, mRec, lambda, nStrokes, nCyl, psi) are the ones BuildModel creates. The
        /// text uses '\n' and is turned into "\r\n" unless windowsLineEnds is false.
        /// </summary>
        public const string IniText =
            "; torsional report configuration\n[Settings]\nCustomer=ACME\nProjectName=Drive train\nProjectNumber=P-42\nMode=Idle\nVariant=2\n" +
            "MinFrequency=0.5\nMaxFrequency=500\n[Inertias]\nTVA.Shaft.J\nTVA.Cylinder.J\n[Stiffness]\nTVA.Shaft.c\n[Damping]\nTVA.Shaft.b=b\n" +
            "[SpeedRatio]\nTVA.Gear.i=ratio21\n[LEngine]\nTVA.LEngine (CylBore=bore, Stroke=stroke, RecMass=mRec, Lambda=lambda, NoStrokes=nStrokes, NoCyl=nCyl)\n" +
            "[EngineCylinder]\nTVA.Cylinder (PSI1=psi)\n";

        public readonly string Dir = Path.Combine(Path.GetTempPath(), "tva-" + Guid.NewGuid().ToString("N"));
        public readonly string Ini, Template;
        public readonly SimApplication Sim = new SimApplication();
        public readonly SimDocument Model;
        public readonly Form Form = new Form { Width = 900, Height = 600 };
        public readonly ReportPanel Panel = new ReportPanel();

        /// <summary>
        /// The windowsLineEnds flag lets a test write the configuration with either line ending.
        /// </summary>
        public Stand(CliOptions options = null, bool windowsLineEnds = true)
        {
            Directory.CreateDirectory(Dir);
            // These point per-user files and the registry into the temporary folder. The panel
            // field is already constructed when they are set, so they only affect what runs
            // afterwards.
            Environment.SetEnvironmentVariable("HOME", Dir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Dir, "registry"));
            // The invariant culture makes numbers format and parse with '.', for example 0.5
            // rather than 0,5.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Ini = Path.Combine(Dir, "tva.ini");
            File.WriteAllText(Ini, windowsLineEnds ? IniText.Replace("\n", "\r\n") : IniText);
            Template = Path.Combine(Dir, "template.docx");
            WriteTemplate(Template);
            Model = BuildModel(Sim);

            // When no options are passed, the panel gets default CliOptions.
            Panel.CliOptions = options ?? new CliOptions();
            Panel.Dock = DockStyle.Fill;
            Form.Controls.Add(Panel);
            Form.Show();
            // Pumping messages once lets the shown form and panel finish their start-up handling
            // before the test goes on.
            Application.DoEvents();
            // the report settings are process-wide: no append left over from another test
            Panel.bAppendToReport.Checked = Panel.CliOptions.AppendToReport;
        }

        public string PathOf(string name) => Path.Combine(Dir, name);

        /// <summary>What ReadFromSimX does once the licence check has passed: the active model, the
        /// configuration, the title page values and the chapter tree.</summary>
        public void ReadBehindLicence()
        {
            // The model is injected straight into the private field. Together with _conf, it must
            // be set before GenerateTree runs, which uses both.
            Set("_simxDoc", Model);
            var conf = new ConfigFile(Ini);
            conf.Read();
            Set("_conf", conf);
            // The panel's private Report object receives the title page values from [Settings] and
            // the template path; the text box shows the same path.
            var word = (Report)Get("_word");
            word.CustomerName = conf.Customer;
            word.ProjectName = conf.ProjectName;
            word.ProjectNumber = conf.ProjectNumber;
            word.Mode = conf.Mode;
            word.WordTemplate = Template;
            Panel.txtTemplate.Text = Template;
            Call("GenerateTree");
        }

        /// <summary>Generate pressed, the report not opened afterwards.</summary>
        public void Generate(string target)
        {
            // Unchecking chkOpen keeps the generated report from being opened after it is written.
            Panel.chkOpen.Checked = false;
            Panel.txtTargetPath.Text = target;
            Call("Generate");
        }

        public object Get(string field) => typeof(ReportPanel).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Panel);
        public void Set(string field, object value) => typeof(ReportPanel).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Panel, value);
        /// <summary>
        /// The inner exception is rethrown so that a test sees the exception thrown by the panel
        /// method itself, not TargetInvocationException.
        /// </summary>
        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(ReportPanel).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Panel, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>A shaft and a two-cylinder inline engine (cylinders at 0 and 180 degrees), four
        /// modes (10, 25, 40, 60 Hz) with deviations and energies, and a result window with a
        /// transient and a steady state page.</summary>
        static SimDocument BuildModel(SimApplication sim)
        {
            SimDocument doc = sim.Documents.Add("Engine1");
            SimEntity shaftType = sim.AddType("TVA.Shaft"), engineType = sim.AddType("TVA.LEngine"), cylType = sim.AddType("TVA.Cylinder");
            SimEntity shaft = doc.AddComponent("shaft1", shaftType, "output shaft");
            // Each component points back at the type it was added with through BasedOn.
            shaft.BasedOn = shaftType;
            shaft.AddParameter("J", 0.5, "kgm²");
            shaft.AddParameter("c", 1e5, "Nm/rad");
            shaft.AddParameter("b", 12.0, "Nms/rad");
            SimEntity engine = doc.AddComponent("engine", engineType, "two cylinders");
            engine.BasedOn = engineType;
            engine.AddParameter("bore", 0.125, "m");
            engine.AddParameter("stroke", 0.15, "m");
            engine.AddParameter("mRec", 2.5, "kg");
            engine.AddParameter("lambda", 0.3);
            engine.AddParameter("nStrokes", 4);
            engine.AddParameter("nCyl", 2);
            // Index 0 is the shaft's angle and indices 1 and 2 are the cylinders'; the same index
            // picks the deviation and the energies below.
            var phis = new SimEntity[3];
            phis[0] = shaft.AddResult("phi", "rad", "angle", new double[] { 0, 0.2, 0.1 });
            for (int i = 1; i <= 2; i++)
            {
                SimEntity cyl = engine.AddComponent("cyl" + i, cylType, "cylinder " + i);
                cyl.BasedOn = cylType;
                cyl.AddParameter("J", 0.2, "kgm²");
                // Cylinder 1 is at 0 rad and cylinder 2 at π rad, that is 0 and 180 degrees.
                cyl.AddParameter("psi", i == 1 ? 0.0 : Math.PI, "rad");
                phis[i] = cyl.AddResult("phi", "rad", "angle", new double[] { 0, 0.1, 0.3 });
            }
            // The time result has three samples, matching the three values of each angle result.
            doc.AddResult("t", "s", "time", new double[] { 0, 1, 2 });

            double[] abs = { 0.2, 1.0, 0.5 };
            foreach (double f in new[] { 10.0, 25, 40, 60 })
            {
                // Each mode is added with the angular frequency 2πf: 10 Hz gives about 62.83
                // rad/s.
                SimMode mode = doc.NaturalFrequencies.AddMode(-1, 2 * Math.PI * f);
                for (int i = 0; i < 3; i++)
                {
                    // For angle i, every mode gets deviation abs[i] and kinetic energy 0.1·(i+1);
                    // for i = 0..2 that is 0.1, 0.2 and 0.3.
                    mode.AddDeviation(phis[i].Ident, abs[i], 0).Owner = phis[i];
                    mode.KineticEnergies.Add(phis[i].Ident, 0.1 * (i + 1)).Owner = phis[i];
                    // The potential energies fall as 0.3, 0.2 and 0.1, with ip 0.01, 0.02, 0.03
                    // and Fip 100, 200, 300 for angles 0, 1 and 2.
                    SimEnergy pot = mode.PotentialEnergies.Add(phis[i].Ident, 0.3 - 0.1 * i);
                    pot.Owner = phis[i];
                    pot.ip = 0.01 * (i + 1);
                    pot.Fip = 100 * (i + 1);
                }
            }

            // The first page plots the shaft angle against t; the second plots cylinder 1's angle
            // against the series named statAnaRefVar.
            SimResultWindow window = doc.AddResultWindow("Shaft");
            window.AddPage("Shaft angle", phis[0]).AddPanel().AddSeries("t", "shaft1.phi");
            window.AddPage("Order spectrum", phis[1]).AddPanel().AddSeries("statAnaRefVar", "engine.cyl1.phi");
            return doc;
        }

        /// <summary>A template with the title page placeholders (one split over two runs) and the
        /// heading styles the report uses.</summary>
        static void WriteTemplate(string path)
        {
            using (var doc = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                // The first paragraph splits the placeholder #CUSTOMER# across two runs ("#CUST"
                // and "OMER#"), so a replacement has to look across runs to find it. Preserve
                // keeps the trailing space of the first run.
                main.Document = new Document(new Body(
                    new Paragraph(new Run(new Text("Report for #CUST") { Space = SpaceProcessingModeValues.Preserve }), new Run(new Text("OMER#"))),
                    new Paragraph(new Run(new Text("#PROJECT_NAME# (#PROJECT_NO#), mode #MODE#")))));
                var styles = main.AddNewPart<StyleDefinitionsPart>();
                styles.Styles = new Styles();
                // Three paragraph styles are added under the style ids that the report looks up.
                foreach (string id in new[] { "berschrift1", "berschrift2", "Untertitel" })
                    styles.Styles.Append(new Style(new StyleName { Val = id }) { Type = StyleValues.Paragraph, StyleId = id });
            }
        }

        /// <summary>
        /// The window is disposed first so that nothing in it still holds files in the folder when
        /// the folder is deleted; an IOException while deleting is ignored.
        /// </summary>
        public void Dispose()
        {
            Form.Dispose();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }
}
