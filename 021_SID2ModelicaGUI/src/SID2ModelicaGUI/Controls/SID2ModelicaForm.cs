/*
 * Hosts a dialog that loads a SID file, lists its master nodes in a grid where the user marks one
 * input and one or more outputs, and generates Modelica code for the reduced model. The
 * constructor prepares the graphics database, builds the layout, fills the units grid and calls
 * Init. Init reads the file through node and mode visitors, fills the connectors grid from the
 * shared nodes list and embeds a SimpleHNForm view of those nodes. The path boxes and browse
 * buttons set the static mode, eigenmode and FEMVis paths, which buttonImport_Click uses to choose
 * a visualization level before handing the connectors and a filtered slice to ModelBuilder. The
 * result is exposed through GetModelicaCode, GetParentPackageName and AsLocalType.
 */
using HoopsNETWrapper;
using SID2Modelica;
using SID2ModelicaGUI.CodeGeneration;
using SID2ModelicaGUI.DataCollector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FEMVisInterop;

namespace SID2ModelicaGUI.Controls
{
    public partial class SID2ModelicaForm : Form
    {
        /// <summary>
        /// Sentinel returned by ReadFromSIDFile when the SID log reports an error; Init compares
        /// against it, so a file with zero modes (0) still counts as loaded.
        /// </summary>
        private const int nModes_ERROR = -1;
        /// <summary>
        /// Started in SID2ModelicaForm_Shown; Timer_Tick stops it on its first tick, so it drives
        /// the graphics manager only once.
        /// </summary>
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Starts at 1 in the constructor and is raised each time Init embeds a new 3D child view.
        /// </summary>
        public int win_count;
        /// <summary>
        /// Backing table of the connectors grid; FillConnectorsGrid rebuilds it and
        /// GetConnectorsOutOfTheDataGrid reads the user's choices back from it by column position.
        /// </summary>
        private DataTable tableNodes = new DataTable();
        /// <summary>
        /// Taken from HDB.GetHDB when that returns one; disposed on closing only when this form
        /// created it, see deleteHDB.
        /// </summary>
        public HDB m_pHDB;
        /// <summary>
        /// Null before the first successful Init and after closing; several handlers check for null
        /// before using it.
        /// </summary>
        private SimpleHNForm hoopsChildWnd;
        /// <summary>
        /// Filled only by a successful import; stays empty otherwise.
        /// </summary>
        private string generatedModelicaCode = "";
        public static int Instance;
        /// <summary>
        /// Kept after ReadFromSIDFile so the import can generate the MSL slice and query the
        /// reference node from the same parsed file.
        /// </summary>
        private SIDFile sidFile;
        /// <summary>
        /// Holds the quoted form when IsValidModelName rejects the file name, while modelComment
        /// keeps the plain name.
        /// </summary>
        private string modelName = "";
        private string modelComment = "";
        /// <summary>
        /// Collects every log line of each SID read, each prefixed with a line break, and is shown
        /// in the LogViewForm when a read fails.
        /// </summary>
        private string logText = "";
        /// <summary>
        /// Rebuilt on each import click from the table: the nodes marked Input and Output, in table
        /// order.
        /// </summary>
        private List<Node> inputs;
        private List<Node> outputs;
        /// <summary>
        /// Master nodes of the current SID file; ReadFromSIDFile clears and refills this same list,
        /// and Init passes it to SimpleHNForm.
        /// </summary>
        private List<Node> nodes;
        /// <summary>
        /// Last recorded selection of the connectors grid, used by the SelectionChanged handler to
        /// decide whether to highlight.
        /// </summary>
        private DataGridViewSelectedRowCollection selectedRows;
        /// <summary>
        /// Mirrors radioButtonLocal; true at start to match the Checked state the designer code
        /// gives that button.
        /// </summary>
        private bool asLocalType = true;
        /// <summary>
        /// Set only when this form had to create the graphics database itself, so FormClosing
        /// disposes only what it created.
        /// </summary>
        private bool deleteHDB;
        /// <summary>
        /// Cleared by ReadFromSIDFile when the file fails to load.
        /// </summary>
        private string sidFilePath = "";
        /// <summary>
        /// Both ERFH5 paths stay empty until set by a browse button or by validating the path
        /// boxes; an empty one lowers the visualization level at import.
        /// </summary>
        private string staticModeFilePath = "";
        private string eigenmodeFilePath = "";
        /// <summary>
        /// Defaults to the SID path with extension .FEMVis, set by InitFileInfo; it is where the
        /// import writes the visualization data.
        /// </summary>
        private string femVisFilePath = "";

