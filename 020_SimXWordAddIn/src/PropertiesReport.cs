/*
 * Lets the user pick which parts a report includes, through eleven boolean properties that each
 * read or write one check box and keep no value of their own. OnLoad fills every box from the
 * application settings when the form is first shown. OnClosed copies every box back into those
 * settings, but only when the dialog ended with OK. The frequencies box also switches whether the
 * bars box can be used.
 */
using System;
using System.Windows.Forms;

namespace SimXWordAddIn
{
    public partial class PropertiesReport : Form
    {
        /// <summary>
        /// InitializeComponent has to run before any property is touched, because every getter and
        /// setter goes straight to a check box it creates.
        /// </summary>
        public PropertiesReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The check box is the only storage: a value set here is what OnClosed later saves, unless
        /// the user changes the box in between.
        /// </summary>
        public bool ConvertMetafiles
        {
            get
            {
                return checkBoxConvertMetafiles.Checked;
            }
            set
            {
                checkBoxConvertMetafiles.Checked = value;
            }
        }

        public bool IncludeGlobalParameters
        {
            get
            {
                return this.checkBoxGlobalParameters.Checked;
            }
            set
            {
                this.checkBoxGlobalParameters.Checked = value;
            }
        }

        public bool IncludeElementParameters
        {
            get
            {
                return this.checkBoxComponentParameters.Checked;
            }
            set
            {
                this.checkBoxComponentParameters.Checked = value;
            }
        }

        public bool IncludeConnectionParameters
        {
            get
            {
                return this.checkBoxConnectionParameters.Checked;
            }
            set
            {
                this.checkBoxConnectionParameters.Checked = value;
            }
        }

        public bool IncludeGlobalResults
        {
            get
            {
                return this.checkBoxGlobalResults.Checked;
            }
            set
            {
                this.checkBoxGlobalResults.Checked = value;
            }
        }

        public bool IncludeElementResults
        {
            get
            {
                return this.checkBoxComponentResults.Checked;
            }
            set
            {
                this.checkBoxComponentResults.Checked = value;
            }
        }

        public bool IncludeConnectionResults
        {
            get
            {
                return this.checkBoxConnectionResults.Checked;
            }
            set
            {
                this.checkBoxConnectionResults.Checked = value;
            }
        }

        /// <summary>
        /// Backed by checkBoxEigen, the box that checkBoxEigen_CheckedChanged reads to enable or
        /// disable checkBoxBars.
        /// </summary>
        public bool IncludeFrequencies
        {
            get
            {
                return this.checkBoxEigen.Checked;
            }
            set
            {
                this.checkBoxEigen.Checked = value;
            }
        }

        /// <summary>
        /// A disabled check box keeps its Checked value, so DrawBars can still read true, and be
        /// saved as true, while frequencies are off.
        /// </summary>
        public bool DrawBars
        {
            get
            {
                return this.checkBoxBars.Checked;
            }
            set
            {
                this.checkBoxBars.Checked = value;
            }
        }

        public bool IncludeResultDiagrams
        {
            get
            {
                return this.checkBoxResultDiagrams.Checked;
            }
            set
            {
                this.checkBoxResultDiagrams.Checked = value;
            }
        }

        public bool IncludeDiagramView
        {
            get
            {
                return this.checkBoxDiagramView.Checked;
            }
            set
            {
                this.checkBoxDiagramView.Checked = value;
            }
        }

        /// <summary>
        /// Load is raised when the form is first shown, so these assignments replace anything a
        /// caller set through the properties before ShowDialog. For example, DrawBars set to false
        /// beforehand shows checked again if the stored setting is true.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            IncludeGlobalParameters = Properties.Settings.Default.IncludeGlobalParameters;
            IncludeElementParameters = Properties.Settings.Default.IncludeElementParameters;
            IncludeConnectionParameters = Properties.Settings.Default.IncludeConnectionParameters;
            IncludeGlobalResults = Properties.Settings.Default.IncludeGlobalResults;
            IncludeElementResults = Properties.Settings.Default.IncludeElementResults;
            IncludeConnectionResults = Properties.Settings.Default.IncludeConnectionResults;
            // Assigning the state the box already has raises no CheckedChanged, so checkBoxBars
            // then keeps the Enabled state it already had.
            IncludeFrequencies = Properties.Settings.Default.IncludeFrequencies;
            DrawBars = Properties.Settings.Default.DrawBars;
            IncludeResultDiagrams = Properties.Settings.Default.IncludeResultDiagrams;
            IncludeDiagramView = Properties.Settings.Default.IncludeDiagramView;
            ConvertMetafiles = Properties.Settings.Default.ConvertMetafiles;
        }

        /// <summary>
        /// Any result other than OK, such as Cancel after the window's close box, returns early, so
        /// the stored settings keep their earlier values.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (DialogResult != DialogResult.OK) return;

            // Values go into Properties.Settings.Default in memory, and the next OnLoad of any
            // PropertiesReport in this process reads them back.
            Properties.Settings.Default.IncludeGlobalParameters = IncludeGlobalParameters;
            Properties.Settings.Default.IncludeElementParameters = IncludeElementParameters;
            Properties.Settings.Default.IncludeConnectionParameters = IncludeConnectionParameters;
            Properties.Settings.Default.IncludeGlobalResults = IncludeGlobalResults;
            Properties.Settings.Default.IncludeElementResults = IncludeElementResults;
            Properties.Settings.Default.IncludeConnectionResults = IncludeConnectionResults;
            Properties.Settings.Default.IncludeFrequencies = IncludeFrequencies;
            Properties.Settings.Default.DrawBars = DrawBars;
            Properties.Settings.Default.IncludeResultDiagrams = IncludeResultDiagrams;
            Properties.Settings.Default.IncludeDiagramView = IncludeDiagramView;
            Properties.Settings.Default.ConvertMetafiles = ConvertMetafiles;
        }

        /// <summary>
        /// Bars depend on frequencies: unticking checkBoxEigen greys out checkBoxBars without
        /// clearing it.
        /// </summary>
        private void checkBoxEigen_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxBars.Enabled = checkBoxEigen.Checked;
        }
    }
}
