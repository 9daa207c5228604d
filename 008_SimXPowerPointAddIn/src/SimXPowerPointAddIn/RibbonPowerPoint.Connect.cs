using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using SimXPowerPointAddIn.Properties;
using AddInCommons;

namespace SimXPowerPointAddIn
{
    public partial class RibbonPowerPoint
    {
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            importer = new Importer();
            Globals.ThisAddIn.Application.WindowActivate += Application_WindowActivate;
        }

        /// <summary>
        /// Finds the running simulation tool (a connection made before is kept), follows its
        /// document events and fills the model list.
        /// </summary>
        public void Connect()
        {
            if (Globals.ThisAddIn.SimXApp == null)
            {
                EnumSimXVersion version = EnumSimXVersion.None;
                try
                {
                    version = SimXCOMHelper.GetRunningSimXVersion();
                }
                catch (Exception)
                {
                    // no process list to search: the tool counts as not running
                }
                if (version == EnumSimXVersion.None)
                {
                    MessageBox.Show(Resources.WarningSimXNotRunning, "SimulationX PowerPoint Add-In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Globals.ThisAddIn.SimXApp = SimXCOMHelper.TryGetRunningSimXApplication(version);
                if (Globals.ThisAddIn.SimXApp == null)
                {
                    MessageBox.Show(Resources.WarningSimXConnectionFailed, "SimulationX PowerPoint Add-In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            dynamic simXApp = Globals.ThisAddIn.SimXApp;
            // removed first, so a second Connect does not follow the events twice
            simXApp.AfterOpenDocument -= new Action<object>(SimXApp_AfterOpenDocument);
            simXApp.AfterNewDocument -= new Action<object>(SimXApp_AfterNewDocument);
            simXApp.AfterCloseDocument -= new Action(SimXApp_AfterCloseDocument);
            simXApp.AfterOpenDocument += new Action<object>(SimXApp_AfterOpenDocument);
            simXApp.AfterNewDocument += new Action<object>(SimXApp_AfterNewDocument);
            simXApp.AfterCloseDocument += new Action(SimXApp_AfterCloseDocument);

            UpdateDocumentList();
        }
    }
}
