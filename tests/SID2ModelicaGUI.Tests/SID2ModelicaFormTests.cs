/*
 * Drives the SID-to-Modelica import form through its real controls, checks the model text it
 * generates, and also tests ModelBuilder directly. A static constructor sets up a throwaway
 * folder, and each test writes its SID_FEM input there, either the sample two_nodes text or its
 * three-node variant. Private controls and fields are reached by reflection through Field. Modal
 * dialogs are answered by a WinForms timer from Answer, because a click that opens a message box
 * does not return until the box is closed. Import combines both: it sets connector types, presses
 * Import while the timer runs and returns the form's code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SID2ModelicaGUI.CodeGeneration;
using SID2ModelicaGUI.Controls;
using SID2ModelicaGUI.DataCollector;
using Xunit;

namespace SID2ModelicaGUI.Tests
{
    public class SID2ModelicaFormTests
    {
        /// <summary>
        /// The GUID makes the folder unique to this run, so repeated or parallel runs do not share
        /// SID files.
        /// </summary>
        static readonly string dir = Path.Combine(Path.GetTempPath(), "sid2modelicagui-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The sample file must sit beside the test assembly. Every test starts from its text, and
        /// ThreeNodes and the broken-file test edit it by string replacement.
        /// </summary>
        static readonly string twoNodes = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(SID2ModelicaFormTests).Assembly.Location), "two_nodes.SID_FEM"));

        static SID2ModelicaFormTests()
        {
            Directory.CreateDirectory(dir);
            // Pointing HOME and MONO_REGISTRY_PATH at the temp folder keeps anything stored
            // through these variables out of the real user profile.
            Environment.SetEnvironmentVariable("HOME", dir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", dir);
        }

        static string WriteSid(string name, string text)
        {
            // The name given here becomes the model name, as the first test's "model two_nodes"
            // expectation shows.
            string path = Path.Combine(dir, name + ".SID_FEM");
            File.WriteAllText(path, text);
            return path;
        }

        // a third node (x = 7) between the two nodes of the sample file
        static string ThreeNodes() => twoNodes.Replace("   new node = 2", "   new node = 3\n    rframe = body\n    origin\n     order = 0\n     nrow = 3\n     ncol = 1\n     structure = 3\n     m0(1,1) = 7.0D+00\n    end origin\n   end node\n   new node = 2");

        /// <summary>
        /// Reads a private instance field of the object's runtime type. A wrong name makes GetField
        /// return null and the call throw NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Answers every message box (or log window) that opens while the returned timer runs; their captions are collected.</summary>
        static Timer Answer(string button, List<string> captions)
        {
            // This is the WinForms timer, whose ticks run on the UI thread from whatever message
            // loop is pumping, including the modal loop of an open message box. That is what lets
            // a tick close the box that the click under test is waiting on.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because clicking a button closes its form, which would
                // change Application.OpenForms while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only message boxes and the log window are answered; the form under test and
                    // its 3D child stay open.
                    if (f.GetType().Name != "MessageBoxForm" && !(f is LogViewForm))
                        continue;
                    // The caption is recorded before the click, so a test can check which dialogs
                    // appeared and in what order.
                    captions.Add(f.Text);
                    // The ampersand is stripped so a mnemonic such as "&Yes" still matches. If no
                    // button has the wanted text, the first button is pressed, so a box without it
                    // is still closed.
                    var buttons = f.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == button) ?? buttons.First()).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// types[i] goes to grid row i, so types must not outnumber the rows, and rows past the end
        /// keep their type. Disposing the timer after PerformClick returns stops it, so boxes
        /// opened later are not answered. The tests expect "" back when the import is refused or
        /// fails.
        /// </summary>
        static string Import(SID2ModelicaForm form, string button, List<string> captions, params string[] types)
        {
            var grid = Field<DataGridView>(form, "dataGridViewConnectors");
            for (int i = 0; i < types.Length; i++)
                grid.Rows[i].Cells["Connector Type"].Value = types[i];
            using (Answer(button, captions))
                Field<Button>(form, "buttonImport").PerformClick();
            return form.GetModelicaCode();
        }

        [Fact]
        public void ImportOfOneInputAndOneOutputGivesTheModel()
        {
            var captions = new List<string>();
            using (var form = new SID2ModelicaForm(WriteSid("two_nodes", twoNodes)))
            {
                form.Show();
                var grid = Field<DataGridView>(form, "dataGridViewConnectors");
                Assert.Equal(new[] { "Node", "X", "Y", "Z", "Connector Type", "Connector Name" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                // Before any edit, the first row defaults to Input and the second to None.
                Assert.Equal("Input", grid.Rows[0].Cells["Connector Type"].Value);
                Assert.Equal("None", grid.Rows[1].Cells["Connector Type"].Value);
                // the 3D view holds one marker per node, and the node selected in the grid is highlighted
                var view = Field<SimpleHNForm>(form, "hoopsChildWnd").m_pHNPanel.m_pHView;
                var text = new StringBuilder(1024);
                // Show_Segment fills the buffer with the view's scene segment. The node markers
                // sit under its SIDNodes child, one segment per node, named SIDNode plus the node
                // number.
                HCS.Show_Segment(view.GetSceneKey(), text);
                string nodesPath = text + "/SIDNodes/";
                // Selecting grid row 1, the second node, should colour that node's segment yellow.
                grid.Rows[1].Selected = true;
                HCS.Open_Segment(nodesPath + "SIDNode2");
                HCS.Show_Color(text);
                HCS.Close_Segment();
                Assert.Equal("markers = yellow", text.ToString());
                HCS.Begin_Contents_Search(nodesPath + "SIDNode1", "markers");
                long marker;
                // The first Find succeeds and the second fails, so SIDNode1 holds exactly one
                // marker.
                Assert.True(HCS.Find_Contents(text, out marker));
                Assert.False(HCS.Find_Contents(text, out marker));
                HCS.End_Contents_Search();

                // "Yes" answers the visualization prompt, which the next assertion shows is the
                // only box.
                string code = Import(form, "Yes", captions, "Input", "Output");

                Assert.Equal(new[] { "No Visualization" }, captions); // no result files chosen: imported without visualization
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.StartsWith("model two_nodes \"two_nodes\"", code);
                Assert.Contains("public input .Mechanics.MechanicsMBS.InputPin ctrIn1 ", code);
                Assert.Contains("public output .Mechanics.MechanicsMBS.OutputPin ctrOut1(", code);
                // The output node's visual position is its m0 origin from the SID file: 1.0, 0.5
                // and 0.
                Assert.Contains("xOutVis[nOut,3] = {{1, 0.5, 0}}", code);
                // Line endings are normalised to \n so the check holds whichever newline the
                // builder writes. The input is numbered 1 and the output 2.
                Assert.Contains("nIn=1,\n\t\tnOut=1,\n\t\tctrI_N={1},\n\t\tctrO_N={2}", code.Replace("\r\n", "\n"));
                Assert.Contains("m0 = {{1.0E+00},{5.0E-01},{0}}", code); // the SID data of the output node
                Assert.DoesNotContain("femVisFile", code);
                Assert.EndsWith("end two_nodes;" + Environment.NewLine, code);
            }
        }

        [Fact]
        public void NodesNeitherInputNorOutputAreLeftOutOfTheSidData()
        {
            var captions = new List<string>();
            using (var form = new SID2ModelicaForm(WriteSid("three_nodes", ThreeNodes())))
            {
                form.Show();
                // The grid follows the file order, so the middle row is the inserted x = 7 node,
                // set to None here.
                string code = Import(form, "Yes", captions, "Input", "None", "Output");

                // Only two SID.Node entries remain and the x = 7 origin is gone. The output's
                // index closes up to 2 instead of 3.
                Assert.Equal(2, Regex.Matches(code, @"SID\.Node\(").Count);
                Assert.DoesNotContain("7.0E+00", code);
                Assert.Contains("ctrI_N={1},\n\t\tctrO_N={2}", code.Replace("\r\n", "\n"));
            }
        }

        [Fact]
        public void OpeningAnotherSidFileReplacesTheNodesAndThe3DView()
        {
            using (var form = new SID2ModelicaForm(WriteSid("first", twoNodes)))
            {
                form.Show();
                var oldView = Field<SimpleHNForm>(form, "hoopsChildWnd");
                // Setting the private path and invoking the private Init mimics opening another
                // file without a file dialog. Init must then rebuild the grid, the node list and
                // the 3D child.
                form.GetType().GetField("sidFilePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, WriteSid("second", ThreeNodes()));
                form.GetType().GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                Assert.Equal(3, Field<DataGridView>(form, "dataGridViewConnectors").Rows.Count);
                Assert.Equal(3, Field<List<Node>>(form, "nodes").Count);
                // The old 3D child must be disposed rather than left beside the new one.
                Assert.True(oldView.IsDisposed);
                form.Close();
            }
        }

        [Theory]
        [InlineData("Input", "Input")]   // two inputs
        [InlineData("Input", "None")]    // no output
        [InlineData("Output", "Output")] // no input
        public void ImportIsRefusedWithoutExactlyOneInputAndAnOutput(string first, string second)
        {
            var captions = new List<string>();
            using (var form = new SID2ModelicaForm(WriteSid("refused", twoNodes)))
            {
                form.Show();
                // "OK" closes the refusal box. The empty code and the missing OK result show
                // nothing was generated.
                string code = Import(form, "OK", captions, first, second);

                Assert.Equal(new[] { "FEM Import" }, captions);
                Assert.Equal("", code);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                form.Close();
            }
        }

        [Fact]
        public void FailedImportThatTheUserCancelsClosesWithoutOK()
        {
            var captions = new List<string>();
            using (var form = new SID2ModelicaForm(WriteSid("failing", twoNodes)))
            {
                // The import runs from the Shown handler because ShowDialog blocks until the form
                // closes. The Answer timer then closes each box from inside the modal loop.
                form.Shown += (s, e) =>
                {
                    Field<List<Node>>(form, "nodes")[1].R = null; // no orientation: writing the model throws
                    // "Yes" passes the visualization prompt. The error box that follows is closed
                    // by its "Yes" or, failing that, its first button, and the form is then
                    // expected to close with Cancel.
                    Import(form, "Yes", captions, "Input", "Output");
                };

                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                Assert.Equal(new[] { "No Visualization", "Import error" }, captions);
                Assert.Equal("", form.GetModelicaCode());
            }
        }

        [Fact]
        public void SidFileWithErrorsShowsTheLogAndAborts()
        {
            var captions = new List<string>();
            // The unknown bogus key is inserted before the frame line to give the parser an error.
            string path = WriteSid("broken", twoNodes.Replace("  frame\n", "  bogus = 1\n  frame\n"));
            // The timer starts before the form is built because the log window opens during the
            // constructor, which returns with DialogResult already set to Abort.
            using (Answer("OK", captions))
            using (var form = new SID2ModelicaForm(path))
            {
                Assert.Equal(new[] { "Log" }, captions);
                Assert.Equal(DialogResult.Abort, form.DialogResult);
                Assert.Equal("", form.GetModelicaCode());
            }
        }

        [Fact]
        public void MissingSidFileAbortsQuietly()
        {
            using (var form = new SID2ModelicaForm(Path.Combine(dir, "missing.SID_FEM")))
            {
                // No Answer timer runs here, so any message box would block the test; the missing
                // file must end the dialog with Abort on its own.
                Assert.Equal(DialogResult.Abort, form.ShowDialog());
                // no 3D timer left to tick on the disposed graphics database
                for (var end = DateTime.Now.AddMilliseconds(100); DateTime.Now < end; )
                    Application.DoEvents();
            }
        }

        [Fact]
        public void ChosenLengthUnitNamesTheCoordinateColumns()
        {
            using (var form = new SID2ModelicaForm(WriteSid("units", twoNodes)))
            {
                form.Show();
                var units = Field<DataGridView>(form, "dataGridViewUnits");
                // The cell is made current before its value changes, as a user's edit in the units
                // grid would be.
                units.CurrentCell = units.Rows[0].Cells[1];
                units.Rows[0].Cells[1].Value = "cm";
                var grid = Field<DataGridView>(form, "dataGridViewConnectors");
                // Each coordinate column header takes the chosen unit after its lower-case axis
                // letter.
                Assert.Equal(new[] { "x [cm]", "y [cm]", "z [cm]" }, new[] { "X", "Y", "Z" }.Select(c => grid.Columns[c].HeaderText));
                form.Close();
            }
        }

        [Fact]
        public void ModelPlacesOutputsByCountAndAddsVisualizationOnlyWithAFile()
        {
            // CleanIndex is i + 1, so the five outputs take indices 2 to 6 after the input's 1. A
            // zero 3x3 R matrix is enough to write the model.
            Node Out(int i) => new Node { NodeName = "n" + i, ConnectorName = "ctrOut" + i, RecordName = "out" + i, CleanIndex = i + 1, R = new double[3, 3] };
            var input = new Node { NodeName = "n0", ConnectorName = "ctrIn1", CleanIndex = 1, R = new double[3, 3] };
            var outputs = Enumerable.Range(1, 5).Select(Out).ToArray();

            // The same nodes are built twice, once with a visualization file and once with null,
            // so femVisFile is the difference checked below.
            string withVis = new ModelBuilder(new[] { input }, outputs, "", @"C:\m\part.SID_FEM", @"C:\m\part.FEMVis").GenerateModel("part", "part");
            string withoutVis = new ModelBuilder(new[] { input }, outputs, "", @"C:\m\part.SID_FEM", null).GenerateModel("part", "part");

            // 5 outputs: height 300, outputs from y=100 down in steps of 50
            Assert.Equal(new[] { "100", "50", "0", "-50", "-100" }, Regex.Matches(withVis, @"origin=\{200,(-?\d+)\}").Cast<Match>().Select(m => m.Groups[1].Value));
            // The icon extent is half the height each way: ±150 for a height of 300.
            Assert.Contains("IconMap(extent={{-100,-150},{100,150}})", withVis);
            Assert.Contains("nOut=5", withVis);
            Assert.Contains("ctrO_N={2,3,4,5,6}", withVis);
            Assert.Equal(5, Regex.Matches(withVis, "<TD>ctrOut").Count);
            // Backslashes are doubled inside the generated Modelica string, so C:\m\part.FEMVis is
            // written as C:\\m\\part.FEMVis.
            Assert.Contains("femVisFile = \"C:\\\\m\\\\part.FEMVis\"", withVis);
            Assert.DoesNotContain("femVisFile", withoutVis);
            // A second point of the height rule: three outputs give 200, beside 300 for five.
            Assert.Equal(200, new ModelBuilder().CalcHeight(3));
        }

        [Fact]
        public void ModelWithoutConnectorsGetsEmptyIndexLists()
        {
            // With no nodes at all, both index lists come out as empty braces.
            string code = new ModelBuilder().GenerateModel("part", "part");
            Assert.Contains("ctrI_N={},\n\t\tctrO_N={}", code.Replace("\r\n", "\n"));
        }
    }
}
