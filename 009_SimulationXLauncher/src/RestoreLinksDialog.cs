/*
 * Shows check boxes asking which file types to re-associate, and reports their state live so the
 * caller can read it after an OK close.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SimulationXLauncher
{
    partial class RestoreLinksDialog : Form
    {
        public RestoreLinksDialog()
        {
            InitializeComponent();
        }

        public bool ISX
        {
            get { return checkBoxISX.Checked; }
        }

        public bool ISM
        {
            get { return checkBoxISM.Checked; }
        }

        public bool MO
        {
            get { return checkBoxMO.Checked; }
        }

        public bool FMU
        {
            get { return checkBoxFMU.Checked; }
        }

        /// <summary>
        /// Yields one switch for each checked box, in a fixed order. For example, the designer
        /// defaults (everything except MO) yield /ISX, /ISM, /FMU.
        /// </summary>
        public IEnumerable<string> Flags
        {
            get
            {
                if (ISX)
                    yield return "/ISX";
                if (ISM)
                    yield return "/ISM";
                if (MO)
                    yield return "/MO";
                if (FMU)
                    yield return "/FMU";
            }
        }
    }
}