        /// <summary>
        /// Builds the dialog for one SID file. Graphics setup runs before InitializeComponent, and
        /// Init runs last because it fills grids that must already exist and carry the units rows.
        /// If Init fails, the form marks itself Abort and closes from its Load event.
        /// </summary>
        public SID2ModelicaForm(string sidFilePath)
        {
            this.sidFilePath = sidFilePath;
            modelName = System.IO.Path.GetFileNameWithoutExtension(sidFilePath);
            modelComment = modelName;
            // A rejected name is wrapped in single quotes with inner quotes escaped: my beam's
            // part becomes 'my beam\'s part'.
            if (!IsValidModelName(modelName))
            {
                modelName = $"'{modelName.Replace("'", "\\'")}'";
            }

            nodes = new List<Node>();

            // Configures the graphics system in order: license option, reuse or create the
            // database, then the font directory and the error, warning and threading options.
            try // init HOOPS stuff
            {
                win_count = 1;
                HCS.Define_System_Options("license = `" + HOOPS_LICENSE.KEY + "`");
                m_pHDB = HDB.GetHDB();
                // When GetHDB returns null, this form creates and initializes its own database and
                // records that it owns it.
                if (m_pHDB == null)
                {
                    deleteHDB = true;
                    m_pHDB = new HDB();
                    m_pHDB.Init();
                }

                // The system fonts folder is handed to the graphics system as its font directory.
                string fonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
                HCS.Define_System_Options($"font directory = {fonts}, errors = on, warnings = on, multi-threading = full");
            }
            catch (Exception ex)
            {
                // Walks the InnerException chain so a DllNotFoundException, even when wrapped, is
                // rethrown on its own; any other failure rethrows the caught exception.
                for (Exception loader_ex = ex; loader_ex != null; loader_ex = loader_ex.InnerException)
                {
                    if (loader_ex is DllNotFoundException)
                    {
                        throw loader_ex;
                    }
                }

                throw ex;
            }

            InitializeComponent();
            // Sets the grey hint text shown while each path box is empty; the FEMVis box gets an
            // empty hint.
            SetPlaceholder(this.textBoxFEMVisFilePath, "");
            SetPlaceholder(this.textBoxStaticModePath, "Required for animation (*_STR_MATF.erfh5)");
            SetPlaceholder(this.textBoxEigenmodePath, "Required for visualization and animation (*_STR_EGM.erfh)");
            CenterToParent();
            // GetUnits returns "" here, so FillUnitsGrid falls back to its default lists; a
            // subclass can supply its own.
            FillUnitsGrid(GetUnits("Mass"), GetUnits("Length"), GetUnits("Force"));
            // Init returns false when the file does not exist or its log reports an error.
            if (!Init())
            {
                this.DialogResult = DialogResult.Abort;
                // The close is deferred to Load; SID2ModelicaForm_Shown checks the Abort result so
                // no timer is started for the closed form.
                this.Load += (object s, EventArgs e) => Close();
            }
        }

        #region Methods

        /// <summary>
        /// Hook for subclasses; the base accepts every name, so no quoting happens unless it is
        /// overridden.
        /// </summary>
        protected virtual bool IsValidModelName(string name) => true;

        /// <summary>
        /// Hook returning a comma-separated unit list for "Mass", "Length" or "Force"; the empty
        /// result makes FillUnitsGrid use its defaults.
        /// </summary>
        protected virtual string GetUnits(string quantity) => "";

        /// <summary>
        /// Stops the timer first so the tick runs once, reads the current time from HCS and passes
        /// it to the manager's Tick. Afterwards it clears the wait cursor set by Init. Exceptions
        /// are rethrown with the same DllNotFoundException unwrapping as the constructor.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            try
            {
                HCS.Show_Time(out float now);
                HDB.GetHTManager().Tick(now);
            }
            catch (Exception ex)
            {
                for (Exception loader_ex = ex; loader_ex != null; loader_ex = loader_ex.InnerException)
                {
                    if (loader_ex is DllNotFoundException)
                    {
                        throw loader_ex;
                    }
                }

                throw ex;
            }

