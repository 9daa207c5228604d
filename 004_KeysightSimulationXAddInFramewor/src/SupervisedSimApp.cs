/*
 * Wraps a late-bound SimulationX application object so that add-in code reaches it through typed
 * members that first check the connection. The constructor creates one private wrapper delegate
 * per application event and subscribes each to the matching event on the dynamic App. When the
 * application raises an event, the wrapper calls IsValid and only then raises this class's public
 * event of the same name, passing ref cancel flags through so subscribers can veto the action.
 * Each public property and method after the constructor calls TryItOut or IsValid before touching
 * App. Both read App.Visible as a probe: TryItOut turns a failure into a SystemException, while
 * IsValid returns false instead.
 */
using System;
using Keysight.SimulationX.AddIn.Framework;

namespace Keysight.SimulationX.AddIn.Framework
{
    public class SupervisedSimApp
    {


        #region Events

        /// <summary>
        /// Each event below comes as a trio: a delegate type, a public event that add-in code
        /// subscribes to, and a private field holding the wrapper delegate that the constructor
        /// attaches to App.
        /// </summary>
        public delegate void AfterActivateDocumentEventHandler(object document);
        public virtual event AfterActivateDocumentEventHandler AfterActivateDocument;
        private AfterActivateDocumentEventHandler afterActivateDocumentEventHandler = null;

        public delegate void AfterCloseDocumentEventHandler();
        public virtual event AfterCloseDocumentEventHandler AfterCloseDocument;
        private AfterCloseDocumentEventHandler afterCloseDocumentEventHandler = null;

        public delegate void AfterNewDocumentEventHandler(object document);
        public virtual event AfterNewDocumentEventHandler AfterNewDocument;
        private AfterNewDocumentEventHandler afterNewDocumentEventHandler = null;

        public delegate void AfterOpenDocumentEventHandler(object document);
        public virtual event AfterOpenDocumentEventHandler AfterOpenDocument;
        private AfterOpenDocumentEventHandler afterOpenDocumentEventHandler = null;

        public delegate void AfterSaveDocumentEventHandler(object document);
        public virtual event AfterSaveDocumentEventHandler AfterSaveDocument;
        private AfterSaveDocumentEventHandler afterSaveDocumentEventHandler = null;

        public delegate void AfterSimulationEventHandler(object document);
        public virtual event AfterSimulationEventHandler AfterSimulation;
        private AfterSimulationEventHandler afterSimulationEventHandler = null;

        /// <summary>
        /// Cancel is passed by reference, so with several subscribers each one sees the value the
        /// previous one left, and the last value is what flows back out through the wrapper.
        /// </summary>
        public delegate void BeforeCloseDocumentEventHandler(object document, ref Boolean cancel);
        public virtual event BeforeCloseDocumentEventHandler BeforeCloseDocument;
        private BeforeCloseDocumentEventHandler beforeCloseDocumentEventHandler = null;

        /// <summary>
        /// The saveAs and fileExist flags are read-only inputs here; only cancel can be changed by
        /// subscribers.
        /// </summary>
        public delegate void BeforeSaveDocumentEventHandler(object document, Boolean saveAs, Boolean fileExist, ref Boolean cancel);
        public virtual event BeforeSaveDocumentEventHandler BeforeSaveDocument;
        private BeforeSaveDocumentEventHandler beforeSaveDocumentEventHandler = null;

        public delegate void BeforeUninstallAddInEventHandler(String addinName, ref Boolean cancel);
        public virtual event BeforeUninstallAddInEventHandler BeforeUninstallAddIn;
        private BeforeUninstallAddInEventHandler beforeUninstallAddInEventHandler = null;

        #endregion
        #region App event wrappers

        private void appAfterOpenDocument(object document)
        {
            // If the probe fails, the application event is dropped silently and subscribers of
            // this class are not called at all.
            if (IsValid())
            {
                // The event is copied to a local before the null check, so a subscriber removing
                // itself between the check and the call cannot turn the call into a null
                // dereference.
                AfterOpenDocumentEventHandler OpenDocument = AfterOpenDocument;
                if (OpenDocument != null)
                {
                    OpenDocument(document);
                }
            }
        }

        private void appAfterNewDocument(object document)
        {
            if (IsValid())
            {
                AfterNewDocumentEventHandler NewDocument = AfterNewDocument;
                if (NewDocument != null)
                {
                    NewDocument(document);
                }
            }
        }

        private void appAfterActivateDocument(object document)
        {
            if (IsValid())
            {
                AfterActivateDocumentEventHandler ActivateDocument = AfterActivateDocument;
                if (ActivateDocument != null)
                {
                    ActivateDocument(document);
                }
            }
        }

