namespace SafetyDesignerExcelAddIn.Commands
{
    public partial class ConnectCommand
    {
        private delegate void DocumentChangedHandler(dynamic document);
        private delegate void AfterCloseDocumentHandler();

        /// <summary>The host the handlers are attached to (null when none are).</summary>
        private dynamic registeredApp;

        /// <summary>Keeps the model list current while the user opens, creates, activates, saves and closes models.</summary>
        private void RegisterEventHandlers()
        {
            registeredApp = Globals.ThisAddIn.SimXApp;
            registeredApp.AfterOpenDocument += new DocumentChangedHandler(SimXApp_DocumentChanged);
            registeredApp.AfterNewDocument += new DocumentChangedHandler(SimXApp_DocumentChanged);
            registeredApp.AfterActivateDocument += new DocumentChangedHandler(SimXApp_DocumentChanged);
            registeredApp.AfterSaveDocument += new DocumentChangedHandler(SimXApp_DocumentChanged);
            registeredApp.AfterCloseDocument += new AfterCloseDocumentHandler(SimXApp_AfterCloseDocument);
        }

        private void UnregisterEventHandlers()
        {
            if (registeredApp == null)
                return;
            try
            {
                registeredApp.AfterOpenDocument -= new DocumentChangedHandler(SimXApp_DocumentChanged);
                registeredApp.AfterNewDocument -= new DocumentChangedHandler(SimXApp_DocumentChanged);
                registeredApp.AfterActivateDocument -= new DocumentChangedHandler(SimXApp_DocumentChanged);
                registeredApp.AfterSaveDocument -= new DocumentChangedHandler(SimXApp_DocumentChanged);
                registeredApp.AfterCloseDocument -= new AfterCloseDocumentHandler(SimXApp_AfterCloseDocument);
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // the host has gone away, and its events with it
            }
            registeredApp = null;
        }
    }
}
