using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AddInCommons;
using Novacode;
using TVAReport.Tables;

namespace TVAReport
{
    public partial class ReportPanel : UserControl
    {
        private const int WM_NEXTDLGCTL = 0x0028;

        private dynamic _app;
        private dynamic _simxDoc;
        private bool bIsRunning36;

        private CliOptions _cliOptions = new CliOptions();
        private ConfigFile _conf;
        private Report _word = new Report();
        private DocX _reportDoc;
        private string _sTmpDoc;

        private Engine _engine;
        private EngineTable _engineTable;
        private TorsionalTable _torsionalTable = new TorsionalTable();
        private NaturalVibrationModes _naturalVibrationTable;
        private ResonanceSpeedsTable _speedTable;
        private ArbitraryCompound _arbitraryCompound;

        private HashSet<string> _hsExistingSteadyStateSerie = new HashSet<string>();
        private HashSet<string> _hsExistingTransientSerie = new HashSet<string>();
        private List<dynamic> _lNewSteadyStateResultWindows = new List<dynamic>();
        private List<dynamic> _lNewTransientResultWindows = new List<dynamic>();

        public ReportPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The command line options; the target path, open and append flags are taken into the
        /// controls when the panel loads.
        /// </summary>
        public CliOptions CliOptions
        {
            get { return _cliOptions; }
            set { _cliOptions = value ?? new CliOptions(); }
        }

        /// <summary>
        /// Shows the progress in the panel's status strip.
        /// </summary>
        public bool ShowProgress { get; set; } = true;

        /// <summary>
        /// The simulation host application the panel reads from (set by the connect step).
        /// </summary>
        public object SimXApp
        {
            get { return _app; }
            set { _app = value; }
        }

        private void ReportPanel_Load(object sender, EventArgs e)
        {
            // in batch mode -o and -a decide; interactively they only switch the saved choice on
            if (!string.IsNullOrEmpty(_cliOptions.TargetReportPath))
            {
                txtTargetPath.Text = _cliOptions.TargetReportPath;
            }
            if (_cliOptions.BatchMode || _cliOptions.OpenReport)
            {
                chkOpen.Checked = _cliOptions.OpenReport;
            }
            if (_cliOptions.BatchMode || _cliOptions.AppendToReport)
            {
                bAppendToReport.Checked = _cliOptions.AppendToReport;
            }

            if (!_cliOptions.BatchMode)
            {
                ConnectToSimX();
                ReadFromSimX(null);
            }
        }

        /// <summary>
        /// Keeps a host that still answers, else connects to the running simulation host.
        /// </summary>
        private void ConnectToSimX()
        {
            if (_app != null)
            {
                try
                {
                    var doc = _app.ActiveDocument;
                    return;
                }
                catch (COMException)
                {
                    _app = null;
                    _simxDoc = null;
                }
            }

            EnumSimXVersion version = EnumSimXVersion.None;
            try
            {
                version = SimXCOMHelper.GetRunningSimXVersion();
            }
            catch (Exception)
            {
                // no process list (WMI) here
            }
            bIsRunning36 = version >= EnumSimXVersion.SimX36;
            _app = SimXCOMHelper.TryGetRunningSimXApplication(version);

            if (_app == null)
            {
                if (_cliOptions.BatchMode)
                {
                    Console.Error.WriteLine("No running SimulationX found.");
                }
                else
                {
                    toolLabel.Text = "No running SimulationX found.";
                }
            }
        }

        /// <summary>
        /// The batch run: connect, read the model and generate the report. False when nothing was
        /// generated (no host, no licence, no model or no configuration).
        /// </summary>
        public bool GenerateReport()
        {
            ConnectToSimX();
            ReadFromSimX(null);
            if (tvSections.Nodes.Count == 0)
            {
                return false;
            }
            Generate();
            return true;
        }
    }
}
