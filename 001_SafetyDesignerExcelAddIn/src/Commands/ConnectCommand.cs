/*
 * Connects the add-in to a running SimX instance and lists its open documents in the injected
 * model selector. Execute stores the COM application on Globals.ThisAddIn, shows both
 * applications, reattaches event handlers and fills the selector, which the document handlers
 * refill after changes.
 */
using System;
using AddInCommons;

namespace SafetyDesignerExcelAddIn.Commands
{
    public partial class ConnectCommand : RibbonButtonCommand
    {
        private readonly IModelSelector modelSelector;

        public ConnectCommand(IModelSelector modelSelector)
        {
            this.modelSelector = modelSelector;
        }

        public override void Execute()
        {
            // Handlers are detached before the stored application is replaced, so either exception
            // below leaves them detached.
            UnregisterEventHandlers();

            EnumSimXVersion runningVersion = SimXCOMHelper.GetRunningSimXVersion();
            if (runningVersion == EnumSimXVersion.None)
                throw new Exception(Properties.Resources.WarningSimXNotRunning);

            Globals.ThisAddIn.SimXApp = SimXCOMHelper.TryGetRunningSimXApplication(runningVersion);

            if (Globals.ThisAddIn.SimXApp == null)
                throw new Exception(Properties.Resources.WarningSimXConnectionFailed);

            Globals.ThisAddIn.Application.Visible = true;
            Globals.ThisAddIn.SimXApp.Visible = true;

            RegisterEventHandlers();

            FillModelSelector(Globals.ThisAddIn.SimXApp);
        }

        public void FillModelSelector(dynamic application)
        {
            modelSelector.Clear();

            int firstOpenModel = -1;
            int activeModel = -1;
            foreach (dynamic mod in application.Documents)
            {
                modelSelector.AddModel(mod.FullName, mod.Comment);

                if (string.IsNullOrEmpty(mod.Name))
                {
                    firstOpenModel = modelSelector.Count - 1;
                }

                if (string.Equals(mod.Name, application.ActiveDocument?.Name))
                {
                    activeModel = modelSelector.Count - 1;
                }
            }

            // The active document wins, else the last entry with an empty Name, else -1; e.g.
            // three documents with the second active selects index 1.
            modelSelector.SelectedIndex = activeModel < 0 ? firstOpenModel : activeModel;

            // Checked only after filling, so with no documents the selector is left empty at index
            // -1 when this throws.
            if (application.Documents.Count == 0)
                throw new Exception(Properties.Resources.WarningSimXNoOpenModel);
        }

        private void SimXApp_DocumentChanged(dynamic document)
        {
            // Exceptions, including the no-open-model one, are swallowed so the refresh never
            // fails the event callback.
            try
            {
                FillModelSelector(Globals.ThisAddIn.SimXApp);
            }
            catch
            {
                // ignored
            }
        }

        private void SimXApp_AfterCloseDocument()
        {
            try
            {
                FillModelSelector(Globals.ThisAddIn.SimXApp);
            }
            catch
            {
                // ignored
            }
        }
    }
}