        private void appAfterSimulation(object document)
        {
            if (IsValid())
            {
                AfterSimulationEventHandler Simulation = AfterSimulation;
                if (Simulation != null)
                {
                    Simulation(document);
                }
            }
        }

        /// <summary>
        /// The ref cancel received from the application is handed on by reference, so a value set
        /// by a subscriber reaches the code that raised the event.
        /// </summary>
        private void appBeforeSaveDocument(object document, bool saveAs, bool fileExist, ref bool cancel)
        {
            if (IsValid())
            {
                BeforeSaveDocumentEventHandler SaveDocument = BeforeSaveDocument;
                if (SaveDocument != null)
                {
                    SaveDocument(document, saveAs, fileExist, ref cancel);
                }
            }
        }

        private void appAfterSaveDocument(object document)
        {
            if (IsValid())
            {
                AfterSaveDocumentEventHandler SaveDocument = AfterSaveDocument;
                if (SaveDocument != null)
                {
                    SaveDocument(document);
                }
            }
        }

        private void appBeforeCloseDocument(object document, ref bool cancel)
        {
            if (IsValid())
            {
                BeforeCloseDocumentEventHandler CloseDocument = BeforeCloseDocument;
                if (CloseDocument != null)
                {
                    CloseDocument(document, ref cancel);
                }
            }
        }

        private void appAfterCloseDocument()
        {
            if (IsValid())
            {
                // The null-conditional Invoke reads the event once, which gives the same
                // protection as the local copy used in the wrappers above.
                AfterCloseDocument?.Invoke();
            }
        }

        private void appBeforeUninstallAddIn(string addinName, ref bool cancel)
        {
            if (IsValid())
            {
                // If nothing is subscribed, cancel keeps whatever value the application passed in.
                BeforeUninstallAddIn?.Invoke(addinName, ref cancel);
            }
        }

        #endregion

        /// <summary>
        /// App is assigned first because every subscription below goes through it; the handler
        /// fields all start as null, so each check passes and one wrapper is created per event.
        /// </summary>
        public SupervisedSimApp(object app)
        {
            App = app;

            // bind wrappers
            if (afterOpenDocumentEventHandler == null)
            {
                afterOpenDocumentEventHandler = new AfterOpenDocumentEventHandler(appAfterOpenDocument);
            }

            if (afterNewDocumentEventHandler == null)
            {
                afterNewDocumentEventHandler = new AfterNewDocumentEventHandler(appAfterNewDocument);
            }

            if (afterActivateDocumentEventHandler == null)
            {
                afterActivateDocumentEventHandler = new AfterActivateDocumentEventHandler(appAfterActivateDocument);
            }

            if (afterSimulationEventHandler == null)
            {
                afterSimulationEventHandler = new AfterSimulationEventHandler(appAfterSimulation);
            }

            if (beforeSaveDocumentEventHandler == null)
            {
                beforeSaveDocumentEventHandler = new BeforeSaveDocumentEventHandler(appBeforeSaveDocument);
            }

            if (afterSaveDocumentEventHandler == null)
            {
                afterSaveDocumentEventHandler = new AfterSaveDocumentEventHandler(appAfterSaveDocument);
            }

            if (beforeCloseDocumentEventHandler == null)
            {
                beforeCloseDocumentEventHandler = new BeforeCloseDocumentEventHandler(appBeforeCloseDocument);
            }

            if (afterCloseDocumentEventHandler == null)
            {
                afterCloseDocumentEventHandler = new AfterCloseDocumentEventHandler(appAfterCloseDocument);
            }

            if (beforeUninstallAddInEventHandler == null)
            {
                beforeUninstallAddInEventHandler = new BeforeUninstallAddInEventHandler(appBeforeUninstallAddIn);
            }

            // bind app events
            App.AfterOpenDocument += afterOpenDocumentEventHandler;

            // These subscriptions are resolved at runtime through dynamic binding, so an event the
            // application object lacks throws here and ends the constructor with the later events
            // left unbound.
            App.AfterNewDocument += afterNewDocumentEventHandler;

            App.AfterActivateDocument += afterActivateDocumentEventHandler;

            App.AfterSimulation += afterSimulationEventHandler;

            App.BeforeSaveDocument += beforeSaveDocumentEventHandler;

            App.AfterSaveDocument += afterSaveDocumentEventHandler;

            App.BeforeCloseDocument += beforeCloseDocumentEventHandler;

            App.AfterCloseDocument += afterCloseDocumentEventHandler;

            // This one subscription is guarded by an empty catch, so if the application rejects it
            // the constructor still completes; BeforeUninstallAddIn is then never raised.
            try
            {
                App.BeforeUninstallAddIn += beforeUninstallAddInEventHandler;
            }
            catch { }
        }

