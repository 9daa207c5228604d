/*
 * Tests the report generator at three levels. StartTests run the built program under mono as a
 * separate process to check its command line, and they drive the main form in batch mode to see it
 * stop at a licence refusal. ReportTests use a Stand fixture that holds a configuration file, a
 * model and the report panel. They read the configuration, build the chapter tree and generate
 * .docx files, which are then reopened with the Open XML SDK to check text, heading styles, table
 * cells, pictures and schema validity. RuleTests check single calculations and formats: the speed
 * ratio, number of strokes, firing angles, the order step and value formatting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using W = DocumentFormat.OpenXml.Wordprocessing;
using TVAReport.Tables;
using Xunit;

namespace TVAReport.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Runs the program through mono and returns its exit code together with stdout followed by
        /// stderr. The process gets up to 60 seconds to exit.
        /// </summary>
        static (int code, string output) Run(string args)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TVAReportGenerator.exe");
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            // MONO_IOMAP=all lets Mono resolve paths whatever their case and with backslashes.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                return (p.ExitCode, output);
            }
        }

        [Theory]
        [InlineData("--help", "--target-report")]
        [InlineData("-x", "Option 'x' is unknown.")]
        public void HelpAndUnknownOptionPrintTheOptionsAndExitBeforeTheWindow(string args, string expected)
        {
            (int code, string output) = Run(args);
            // Both help and an unknown option exit with code 1 after printing the full option
            // list, so both outputs must contain the batch mode line.
            Assert.Equal(1, code);
            Assert.Contains(expected, output);
            Assert.Contains("-b, --batchmode", output);
        }

        [Fact]
        public void BatchRunStopsAtTheLicenceRefusalAndCloses()
        {
            using (var stand = new Stand())
            {
                string target = stand.PathOf("out.docx");
                var form = new TVAReportGenerator.TVAReportGenerator(new CliOptions { BatchMode = true, TargetReportPath = target });
                ReportPanel panel = form.Controls.OfType<ReportPanel>().Single();
                panel.SimXApp = stand.Sim;
                TextWriter stderr = Console.Error;
                var err = new StringWriter();
                // Console.Error is swapped for a StringWriter to capture the refusal, and the
                // finally block puts the original back so that later tests still write to the real
                // stream.
                Console.SetError(err);
                try
                {
                    form.Show();
                    // Pumps messages in steps of 10 ms, up to about 2 seconds, until the form
                    // disposes itself; without DoEvents its load and batch steps would never run.
                    for (int i = 0; i < 200 && !form.IsDisposed; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                }
                finally { Console.SetError(stderr); }
                Assert.True(form.IsDisposed);
                Assert.Contains("no valid license", err.ToString());
                // The target is still shown, but no chapters were read and no file was written.
                Assert.Equal(target, panel.txtTargetPath.Text);
                Assert.Empty(panel.tvSections.Nodes);
                Assert.False(File.Exists(target));
            }
        }
    }

    public class ReportTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ConfigurationReadsAlikeWithWindowsAndUnixLineEnds(bool windowsLineEnds)
        {
            // The fixture writes the same configuration with either CRLF or LF line ends, and
            // every value must come out the same.
            using (var stand = new Stand(null, windowsLineEnds))
            {
                var conf = new ConfigFile(stand.Ini);
                conf.Read();
                // The values are kept as strings exactly as written, for example fMin is "0.5".
                Assert.Equal(new[] { "ACME", "Drive train", "P-42", "Idle", "2", "0.5" },
                    new[] { conf.Customer, conf.ProjectName, conf.ProjectNumber, conf.Mode, conf.Variant, conf.fMin });
                Assert.Equal(new[] { "TVA.Shaft.J", "TVA.Cylinder.J" }, conf.Inertias);
                Assert.Equal(DampingKind.b, conf.Damping["TVA.Shaft.b"].KindOfDamping);
                Assert.Equal(RatioDirection.ratio21, conf.SpeedRatio["TVA.Gear.i"].KindOfRatio);
                // Parameter mappings such as the engine's stay as raw text, keyed by the element
                // ident.
                Assert.Equal("CylBore=bore,Stroke=stroke,RecMass=mRec,Lambda=lambda,NoStrokes=nStrokes,NoCyl=nCyl", conf.LEngine["TVA.LEngine"]);
                Assert.Equal("PSI1=psi", conf.EngineCylinders["TVA.Cylinder"]);
            }
        }

        [Fact]
        public void DotDecimalsOfTheConfigurationReadAlikeOnACommaLocale()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // In de-DE the comma is the decimal separator and the dot groups thousands, so a plain
            // parse of "0.5" under this culture would give 5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var conf = new ConfigFile("[Settings]\nMinFrequency=0.5\nOrderStepSize=0.5\n", false);
                conf.Read();
                // the report reads the settings back with the machine's culture
                Assert.Equal(new[] { 0.5, 0.5 }, new[] { Convert.ToDouble(conf.fMin), Convert.ToDouble(conf.OrderStep) });
                // The value after the colon, 0.6, is read with a dot, and Lambda is half of it:
                // 0.6 gives 0.3.
                Assert.Equal(0.3, new LEngine(new object(), "RodRatio=x:0.6").Lambda, 10);
                var c = new Cylinder(new LEngine(new object(), "NoStrokes=x:4"), null);
                c.SetParameter("PSI1", "0.5");   // as AddCylinder passes "PSI1=x:0.5"
                Assert.Equal(0.5, c.PSI[0]);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// Flattens the tree depth first: each node comes directly before its descendants, which is
        /// the order the chapter numbers follow.
        /// </summary>
        static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

        [Fact]
        public void ChapterTreeNumbersTheChaptersTheModelHas()
        {
            using (var stand = new Stand())
            {
                stand.ReadBehindLicence();
                // The eleven chapters are numbered in sequence across the flattened tree, and
                // numbers go only to chapters the model has.
                Assert.Equal(new[] { "1 Final Report contains ...", "2 Diagram Views", "3 Total Diagram View", "4 Diagram Views of Engines (Compounds)",
                    "5 Torsional System Parameters", "6 Engine Data", "7 Natural Vibration Modes", "8 Resonance Speeds", "9 Result Plots",
                    "10 Steady State Result Plots", "11 Transient Result Plots" }, All(stand.Panel.tvSections.Nodes).Select(n => n.Text));
                Assert.All(All(stand.Panel.tvSections.Nodes), n => Assert.True(n.Checked));
                // Stand.Get reads a field of the panel by name, so a renamed field breaks this
                // test.
                var torsional = (TorsionalTable)stand.Get("_torsionalTable");
                Assert.Equal(new[] { "shaft1", "cyl1", "cyl2" }, torsional.Elements.Select(e => e.Name));
                Assert.True(stand.Panel.btnGenerate.Enabled);
            }
        }

        [Fact]
        public void VeeEngineWhoseChildrenIncludeParametersGetsItsCylinders()
        {
            using (var stand = new Stand())
            {
                // Renaming the section turns the same engine into a vee engine. Its cylinders must
                // still be found although the engine's children include parameters; the bore of
                // 0.125 is the value the report shows as 125 mm.
                File.WriteAllText(stand.Ini, Stand.IniText.Replace("[LEngine]", "[VEngine]"));
                stand.ReadBehindLicence();
                Assert.Contains("6 Engine Data", All(stand.Panel.tvSections.Nodes).Select(n => n.Text));
                var engine = (Engine)stand.Get("_engine");
                Assert.IsType<VEngine>(engine);
                Assert.Equal(2, engine.Cylinders.Count);
                Assert.Equal(0.125, engine.Bore);
            }
        }

        [Fact]
        public void InlineEngineWithAnUnreadableConfigurationIsLeftOutAfterTheMessage()
        {
            using (var stand = new Stand())
            {
                // Dropping "=bore" makes the mapping unreadable, so exactly one message is shown
                // and the engine and its chapter are left out.
                File.WriteAllText(stand.Ini, Stand.IniText.Replace("TVA.LEngine (CylBore=bore,", "TVA.LEngine (CylBore,"));
                Assert.Single(ClosingMessages(stand, stand.ReadBehindLicence));
                Assert.Null(stand.Get("_engine"));
                Assert.DoesNotContain("Engine Data", string.Join(",", All(stand.Panel.tvSections.Nodes).Select(n => n.Text)));
            }
        }

        [Fact]
        public void EnabledNodesOptionLeavesOnlyTheNamedChaptersChecked()
        {
            using (var stand = new Stand(new CliOptions { EnabledTreeNodes = new[] { "5", "6" } }))
            {
                stand.ReadBehindLicence();
                // Skip(1) leaves out the first chapter, so its checked state is not part of this
                // check.
                Assert.Equal(new[] { "5 Torsional System Parameters", "6 Engine Data" },
                    All(stand.Panel.tvSections.Nodes).Skip(1).Where(n => n.Checked).Select(n => n.Text));
            }
        }

        /// <summary>
        /// Joins the paragraphs of a cell with "|", so a two-line cell shows as "Frequency|[rpm]"
        /// and an empty second paragraph leaves a trailing "|".
        /// </summary>
        static string CellText(W.TableCell c) => string.Join("|", c.Elements<W.Paragraph>().Select(p => p.InnerText));
        static List<string[]> Rows(W.Table t) => t.Elements<W.TableRow>().Select(r => r.Elements<W.TableCell>().Select(CellText).ToArray()).ToList();

        [Fact]
        public void GeneratedReportHasTitlePageHeadingsTablesAndPictures()
        {
            using (var stand = new Stand())
            {
                stand.ReadBehindLicence();
                string target = stand.PathOf("report.docx");
                stand.Generate(target);

                using (var doc = WordprocessingDocument.Open(target, false))
                {
                    W.Body body = doc.MainDocumentPart.Document.Body;
                    string text = body.InnerText;
                    Assert.Contains("Report for ACME", text);
                    Assert.Contains("Drive train (P-42), mode Idle", text);
                    Assert.DoesNotContain("#", text);
                    // "berschrift1" is the style id of the template's level-one headings, matched
                    // exactly.
                    string[] headings = body.Elements<W.Paragraph>().Where(p => p.ParagraphProperties?.ParagraphStyleId?.Val == "berschrift1").Select(p => p.InnerText).ToArray();
                    Assert.Equal(new[] { "Model Structure", "Torsional System (Input Data)", "Engine Data", "Natural Frequency Analysis",
                        "Computation Results of Steady State Analysis", "Computation Results of Transient Analysis" }, headings);
                    // Skip(2) passes over the first two level-two headings to reach the result
                    // plot titles.
                    Assert.Equal(new[] { "Order spectrum", "Shaft angle" },
                        body.Elements<W.Paragraph>().Where(p => p.ParagraphProperties?.ParagraphStyleId?.Val == "berschrift2").Select(p => p.InnerText).Skip(2));
                    // the two result pages (the diagram views come through the clipboard, which gives
                    // no bitmap back on Mono: their headings only)
                    Assert.Equal(2, doc.MainDocumentPart.ImageParts.Count());
                    Assert.Equal(2, body.Descendants<W.Drawing>().Count());
                    // Any schema error is turned into a description with its XPath, so a failure
                    // names the broken element.
                    Assert.Empty(new OpenXmlValidator().Validate(doc).Select(e => e.Description + " " + e.Path?.XPath));

                    List<W.Table> tables = body.Elements<W.Table>().ToList();
                    Assert.Equal(8, tables.Count); // torsional, engine x2, potential x2, kinetic x2, resonance speeds

                    List<string[]> torsional = Rows(tables[0]);
                    Assert.Equal(new[] { "Element", "Inertia", "Torsional Stiffness", "Damping", "Ratio: i12", "Description" }, torsional[0]);
                    // Inertia and damping keep their short numbers, stiffness uses four-digit
                    // exponent form, and "-" fills cells that have no value.
                    Assert.Equal(new[] { "shaft1", "0.5 kgm²", "1.0000e+5 Nm/rad", "12 Nms/rad", "-", "output shaft" }, torsional[1]);
                    Assert.Equal(new[] { "cyl2", "0.2 kgm²", "-", "-", "-", "cylinder 2" }, torsional[3]);

                    List<string[]> engine = Rows(tables[1]);
                    Assert.Equal(new[] { "Engine:", "two cylinders|" }, engine[0]); // merged: the absorbed cell's paragraph stays
                    // The bore of 0.125 is shown as 125 in the mm column.
                    Assert.Equal(new[] { "Bore", "125", "mm" }, engine[1]);
                    Assert.Equal(new[] { "Design", "Inline Engine", "" }, engine[5]);
                    List<string[]> firing = Rows(tables[2]);
                    Assert.Equal(new[] { "cyl1", "0", "cylinder 1" }, firing[2]);
                    Assert.Equal(new[] { "cyl2", "180", "cylinder 2" }, firing[3]);

                    // potential energies, modes 1 and 2: rpm, normalised angle and torque, energy
                    List<string[]> pot = Rows(tables[3]);
                    // Each energy table holds two modes; 600 rpm is a 10 Hz mode (10 × 60).
                    Assert.Equal(new[] { "Frequency|[rpm]", "600", "1500" }, pot[1]);
                    // Each mode has three columns: normalised angle, torque and energy.
                    Assert.Equal(new[] { "engine.cyl2", "1", "1.0000e+4", "0.1", "1", "1.0000e+4", "0.1" }, pot[6]);
                    // kinetic energies, modes 3 and 4: deviation and energy; maxima below
                    List<string[]> kin = Rows(tables[6]);
                    Assert.Equal(new[] { "Frequency|[rpm]", "2400", "3600" }, kin[1]);
                    Assert.Equal(new[] { "engine.cyl1", "1", "0.2", "1", "0.2" }, kin[5]);
                    // The last row names the element with the largest energy in each mode.
                    Assert.Equal(new[] { "Max. Energy", "engine.cyl2", "engine.cyl2" }, kin[kin.Count - 1]);

                    // resonance speeds: rpm / order and the vector sum of the cylinders' deviations
                    List<string[]> speeds = Rows(tables[7]);
                    Assert.Equal(28, speeds.Count);
                    Assert.Equal(new[] { "1|", "600|", "OMRES", "SUM" }, new[] { speeds[0][1], speeds[1][1], speeds[2][2], speeds[2][3] });
                    // A resonance speed is the mode speed divided by the order: 600/1 = 600 rpm
                    // for order 1, and 600/2 = 300 rpm for order 2.
                    Assert.Equal(new[] { "1", "E", "600", "0.5" }, speeds[5].Take(4));
                    Assert.Equal(new[] { "2", "E", "300", "1.5" }, speeds[7].Take(4));
                }
            }
        }

        [Fact]
        public void ModesWithoutEnergiesOrWithOtherElementsKeepTheirTables()
        {
            using (var stand = new Stand())
            {
                // mode 1 (5 Hz): one potential energy (cyl2), no kinetic energy; mode 6 (70 Hz): none
                SimHost.SimEntity cyl2 = stand.Model.Descendants().First(e => e.Ident.EndsWith("cyl2.phi"));
                // The frequency is given in rad/s, so 2π·5 is a 5 Hz mode (300 rpm); it gets a
                // single potential energy of 0.3 on cyl2.
                SimHost.SimEnergy energy = stand.Model.NaturalFrequencies.AddMode(-1, 2 * Math.PI * 5).PotentialEnergies.Add(cyl2.Ident, 0.3);
                energy.Owner = cyl2;
                energy.ip = 0.01;
                // This 70 Hz mode gets no energies at all, yet it still needs its columns.
                stand.Model.NaturalFrequencies.AddMode(-1, 2 * Math.PI * 70);
                stand.ReadBehindLicence();
                string target = stand.PathOf("report.docx");
                stand.Generate(target);

                using (var doc = WordprocessingDocument.Open(target, false))
                {
                    List<W.Table> tables = doc.MainDocumentPart.Document.Body.Elements<W.Table>().ToList();
                    // Six modes at two per table give three potential and three kinetic tables.
                    Assert.Equal(11, tables.Count); // torsional, engine x2, potential x3, kinetic x3, resonance speeds
                    // modes 1 and 2: mode 2's shaft1 gets a row of its own, not cyl2's row of mode 1
                    List<string[]> pot = Rows(tables[3]);
                    Assert.Equal(new[] { "engine.cyl2", "1", "0.0000e+0", "0.3", "1", "1.0000e+4", "0.1" }, pot[4]);
                    // shaft1 appears only in the second mode, so the first mode's cells in its row
                    // stay empty.
                    Assert.Contains(new[] { "shaft1", "", "", "", "0.333", "3.3333e+3", "0.3" }, pot);
                    // A mode without entries shows "-" in place of a maximum.
                    Assert.Equal(new[] { "Max. Angle", "engine.cyl2", "-" }, Rows(tables[5])[7]);
                    Assert.Equal(new[] { "Max. Deviation", "-", "engine.cyl1" }, Rows(tables[6])[8]);
                }
            }
        }

        [Fact]
        public void ResonanceSpeedsOfAFifthModeGoToANarrowerLastTable()
        {
            using (var stand = new Stand())
            {
                // A fifth mode is added, so the speeds table needs a further part that holds only
                // this one mode.
                stand.Model.NaturalFrequencies.AddMode(-1, 2 * Math.PI * 70);
                stand.ReadBehindLicence();
                string target = stand.PathOf("speeds.docx");
                Novacode.DocX report = Novacode.DocX.Load(stand.Template);
                ((ResonanceSpeedsTable)stand.Get("_speedTable")).GetTable(report);
                report.SaveAs(target);

                using (var doc = WordprocessingDocument.Open(target, false))
                {
                    List<W.Table> tables = doc.MainDocumentPart.Document.Body.Elements<W.Table>().ToList();
                    Assert.Equal(2, tables.Count);
                    List<string[]> speeds = Rows(tables[1]);
                    Assert.Equal(new[] { "Mode|", "5|" }, speeds[0]);
                    Assert.Equal(new[] { "Order", "L", "OMRES", "SUM" }, speeds[2]);
                    // The last table must be followed by a paragraph.
                    Assert.IsType<W.Paragraph>(tables[1].NextSibling());
                }
            }
        }

        /// <summary>Runs <paramref name="act"/>; a message box would block the run, so each one shown is noted and closed.</summary>
        static List<string> ClosingMessages(Stand stand, Action act)
        {
            var shown = new List<string>();
            // A Forms timer ticks on the UI thread, and only while messages are pumped; a modal
            // message box pumps them, so the timer can still reach the box while act is blocked in
            // it.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != stand.Form).ToList())
                    {
                        shown.Add(box.Text);
                        // Setting DialogResult on a modal form closes it and returns control to
                        // act.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                act();
            }
            return shown;
        }

        [Fact]
        public void AppendToATargetNotYetThereStartsFromTheTemplate()
        {
            using (var stand = new Stand())
            {
                stand.ReadBehindLicence();
                stand.Panel.bAppendToReport.Checked = true;
                string target = stand.PathOf("new.docx");
                // Appending to a file that does not exist yet raises no message; the report is
                // built from the template.
                Assert.Empty(ClosingMessages(stand, () => stand.Generate(target)));
                using (var doc = WordprocessingDocument.Open(target, false))
                    Assert.Contains("Report for ACME", doc.MainDocumentPart.Document.Body.InnerText);
            }
        }

        [Fact]
        public void BatchRunSavesTheVariantBesideTheTargetAndAppendAddsToTheTarget()
        {
            using (var stand = new Stand(new CliOptions { BatchMode = true }))
            {
                stand.ReadBehindLicence();
                string target = stand.PathOf("report.docx");
                // In batch mode the file gets the variant number from the configuration ("_2") and
                // is written beside the target, not to the target itself.
                stand.Generate(target);
                Assert.False(File.Exists(target));
                Assert.True(File.Exists(stand.PathOf("report_2.docx")));

                File.Copy(stand.PathOf("report_2.docx"), target);
                stand.Panel.CliOptions.AppendToReport = true;
                stand.Panel.bAppendToReport.Checked = true;
                stand.Generate(target);
                using (var doc = WordprocessingDocument.Open(target, false))
                {
                    string[] structure = doc.MainDocumentPart.Document.Body.Elements<W.Paragraph>()
                        .Select(p => p.InnerText).Where(t => t.StartsWith("Model Structure")).ToArray();
                    // Appending a second copy adds " [2]" to the repeated heading, which keeps the
                    // headings apart.
                    Assert.Equal(new[] { "Model Structure", "Model Structure [2]" }, structure);
                }
            }
        }
    }

    public class RuleTests
    {
        [Fact]
        public void SpeedRatio21IsReadInverted()
        {
            var e = new Element("gear1") { SpeedRatio = 4 };
            Assert.Equal(4, e.SpeedRatio);
            e.KindOfRatio = RatioDirection.ratio21;
            // ratio21 returns the reciprocal of the stored value: 4 becomes 0.25.
            Assert.Equal(0.25, e.SpeedRatio);
        }

        [Theory]
        [InlineData(0, 0.5, 4)]
        [InlineData(0, 1.0, 2)]
        [InlineData(1, 1.0, 4)]
        [InlineData(2, 0.5, 2)]
        public void NumberOfStrokesZeroFollowsTheOrderStepAndOneMeansFour(int given, double orderStep, int strokes)
        {
            var engine = new LEngine(new object(), "RodRatio=x:0.6") { OrderStep = orderStep };
            // A value of 0 takes the strokes from the order step: 0.5 gives 4 and 1.0 gives 2. A
            // value of 1 means 4, and 2 stays 2.
            engine.SetParameter("NOSTROKES", given);
            Assert.Equal(strokes, engine.NumberOfStrokes);
            Assert.Equal(0.3, engine.Lambda, 10);
        }

        [Fact]
        public void FiringSequenceGivesThePhaseAngleMinusTheVeeAngle()
        {
            var engine = new VEngine(new object(), "NoStrokes=x:4");
            var c = new Cylinder(engine, null);
            engine.Cylinders.AddRange(new[] { c, new Cylinder(engine, null), new Cylinder(engine, null), new Cylinder(engine, null) });
            c.SetParameter("PSI1", 1.0);
            Assert.Equal(1.0, c.PSI[0]);
            c.SetParameter("FS1", 3);
            c.SetParameter("FS2", 1);
            c.SetParameter("VEEANGLE", 0.5);
            // With firing positions 3 and 1 and a vee angle of 0.5, the phases are 2π−0.5 and
            // −0.5: they are 2π apart, and each has the vee angle taken off.
            Assert.Equal(2 * Math.PI - 0.5, c.PSI[0], 10);
            Assert.Equal(-0.5, c.PSI[1], 10);
        }

        [Theory]
        [InlineData(0.0, 0.5)]
        [InlineData(1.0, 1.0)]
        [InlineData(2.0, 1.0)]
        public void OrderStepIsHalfOrOne(double given, double kept)
        {
            // The order step is kept only as 0.5 or 1: 0 becomes 0.5, and 2 becomes 1.
            Assert.Equal(kept, new ResonanceSpeedsTable(null, null, null) { OrderStep = given }.OrderStep);
        }

        [Fact]
        public void ValuesAreFormattedByColumnKind()
        {
            // Torque uses four-digit exponent form, resonance speed one decimal, and energy four
            // decimals; with no column kind given, three decimals are used.
            Assert.Equal("1.2346e+5", Helper.FormatValue(Helper.KindOfColumn.Torque, 123456));
            Assert.Equal("123.5", Helper.FormatValue(Helper.KindOfColumn.ResSpeed, 123.456));
            Assert.Equal("0.1235", Helper.FormatValue(Helper.KindOfColumn.Energy, 0.123456));
            Assert.Equal("0.123", Helper.FormatValue(0.123456));
        }
    }
}
