// Stand-in for a model document of the simulation host application (its COM automation API),
// called late-bound through `dynamic`.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace SimHost
{
    /// <summary>
    /// An open model: the root entity of its components, parameters and results. Start/Stop/Reset
    /// move <see cref="SolutionState"/> (the host's SimSolutionStates numbers) and raise the
    /// application's events; the run itself computes nothing: <see cref="SimApplication.Simulator"/>
    /// (set by a test) may fill the results.
    /// </summary>
    public partial class SimDocument : SimEntity
    {
        public const int StateNoSolutionServer = 1, StateReady = 2, StateInitPrepare = 4, StateRunning = 8,
            StateStopped = 16, StateFailed = 32;

        public SimDocument(SimApplication app, string name, string fullName = null) : base(name, SimKind.Document)
        {
            Application = app;
            FullName = fullName ?? name;
        }

        public SimApplication Application { get; }
        public override object Parent => Application;
        public string FullName { get; set; }
        public string ProjectFolder => Path.GetDirectoryName(FullName) ?? "";
        public bool Saved { get; set; } = true;
        public bool Closed { get; private set; }
        public int CalculationMode { get; set; }
        public int SolutionState { get; set; } = StateReady;
        public object Selection { get; set; }
        public string Version { get { CheckAlive(); return Application.Version; } }

        void CheckAlive()
        {
            if (Closed) throw new COMException("The object invoked has disconnected from its clients.", unchecked((int)0x80010108));
            Application.CheckAlive();
        }

        public void Activate()
        {
            CheckAlive();
            Application.ActiveDocument = this;
            Application.AfterActivateDocument.Raise(this);
        }

        /// <summary>One run: Running, the test's <see cref="SimApplication.Simulator"/>, then Stopped
        /// (Failed when it throws), then AfterSimulation.</summary>
        public void Start(object calculationMode = null)
        {
            CheckAlive();
            int mode = ToInt(calculationMode);
            if (calculationMode != null && mode >= 0) CalculationMode = mode;
            SolutionState = StateRunning;
            try
            {
                Application.Simulator?.Invoke(this);
                if (SolutionState == StateRunning) SolutionState = StateStopped;
            }
            catch (Exception)
            {
                SolutionState = StateFailed;
            }
            Application.AfterSimulation.Raise(this);
        }

        public void Stop()
        {
            CheckAlive();
            if (SolutionState == StateRunning || SolutionState == StateInitPrepare) SolutionState = StateStopped;
        }

        public void Reset()
        {
            CheckAlive();
            SolutionState = StateReady;
        }

        public void Update() => CheckAlive();

        /// <summary>A number, or the value of an entity of this model (relative identifier).</summary>
        public object EvaluateExpression(string expression) => Lookup(expression) is SimEntity e ? e.Eval() : Application.EvaluateExpression(expression);

        public void Save() => SaveTo(FullName, false);

        public void SaveAs(string fullName, object embedExternal = null, object silent = null, object reload = null) => SaveTo(fullName, true);

        void SaveTo(string fullName, bool saveAs)
        {
            CheckAlive();
            object[] args = Application.BeforeSaveDocument.Raise(this, saveAs, File.Exists(fullName), false);
            if ((bool)args[3]) return;
            FullName = fullName;
            if (saveAs) Name = Path.GetFileNameWithoutExtension(fullName);
            Saved = true;
            Application.AfterSaveDocument.Raise(this);
        }

        /// <summary>Closes unless a BeforeCloseDocument handler cancels; true when closed.</summary>
        public bool Close(object saveChanges = null, object unload = null)
        {
            CheckAlive();
            object[] args = Application.BeforeCloseDocument.Raise(this, false);
            if ((bool)args[1]) return false;
            if (saveChanges is bool b && b) Save();
            Application.DocumentList.Remove(this);
            if (Application.ActiveDocument == this)
                Application.ActiveDocument = Application.DocumentList.Count > 0 ? Application.DocumentList[Application.DocumentList.Count - 1] : null;
            Closed = true;
            Application.AfterCloseDocument.Raise();
            return true;
        }
    }
}