            this.UseWaitCursor = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads sidFilePath and rebuilds the connectors grid and the 3D view; returns false,
        /// leaving the view as it was, when the file does not exist or ReadFromSIDFile reports an
        /// error.
        /// </summary>
        private bool Init()
        {
            if (File.Exists(sidFilePath))
            {
                // The parent package applies only to global import, so its box is disabled while
                // Local is checked.
                textBoxParentPackage.Enabled = !radioButtonLocal.Checked;
                // Refresh paints the form before the blocking read; the wait cursor is cleared
                // later by Timer_Tick, or by ReadFromSIDFile on failure.
                this.Refresh();
                Cursor = Cursors.WaitCursor;
                UseWaitCursor = true;
                int nModes = ReadFromSIDFile();
                if (nModes != nModes_ERROR)
                {
                    FillConnectorsGrid();
                    // Any earlier 3D view is disposed before a new one is built for the reloaded
                    // nodes and hosted in the right panel of splitContainer1.
                    hoopsChildWnd?.Dispose();
                    hoopsChildWnd = new SimpleHNForm(nodes);
                    hoopsChildWnd.TopLevel = false; // a child form inside the panel (Mono adds no MDI child to a panel)
                    splitContainer1.Panel2.Controls.Add(hoopsChildWnd);
                    hoopsChildWnd.Show();
                    win_count++;

                    // The last column is Connector Name; the row count check guards a file with no
                    // nodes.
                    if (dataGridViewConnectors.Rows.Count > 0)
                    {
                        dataGridViewConnectors.Rows[0].Cells[dataGridViewConnectors.Columns.Count - 1].ReadOnly = true;
                    }
                    // This also resets the FEMVis path to the default next to the SID file.
                    InitFileInfo(sidFilePath, nodes.Count, nModes);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the path and the node and mode counts, and derives the default FEMVis path: for
        /// C:\m\beam.sid it becomes C:\m\beam.FEMVis. An empty path clears it, which is how a
        /// failed read blanks the display.
        /// </summary>
        private void InitFileInfo(string sidFilePath, int nNodes, int nModes)
        {
            this.labelFilePath.Text = sidFilePath;
            this.textBoxInfos.Text = $"Number of Master Nodes:\t{nNodes}\r\nNumber of Modes:\t\t{nModes}";
            if (string.IsNullOrEmpty(sidFilePath))
                femVisFilePath = "";
            else
                femVisFilePath = Path.Combine(Path.GetDirectoryName(sidFilePath), Path.GetFileNameWithoutExtension(sidFilePath) + ".FEMVis");
            textBoxFEMVisFilePath.Text = femVisFilePath;
        }

        /// <summary>
        /// Returns the code of the last successful import, or "" when none has run.
        /// </summary>
        public string GetModelicaCode()
        {
            if (!string.IsNullOrEmpty(generatedModelicaCode))
            {
                return generatedModelicaCode;
            }
            return "";
        }


        /// <summary>
        /// Returns the parent package text, or "" when the box is empty.
        /// </summary>
        public string GetParentPackageName()
        {
            if (!string.IsNullOrEmpty(textBoxParentPackage.Text))
            {
                return textBoxParentPackage.Text;
            }
            return "";
        }


        /// <summary>
        /// Reflects the radio button choice as last changed.
        /// </summary>
        public bool AsLocalType()
        {
            return asLocalType;
        }

        /// <summary>
        /// Builds the units grid: a read-only Quantity column and a combo Unit column, with rows
        /// Length, Mass and Force, each combo filled from its comma-separated list. Changes to the
        /// Length unit are wired to the connectors grid, where they rewrite the X, Y and Z headers.
        /// </summary>
        private void FillUnitsGrid(string unitsMass, string unitsLength, string unitsForce)
        {
            // Set defaults if empty
            if (string.IsNullOrEmpty(unitsMass)) unitsMass = "kg,g";
            // Defaults apply per quantity, so a length list alone keeps the mass and force
            // defaults.
            if (string.IsNullOrEmpty(unitsLength)) unitsLength = "m,cm";
            if (string.IsNullOrEmpty(unitsForce)) unitsForce = "kN,N";

            this.dataGridViewUnits.EditMode = DataGridViewEditMode.EditOnEnter;

            DataGridViewTextBoxColumn quantity = new DataGridViewTextBoxColumn();
            {
                quantity.HeaderText = "Quantity";
                quantity.DataPropertyName = "Quantity";
                quantity.ReadOnly = true;
                quantity.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewUnits.Columns.Add(quantity);

            DataGridViewComboBoxColumn unit = new DataGridViewComboBoxColumn();
            {
                unit.HeaderText = "Unit";
                unit.DataPropertyName = "Unit";
                unit.SortMode = DataGridViewColumnSortMode.NotSortable;
                unit.FlatStyle = FlatStyle.Flat;
            }
            this.dataGridViewUnits.Columns.Add(unit);
            // Row order matters: the lines below and the header handlers address Length as row 0,
            // Mass as row 1 and Force as row 2.
            this.dataGridViewUnits.Rows.Add("Length", "m");
            this.dataGridViewUnits.Rows.Add("Mass", "kg");
            this.dataGridViewUnits.Rows.Add("Force", "N");

            SplitAndTrim(unitsLength);

            (this.dataGridViewUnits.Rows[0].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(SplitAndTrim(unitsLength));
            (this.dataGridViewUnits.Rows[1].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(SplitAndTrim(unitsMass));
            (this.dataGridViewUnits.Rows[2].Cells[1] as DataGridViewComboBoxCell).Items.AddRange(SplitAndTrim(unitsForce));

            this.dataGridViewUnits.Refresh();
            // Committing on dirty state makes a combo choice raise CellValueChanged at once rather
            // than when the cell loses focus.
            this.dataGridViewUnits.CurrentCellDirtyStateChanged += dataGridViewUnits_CurrentCellDirtyStateChanged;
            this.dataGridViewUnits.CellValueChanged += dataGridViewUnits_CellValueChanged;
        }

        /// <summary>
        /// Splits at commas and trims each part: " m , cm" gives "m" and "cm". Empty parts are
        /// kept, so "m,,cm" yields an empty item between them.
        /// </summary>
        private string[] SplitAndTrim(string unitsLength)
        {
            List<string> units = new List<string>();
            string[] unitArray = unitsLength.Split(',');
            foreach (string unit in unitArray)
            {
                string currentUnit = unit.Trim();
                units.Add(currentUnit);
            }
            return units.ToArray();
        }

        /// <summary>
        /// Returns the chosen path, or "" when the dialog is cancelled.
        /// </summary>
        public static string OpenSIDFile()
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = "Open SID File";
            openFile.Filter = "SID-Files (*.sid, *.sid_fem)|*.sid;*.sid_fem|All Files|*.*";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                return openFile.FileName;
            }
            return "";
        }

        /// <summary>
        /// Tests writability by trying it: an existing file is opened for append and closed without
        /// writing, otherwise a random file is created in the target directory and deleted. Null,
        /// blank, a missing directory or any exception gives false.
        /// </summary>
        public static bool IsWritable(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                return false;

            try
            {
                if (File.Exists(filePath))
                {
                    using (var _ = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.Read)) { }
                    return true;
                }

                string dir = Path.GetDirectoryName(filePath);
                // A bare file name has no directory part, so the current directory is tested
                // instead.
                if (string.IsNullOrEmpty(dir))
                    dir = Directory.GetCurrentDirectory(); // relative path with no dir

                if (!Directory.Exists(dir))
                    return false;

                // CreateNew fails if the name already exists, so no existing file is overwritten
                // by the probe.
                string tmp = Path.Combine(dir, Path.GetRandomFileName());
                using (var fs = new FileStream(tmp, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                { }
                File.Delete(tmp);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows an ERFH5 open dialog titled with name; a chosen file is returned only if the
        /// wrapper recognizes it as an ERFH5 file, otherwise a message is shown and "" is returned,
        /// as on cancel.
        /// </summary>
        public static string OpenERFH5File(string name)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Title = $"{name}";
            openFile.Filter = "ERFH5-Files (*.erfh5)|*.erfh5|All Files|*.*";
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                string path = openFile.FileName;
                if (FEMVisDataInputExternalWrapper.IsERFH5File(path))
                    return path;
                else
                    MessageBox.Show($"File \"{path}\" is not an ERFH5 file with FEM-Import support.");
            }
            return "";
        }

        /// <summary>
        /// Parses the SID file, collects node and mode blocks with two visitors and scans the
        /// logger's messages. Any line starting with "[error]" aborts: the path is cleared, the
        /// wait cursor reset and the log shown, returning nModes_ERROR. Otherwise nodes is refilled
        /// and the number of mode blocks is returned.
        /// </summary>
        private int ReadFromSIDFile()
        {
            SIDBlockNodeVisitor nodeVisitor = new SIDBlockNodeVisitor();
            SIDBlockModeVisitor modesVisitor = new SIDBlockModeVisitor();
            sidFile = new SIDFile();

            sidFile.readFile(sidFilePath);
            sidFile.travelBlock(nodeVisitor);
            sidFile.travelBlock(modesVisitor);
            bool abort = false;
            // Messages are only inspected when the logger is a ConsoleLogging; with any other
            // logger the read never aborts here.
            if (sidFile.logger is ConsoleLogging logger)
            {
                foreach (string logLine in logger.Messages)
                {
                    // The whole log is gathered before deciding, so the log view shows every line,
                    // not only the first error.
                    logText = logText + "\r\n" + logLine;
                    if (logLine.StartsWith("[error]"))
                        abort = true;
                }
            }
            if (!abort)
            {
                nodes.Clear();
                // Nodes get 1-based indices in block order, starting at 1 for the first block.
                int nodeIndex = 1;
                foreach (SIDBlock b in nodeVisitor.Blocks)
                {
                    nodes.Add(new Node(b, nodeIndex++));
                }
                return modesVisitor.Blocks.Count;
            }
            else
            {
                // An empty path makes InitFileInfo blank the file label and the FEMVis path.
                sidFilePath = "";
                InitFileInfo(sidFilePath, 0, 0);
                // The wait cursor set by Init is cleared before the modal log window opens.
                UseWaitCursor = false;
                Cursor = Cursors.Default;
                LogViewForm log = new LogViewForm("The SID file could not be loaded. Please check the details below.", logText);
                log.ShowDialog();
                return nModes_ERROR;
            }

        }

        /// <summary>
        /// Rebuilds the connectors grid from nodes: a new DataTable holds string columns Node, X,
        /// Y, Z, Connector Type and Connector Name, and explicit columns bound by DataPropertyName
        /// take the place of generated ones. Only Connector Type is editable, as a combo of None,
        /// Input and Output.
        /// </summary>
        private void FillConnectorsGrid()
        {
            this.dataGridViewConnectors.EditMode = DataGridViewEditMode.EditOnEnter;

            this.dataGridViewConnectors.DataSource = null;
            this.dataGridViewConnectors.Rows.Clear();
            this.dataGridViewConnectors.Columns.Clear();
            this.dataGridViewConnectors.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewConnectors.SelectionChanged += new EventHandler(dataGridViewConnectors_SelectionChanged);

            tableNodes.Clear();
            tableNodes = new DataTable();
            tableNodes.Columns.Add("Node", typeof(string));
            tableNodes.Columns.Add("X", typeof(string));
            tableNodes.Columns.Add("Y", typeof(string));
            tableNodes.Columns.Add("Z", typeof(string));
            tableNodes.Columns.Add("Connector Type", typeof(string));
            tableNodes.Columns.Add("Connector Name", typeof(string));

            foreach (Node nn in nodes)
            {
                // Column order is relied on: GetConnectorsOutOfTheDataGrid reads the type at index
                // 4 and the name at index 5.
                tableNodes.Rows.Add(nn.NodeName, nn.X, nn.Y, nn.Z, nn.Type, nn.ConnectorName);
            }

            // With generated columns off, only the columns added below are shown.
            this.dataGridViewConnectors.AutoGenerateColumns = false;
            this.dataGridViewConnectors.DataSource = tableNodes;
            DataGridViewTextBoxColumn textColumn = new DataGridViewTextBoxColumn();

            {
                textColumn.HeaderText = "Node";
                textColumn.Name = "Node";
                textColumn.DataPropertyName = "Node";
                textColumn.ReadOnly = true;
                textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewConnectors.Columns.Add(textColumn);
            textColumn = new DataGridViewTextBoxColumn();
            {
                // The mm headers are replaced at the end of this method by the current Length
                // unit.
                textColumn.HeaderText = "x [mm]";
                textColumn.Name = "X";
                textColumn.DataPropertyName = "X";
                textColumn.ReadOnly = true;
                textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewConnectors.Columns.Add(textColumn);
            textColumn = new DataGridViewTextBoxColumn();
            {
                textColumn.HeaderText = "y [mm]";
                textColumn.Name = "Y";
                textColumn.DataPropertyName = "Y";
                textColumn.ReadOnly = true;
                textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewConnectors.Columns.Add(textColumn);
            textColumn = new DataGridViewTextBoxColumn();
            {
                textColumn.HeaderText = "z [mm]";
                textColumn.Name = "Z";
                textColumn.DataPropertyName = "Z";
                textColumn.ReadOnly = true;
                textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewConnectors.Columns.Add(textColumn);
            DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
            {
                comboColumn.HeaderText = "Connector Type";
                comboColumn.Name = "Connector Type";
                comboColumn.DataPropertyName = "Connector Type";
                comboColumn.Items.AddRange(new object[] { "None", "Input", "Output" });
                comboColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                comboColumn.FlatStyle = FlatStyle.Flat;
            }
            this.dataGridViewConnectors.Columns.Add(comboColumn);
            textColumn = new DataGridViewTextBoxColumn();
            {
                textColumn.HeaderText = "Connector Name";
                textColumn.Name = "Connector Name";
                textColumn.DataPropertyName = "Connector Name";
                textColumn.ReadOnly = true;
                textColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.dataGridViewConnectors.Columns.Add(textColumn);

            // An empty argument makes it read the Length unit from the units grid.
            this.SetHeaderTextInConnectorsGrid("");
            this.dataGridViewConnectors.Refresh();
        }

        /// <summary>
        /// Rebuilds inputs and outputs from the table. Each row's node is found by name, gets Index
        /// row+1 and takes type and name from the table. Inputs and outputs share a running
        /// CleanIndex and get generated names: rows typed Output, Input, Output give CleanIndex 1,
        /// 2, 3, names ctrOut1, ctrIn1, ctrOut2 and records out1, out2. None rows keep the table's
        /// name.
        /// </summary>
        private void GetConnectorsOutOfTheDataGrid()
        {
            inputs = new List<Node>();
            outputs = new List<Node>();
            int cleanIndex = 1;
            for (int i = 0; i < tableNodes.Rows.Count; i++)
            {
                var cons = tableNodes.Rows[i].ItemArray[4];
                string type = (string)cons;
                Node nSearch = nodes.Find(node_ => node_.NodeName == tableNodes.Rows[i].ItemArray[0].ToString());
                nSearch.Index = i + 1;
                nSearch.Type = type;
                nSearch.ConnectorName = tableNodes.Rows[i].ItemArray[5].ToString();
                switch (nSearch.Type)
                {
                    case "Input":
                        nSearch.CleanIndex = cleanIndex++;
                        inputs.Add(nSearch);
                        nSearch.ConnectorName = $"ctrIn{inputs.Count}";
                        break;
                    case "Output":
                        nSearch.CleanIndex = cleanIndex++;
                        outputs.Add(nSearch);
                        nSearch.ConnectorName = $"ctrOut{outputs.Count}";
                        nSearch.RecordName = $"out{outputs.Count}";
                        break;
                }
            }
        }

        /// <summary>
        /// Commits a pending edit of the Length unit combo at once; edits of the mass and force
        /// cells are left to commit normally.
        /// </summary>
        private void dataGridViewUnits_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var cell = this.dataGridViewUnits.CurrentCell;
            if ((cell.ColumnIndex == 1) && (cell.RowIndex == 0) && this.dataGridViewUnits.IsCurrentCellDirty)
            {
                this.dataGridViewUnits.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        /// <summary>
        /// Reads CurrentCell rather than the event arguments and reacts only to the Length unit
        /// cell, updating the coordinate headers.
        /// </summary>
        private void dataGridViewUnits_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var cell = this.dataGridViewUnits.CurrentCell;
            if ((cell.ColumnIndex == 1) && (cell.RowIndex == 0))
            {
                string value = (string)cell.Value;
                this.SetHeaderTextInConnectorsGrid(value);
            }
        }

        /// <summary>
        /// Writes the unit into the X, Y and Z headers, so "cm" gives "x [cm]"; an empty value
        /// falls back to the current Length cell.
        /// </summary>
        private void SetHeaderTextInConnectorsGrid(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                value = (string)this.dataGridViewUnits.Rows[0].Cells[1].Value;
            };
            this.dataGridViewConnectors.Columns["X"].HeaderText = "x [" + value + "]";
            this.dataGridViewConnectors.Columns["Y"].HeaderText = "y [" + value + "]";
            this.dataGridViewConnectors.Columns["Z"].HeaderText = "z [" + value + "]";
        }

        /// <summary>
        /// Needs exactly one input and at least one output. It excludes every other node from the
        /// MSL slice, then picks a visualization level: full with both ERFH5 paths and a FEMVis
        /// path, part without the static mode path, none without the eigenmode or FEMVis path. For
        /// part or full it reads the ERFH5 data and writes the FEMVis file, dropping to none on
        /// failure, and the user may decline the reduced visualization. On success ModelBuilder
        /// produces the code and the form closes with OK.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            GetConnectorsOutOfTheDataGrid();
            if (this.outputs.Count > 0 && this.inputs.Count == 1)
            {
                Cursor = Cursors.WaitCursor;
                UseWaitCursor = true;

                VisitorFilter myFilter = new VisitorFilter();
                foreach (Node node in nodes)
                {
                    // The indices compared here were set by GetConnectorsOutOfTheDataGrid just
                    // above.
                    if (!this.outputs.Exists(n => n.Index == node.Index) && !this.inputs.Exists(n => n.Index == node.Index))
                        myFilter.AddExclusion("node", node.Index);
                }
                MSLString slice = sidFile.generateMSL(myFilter, false);

                HasVisualization hasVis = HasVisualization.full;
                string reason = "";
                // The checks run in order and later ones override: a missing static path gives
                // part, but a missing eigenmode or FEMVis path forces none, while reason collects
                // every missing item.
                if (String.IsNullOrEmpty(staticModeFilePath))
                {
                    hasVis = HasVisualization.part;
                    reason += "The path for the static mode file is not set.\n";
                }
                if (String.IsNullOrEmpty(eigenmodeFilePath))
                {
                    hasVis = HasVisualization.none;
                    reason += "The path for the eigenmode file is not set.\n";
                }
                if (String.IsNullOrEmpty(femVisFilePath))
                {
                    hasVis = HasVisualization.none;
                    reason += "The path for the internal visualization file (.FEMVis) is not set.\n";
                }

                bool import = true;
                try
                {
                    if (hasVis != HasVisualization.none)
                    {
                        // At the part level the static path passed here is still empty.
                        FEMVisDataInputExternalWrapper inputWrapper = new FEMVisDataInputExternalWrapper(staticModeFilePath, eigenmodeFilePath);
                        if (hasVis == HasVisualization.full)
                        {
                            // Only full visualization sets the reference node; part asks the user
                            // to accept rigid-body visualization instead.
                            int centerNodeIndex = sidFile.getRefNode();
                            inputWrapper.SetRefNode(centerNodeIndex);
                        }
                        else
                        {
                            if (MessageBox.Show($"The reduced FEM model can be simulated as flexible body but only be visualized as rigid body for the following reson(s):\n{reason}\nDo you want to import the FEM model anyway?",
                                "Visualization Only as Rigid Body",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                import = false;
                            }
                        }

                        if (import)
                        {
                            FEMVisDataWrapper vis = null;
                            try
                            {
                                // A load that throws is treated below like a load that returned no
                                // data.
                                vis = inputWrapper.LoadFromFile();
                            }
                            catch (System.Exception)
                            {
                                hasVis = HasVisualization.none;
                            }
                            // From here on reason is replaced rather than appended to.
                            if (vis == null || vis.GetNumberOfPoints() == 0)
                            {
                                hasVis = HasVisualization.none;
                                reason = "No grid points could be read.\nThis also happens if the ERFH5 files could not be found, maybe because of network problems.\nAnother possible reason is, that the data in one of the ERFH5 files is corrupted.\n";
                            }
                            // A failed write to the FEMVis path also drops the level to none.
                            if (vis != null && hasVis != HasVisualization.none)
                            {
                                FEMVisDataInputInternalWrapper outputWrapper = new FEMVisDataInputInternalWrapper(femVisFilePath);
                                if (!outputWrapper.WriteToFile(vis))
                                {
                                    hasVis = HasVisualization.none;
                                    reason = $"The internal visualization data could not be written to file\n\"{femVisFilePath}\"\n";
                                }
                            }
                            else
                            {
                                reason = $"Reading of the visualization data from the ERFH5 files failed.\n";
                                hasVis = HasVisualization.none;
                            }
                        }
                    }
                    // Declining the rigid-body prompt leaves hasVis at part, so this prompt is
                    // skipped and import stays false.
                    if (hasVis == HasVisualization.none)
                    {
                        if (MessageBox.Show($"The reduced FEM model can only be imported without visualization for the following reason(s):\n{reason}\nDo you want to import the FEM model without visualization?",
                                        "No Visualization",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            import = false;
                        }
                    }

                    if (import)
                    {
                        // The FEMVis path is passed only while some visualization remains;
                        // otherwise null is passed.
                        ModelBuilder mb = new ModelBuilder(inputs.ToArray(), outputs.ToArray(), slice.ToString(), sidFile.FilePath,
                                                           hasVis != HasVisualization.none ? femVisFilePath : null);
                        string code = mb.GenerateModel(modelName, modelComment);
                        generatedModelicaCode = code;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception offers to cancel: Yes sets DialogResult to Cancel, which
                    // closes a modal form, while No leaves it open for another try.
                    string cause = $"The exact reason is unknown.";
                    if (!String.IsNullOrEmpty(ex.Message))
                    {
                        cause = $"Details:\n{ex.Message}";
                    }
                    if (MessageBox.Show($"The FEM Import failed.\n{cause}\nDo you want to cancel the import?",
                                               "Import error",
                                               MessageBoxButtons.YesNo,
                                               MessageBoxIcon.Error) == DialogResult.Yes)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    import = false;
                }

                // The wait cursor is cleared on every path, whether the import ran, was declined
                // or failed.
                UseWaitCursor = false;
                Cursor = Cursors.Default;
                if (import)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please select one input and at least one output.", "FEM Import",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lets the user pick another SID file and reloads it through Init; cancelling the dialog
        /// changes nothing.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            string filePath = OpenSIDFile();
            if (!String.IsNullOrEmpty(filePath))
            {
                this.sidFilePath = filePath;
                Init();
            }
        }

        /// <summary>
        /// Highlights the selected nodes in the 3D view by the names in cell 0, the Node column.
        /// While no view exists the selection is only stored, and nothing is highlighted until a
        /// selection has been recorded once.
        /// </summary>
        private void dataGridViewConnectors_SelectionChanged(object sender, System.EventArgs e)
        {
            if (hoopsChildWnd == null)
            {
                selectedRows = dataGridViewConnectors.SelectedRows;
                return;
            }
            if (selectedRows == null || selectedRows == dataGridViewConnectors.SelectedRows)
            {
                selectedRows = dataGridViewConnectors.SelectedRows;
                return;
            }
            List<string> nodes = new List<string>();
            foreach (DataGridViewRow row in dataGridViewConnectors.SelectedRows)
            {
                nodes.Add(row.Cells[0].Value.ToString());
            }
            hoopsChildWnd.HighlightSelectedNodes(nodes);
            selectedRows = dataGridViewConnectors.SelectedRows;
        }

        /// <summary>
        /// Closes the 3D view and disposes the graphics database only when this form created it.
        /// </summary>
        private void SID2ModelicaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hoopsChildWnd != null)
                hoopsChildWnd.Close();
            hoopsChildWnd = null; // Mono raises SelectionChanged while disposing the grid: nothing left to highlight
            if (deleteHDB && m_pHDB != null)
            {
                m_pHDB.Dispose();
                m_pHDB = null;
            }
        }

        /// <summary>
        /// Starts the one-shot timer once and brings the form to the front.
        /// </summary>
        private void SID2ModelicaForm_Shown(object sender, EventArgs e)
        {
            if (DialogResult == DialogResult.Abort)
                return; // closed in Load (Mono still raises Shown): no 3D view to drive
            if (!timer.Enabled)
            {
                timer.Enabled = true;
                // A 10 ms interval makes the single graphics tick run shortly after the form
                // appears.
                timer.Interval = 10;
                timer.Tick += new EventHandler(Timer_Tick);
            }
            Activate();
        }

        /// <summary>
        /// Loads the eigenmode data alone, with an empty static path, and draws it; the path is
        /// stored only after load and draw succeed, so a bad file leaves the previous path in
        /// place.
        /// </summary>
        private void SetEigenmodeFile(string file)
        {
            try
            {
                FEMVisDataInputExternalWrapper inputWrapper = new FEMVisDataInputExternalWrapper("", file);
                FEMVisDataWrapper vis = inputWrapper.LoadFromFile();
                hoopsChildWnd.DrawVisData(vis);
                eigenmodeFilePath = file;
                textBoxEigenmodePath.Text = eigenmodeFilePath;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"Could not load eigenmode file. Please check the file \"{file}\" and try again.\r\nDetails: {ex.Message}", "Error loading eigenmode file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Accepts a static mode file; a file that looks like an eigenmode file can be used as the
        /// eigenmode file on confirmation, and anything else is refused with a message.
        /// </summary>
        private void ButtonStaticModeSelect_Click(object sender, EventArgs e)
        {
            string file = OpenERFH5File("Static Mode File (_STR_MATF.erfh5)");
            if (String.IsNullOrEmpty(file))
            {
                // No valid file selected yet.
                return;
            }

            if (FEMVisDataInputExternalWrapper.IsStaticModeFile(file))
            {
                staticModeFilePath = file;
                textBoxStaticModePath.Text = staticModeFilePath;
            }
            else if (FEMVisDataInputExternalWrapper.IsEigenmodeFile(file))
            {
                if (MessageBox.Show($"File \"{file}\" is not a static mode file.\nIt looks like an eigenmode file.\nDo you want to use this path for the eigenmode file instead?",
                    "Setting of Static Mode File Failed",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    SetEigenmodeFile(file);
                }
            }
            else
            {
                MessageBox.Show($"File \"{file}\" is neither an eigenmode file nor a static mode file.", "No FEM Import File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Any other ERFH5 file chosen here is offered as the static mode path on confirmation.
        /// </summary>
        private void ButtonEigenmodeSelect_Click(object sender, EventArgs e)
        {
            string file = OpenERFH5File("Eigenmode File (_STR_EGM.erfh5)");
            if (String.IsNullOrEmpty(file))
            {
                // No valid file selected yet.
                return;
            }

            if (FEMVisDataInputExternalWrapper.IsEigenmodeFile(file))
            {
                SetEigenmodeFile(file);
            }
            else
            {
                if (MessageBox.Show($"File \"{file}\" is not an eigenmode file.\nIt looks like a static mode file.\nDo you want to use this path for the static mode file instead?",
                            "Setting of Eigenmode File Failed",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    staticModeFilePath = file;
                    textBoxStaticModePath.Text = staticModeFilePath;
                }
            }
        }

        /// <summary>
        /// Save dialog starting at the current FEMVis path; only the destination is chosen here,
        /// the file is written during import.
        /// </summary>
        private void ButtonFEMVisFileSelect_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.DefaultExt = "FEMVis";
            dialog.InitialDirectory = Path.GetDirectoryName(femVisFilePath);
            dialog.FileName = Path.GetFileName(femVisFilePath);
            dialog.Title = "Destination Path for FEMVis File";
            dialog.Filter = "FEMVis files (*.FEMVis)|*.FEMVis|All files (*.*)|*.*";
            dialog.OverwritePrompt = true;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                femVisFilePath = dialog.FileName;
                textBoxFEMVisFilePath.Text = femVisFilePath;
            }
        }

        /// <summary>
        /// Shared by both radio buttons; it reads radioButtonLocal, so the result is the same
        /// whichever button raised the event.
        /// </summary>
        private void radioButtonEnv_CheckedChanged(object sender, EventArgs e)
        {
            asLocalType = radioButtonLocal.Checked;
            textBoxParentPackage.Enabled = !radioButtonLocal.Checked;
        }

        /// <summary>
        /// A typed path is stored before loading, so it stays set even when loading fails and the
        /// error is shown, unlike SetEigenmodeFile.
        /// </summary>
        private void textBoxEigenmodePath_Validated(object sender, EventArgs e)
        {
            eigenmodeFilePath = textBoxEigenmodePath.Text;
            try
            {
                FEMVisDataInputExternalWrapper inputWrapper = new FEMVisDataInputExternalWrapper("", eigenmodeFilePath);
                FEMVisDataWrapper vis = inputWrapper.LoadFromFile();
                hoopsChildWnd?.DrawVisData(vis); // under Mono the box is also validated when the window closes, after the 3D view is gone
            }
            catch (System.Exception ex)
            {
                MessageBox.Show($"Could not load eigenmode file. Please check the file path and try again.\r\nDetails: {ex.Message}", "Error loading eigenmode file", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stored as typed, without checking the file.
        /// </summary>
        private void textBoxStaticModePath_Validated(object sender, EventArgs e)
        {
            staticModeFilePath = textBoxStaticModePath.Text;
        }
        #endregion

        /// <summary>
        /// Win32 SendMessage, used here only to set the placeholder text of path boxes.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Unicode)]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, string lp);

        /// <summary>
        /// Edit control message that sets the cue banner; a wParam of 1 keeps it visible while the
        /// box has focus.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;

        private void SetPlaceholder(TextBox textBox, string text)
        {
            SendMessage(textBox.Handle, EM_SETCUEBANNER, (IntPtr)1, text);
        }

        /// <summary>
        /// Visualization level chosen at import, from most to least; ModelBuilder gets the FEMVis
        /// path for full and part only.
        /// </summary>
        private enum HasVisualization
        {
            full = 0,
            part = 1,
            none = 2,
        }
    }
}
