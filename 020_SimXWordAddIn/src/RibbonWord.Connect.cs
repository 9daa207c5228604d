/*
 * Connects the ribbon to a running SimulationX. The ribbon's load sets up the importer and follows
 * Word's document changes. Connect finds SimulationX through the COM helper, stores it in the
 * add-in, hooks its document events and refreshes the model list.
 */
using System;
using System.Windows.Forms;
using AddInCommons;

namespace SimXWordAddIn
{
    using Microsoft.Office.Tools.Ribbon;

    public partial class RibbonWord
    {
        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
            importer = new Importer();

            // ThisAddIn subscribes its own handler to the same event, so both run on each document
            // change.
            Globals.ThisAddIn.Application.DocumentChange += Application_DocumentChange;
        }

        /// <summary>
        /// Attaches to the running SimulationX (an attached one is kept), follows its document
        /// events and fills the model list.
        /// </summary>
        public void Connect()
        {
            // With SimXApp already set, the search is skipped and only the event hookup and list
            // refresh run again.
            if (Globals.ThisAddIn.SimXApp == null)
            {
                EnumSimXVersion version = EnumSimXVersion.None;

                try
                {
                    version = SimXCOMHelper.GetRunningSimXVersion();
                }
                catch (Exception)
                {
                    // No process list to search: SimulationX counts as not running.
                }

                if (version == EnumSimXVersion.None)
                {
                    MessageBox.Show(Properties.Resources.WarningSimXNotRunning, "SimulationX Word Add-In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A null result means a version was found but the COM object could not be reached,
                // which is reported separately from not running.
                Globals.ThisAddIn.SimXApp = SimXCOMHelper.TryGetRunningSimXApplication(version);

                if (Globals.ThisAddIn.SimXApp == null)
                {
                    MessageBox.Show(Properties.Resources.WarningSimXConnectionFailed, "SimulationX Word Add-In", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            dynamic simXApp = Globals.ThisAddIn.SimXApp;

            // Detached first, so a second Connect does not follow the events twice.
            simXApp.AfterOpenDocument -= new Action<object>(SimXApp_AfterOpenDocument);
            simXApp.AfterNewDocument -= new Action<object>(SimXApp_AfterNewDocument);
            simXApp.AfterCloseDocument -= new Action(SimXApp_AfterCloseDocument);
            simXApp.AfterOpenDocument += new Action<object>(SimXApp_AfterOpenDocument);
            simXApp.AfterNewDocument += new Action<object>(SimXApp_AfterNewDocument);
            simXApp.AfterCloseDocument += new Action(SimXApp_AfterCloseDocument);

            // Runs on every Connect, so a repeated click also reloads the list.
            UpdateDocumentList();
        }
    }
}
