using FaultAugmenterTools;
using System.Windows.Forms;

#region SimulationSRAAddIn
namespace SimulationSRAAddIn
{
    /// <summary>
    /// Form presenting the running analysis.
    /// </summary>
    public partial class RunAnalysisForm : Form
    {
        #region Fields
        private bool canceled = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="faAdapter">Fault augmenter adapter.</param>
        public RunAnalysisForm(FaultAugmenterAdapter faAdapter)
        {
            InitializeComponent();
            // The adapter is handed on after InitializeComponent, once the control exists.
            this.RunAnalysisControl.SetAdapter(faAdapter);
        }
        #endregion
        #region Properties
        #region Public Properties
        /// <summary>
        /// Information if  analysis was canceled.
        /// </summary>
        public bool AnalysisWasCanceled
        {
            get { return canceled; }
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// When overridden in a derived class, gets the required creation parameters when the control handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Setting this window class style removes the close button, so the user cannot
                // close the window while the analysis runs.
                const int CP_NOCLOSE_BUTTON = 0x200;
                CreateParams p = base.CreateParams;
                p.ClassStyle = p.ClassStyle | CP_NOCLOSE_BUTTON;
                return p;
            }
        }
        #endregion
        #endregion
        #region Methods
        #region Public Methods
        /// <summary>
        /// Set status of analysis.
        /// </summary>
        /// <param name="wasCanceled">Status.</param>
        public void SetCanceledStatus(bool wasCanceled)
        {
            // The caller sets this flag and reads it back through AnalysisWasCanceled after the
            // form closes.
            this.canceled = wasCanceled;
        }
        #endregion
        #endregion
    }
}
#endregion