        /// <summary>
        /// Runs the same probe as the members below but never throws: any exception from TryItOut
        /// leaves isValid at false.
        /// </summary>
        public bool IsValid()
        {
            bool isValid = false;

            try
            {
                TryItOut();
                isValid = true;
            }
            catch
            {
            }

            return isValid;
        }

        // The original application instance
        private dynamic App { get; set; }

        /// <summary>
        /// Version is invoked as a method on App, unlike the other values, which are read as
        /// properties.
        /// </summary>
        public string Version
        {
            get
            {
                TryItOut();
                return App.Version();
            }
        }

        public string FullName
        {
            get
            {
                TryItOut();
                return App.FullName;
            }
        }

        public string Path
        {
            get
            {
                TryItOut();
                return App.Path;
            }
        }

        /// <summary>
        /// The explicit cast converts the dynamic result at runtime; a value that cannot be
        /// converted to int throws at this point, after the probe has already passed.
        /// </summary>
        public int Hwnd
        {
            get
            {
                TryItOut();
                return (int)App.Hwnd;
            }
        }

        public int InitState
        {
            get
            {
                TryItOut();
                return (int)App.InitState;
            }
        }

        /// <summary>
        /// Both accessors probe first, so an assignment is attempted only while the application
        /// still answers.
        /// </summary>
        public bool Visible
        {
            get
            {
                TryItOut();
                return App.Visible;
            }
            set
            {
                TryItOut();
                App.Visible = value;
            }
        }

        public bool Interactive
        {
            get
            {
                TryItOut();
                return App.Interactive;
            }
            set
            {
                TryItOut();
                App.Interactive = value;
            }
        }

        /// <summary>
        /// The returned object is the application's own object and is not wrapped, so later calls
        /// on it skip the probe.
        /// </summary>
        public dynamic Types
        {
            get
            {
                TryItOut();
                return App.Types;
            }
        }

        public dynamic Documents
        {
            get
            {
                TryItOut();
                return App.Documents;
            }
        }

        public dynamic ActiveDocument
        {
            get
            {
                TryItOut();
                return App.ActiveDocument;
            }
        }

        public dynamic ResultWindows
        {
            get
            {
                TryItOut();
                return App.ResultWindows;
            }
        }

        /// <summary>
        /// The path is forwarded unchanged; any failure inside the application surfaces as that
        /// call's own exception, not the wrapper's SystemException.
        /// </summary>
        public void LoadLibrary(string path)
        {
            TryItOut();
            App.LoadLibrary(path);
        }

        public void ReloadPackage(string ident)
        {
            TryItOut();
            App.ReloadPackage(ident);
        }

        /// <summary>
        /// The enum value is passed straight to the application, and the dynamic result is
        /// converted to string on return.
        /// </summary>
        public string GetTraceMessages(SimulationXEnums.SimTraceMsgLocation location)
        {
            TryItOut();
            return App.GetTraceMessages(location);
        }

        public void DeleteAllTraceMessages(SimulationXEnums.SimTraceMsgLocation location)
        {
            TryItOut();
            App.DeleteAllTraceMessages(location);
        }

        /// <summary>
        /// The parameters array is handed to the application as is; no element is checked here.
        /// </summary>
        public dynamic Execute(string action, Array parameters)
        {
            TryItOut();
            return App.Execute(action, parameters);
        }

        public dynamic EvaluateExpression(string expression)
        {
            TryItOut();
            return App.EvaluateExpression(expression);
        }

        public dynamic Lookup(string name)
        {
            TryItOut();
            return App.Lookup(name);
        }

        /// <summary>
        /// Because the probe runs first, a lost connection reports the wrapper's SystemException
        /// instead of whatever the dynamic Quit call would raise.
        /// </summary>
        public void Quit(bool saveChanges)
        {
            TryItOut();
            App.Quit(saveChanges);
        }

        /// <summary>
        /// Reading App.Visible serves as a cheap liveness check; the value read is discarded.
        /// </summary>
        private void TryItOut()
        {
            try
            {
                dynamic visible = App.Visible;
            }
            catch (System.Exception err)
            {
                // The type comparison is exact, so an exception whose type derives from
                // COMException falls into the generic branch below.
                if (err.GetType() == typeof(System.Runtime.InteropServices.COMException))
                {
                    // The original COM exception is not kept as an inner exception; callers only
                    // get this fixed message.
                    throw new System.SystemException("COM interface: communication error with the application.");
                }
                else
                {
                    // Only the message text of the original exception is carried over, not its
                    // type or stack trace.
                    throw new System.SystemException("Something went wrong: " + err.Message);
                }
            }
        }
    }
}
