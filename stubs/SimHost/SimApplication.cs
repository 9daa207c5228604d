// Stand-in for the simulation host application itself (its COM automation API: the application object
// the add-ins get from the running-object table and call late-bound through `dynamic`).
//
// How to build a model (examples and tests):
//
//   var app = new SimHost.SimApplication();                       // no document yet
//   SimHost.SimDocument doc = app.Documents.Add("Model1");        // becomes ActiveDocument
//   var type = app.AddType("Mechanics.Translation.Mass");         // Ident as given, Name "Mass"; app.Types, app.Lookup(ident)
//   var mass = doc.AddComponent("mass1", type, "a mass");         // Ident "Model1.mass1"
//   mass.AddParameter("m", 2.0, "kg", "mass");                    // doc.Lookup("mass1.m"), mass.Parameters["m"]
//   doc.AddResult("t", "s", "time", new double[] { 0, 1, 2 });    // recorded: Protocol true, ProtValues(false)
//   mass.AddResult("x", "m", "position", new double[,] { { 0, 0 }, { 1, 2 } }); // vector: ValueSize 2
//   doc.AddConnection("Connection1");
//   dynamic host = app;                                           // hand it to the add-in as its host
//
// Every object derives from SimObject (a DynamicObject): members read as properties or called as
// methods alike (doc.Children / doc.Children(), r.DimString[i] / r.DimString(i), p.Eval / p.Eval()),
// and collections answer c[key], c.Item(key), c(key), owner.Parameters(key) and foreach.
// Entity classes (IsA), properties (GetProperty) and Modelica classes are the host's numbers:
// entity.Classes.Add(n), entity.SetProperty(SimProperty.simIsHidden, 1), entity.ModelicaClass = n.
// Extra members a part's jobs need: a new file stubs/SimHost/<PartAssemblyName>.cs with partial class
// pieces, or, per object, obj.Members["Name"] = args => ... / obj.Bag["Name"] = value / doc.Actions["X"]
// for Execute("X", ...). doc.Start() runs app.Simulator (a test may fill results there) and raises
// AfterSimulation; SolutionState uses SimDocument.State* (the host's SimSolutionStates numbers).
// A host that quit (app.Quit) throws COMException from its members.
// Licence entries ("$Program.Sim.Tools....") are never answered: Lookup of any "$..." name is null.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SimHost
{
    /// <summary>The host application: documents, library types, events.</summary>
    public partial class SimApplication : SimObject
    {
        public SimApplication()
        {
            Documents = new SimDocuments(this);
        }

        internal readonly List<SimDocument> DocumentList = new List<SimDocument>();
        readonly List<SimEntity> types = new List<SimEntity>();
        SimDocument active;
        bool visible;

        public bool Alive { get; private set; } = true;

        /// <summary>Throws what a COM call to a host that has gone away throws.</summary>
        public void CheckAlive()
        {
            if (!Alive) throw new COMException("The RPC server is unavailable.", unchecked((int)0x800706BA));
        }

        public SimDocuments Documents { get { CheckAlive(); return documents; } private set => documents = value; }
        SimDocuments documents;
        public SimDocument ActiveDocument { get { CheckAlive(); return active; } set => active = value; }
        public bool Visible { get { CheckAlive(); return visible; } set { CheckAlive(); visible = value; } }
        public bool Interactive { get; set; } = true;
        public string Version { get { CheckAlive(); return version; } set => version = value; }
        string version = "4.5.0";
        public string FullName { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SimHost", "SimHost.exe");
        public string Path => System.IO.Path.GetDirectoryName(FullName);
        public int Hwnd { get; set; }
        public int InitState { get; set; } = 2;
        public SimCollection Types => new SimCollection(null, () => types);

        /// <summary>Run by Document.Start (a test fills results or sets SolutionState there).</summary>
        public Action<SimDocument> Simulator { get; set; }

        /// <summary>Model files Documents.Open(path) knows: path -> what fills the opened document.</summary>
        public Dictionary<string, Action<SimDocument>> Files { get; } = new Dictionary<string, Action<SimDocument>>(StringComparer.OrdinalIgnoreCase);

        public SimEvent AfterOpenDocument { get; set; } = new SimEvent();
        public SimEvent AfterNewDocument { get; set; } = new SimEvent();
        public SimEvent AfterActivateDocument { get; set; } = new SimEvent();
        public SimEvent AfterSimulation { get; set; } = new SimEvent();
        public SimEvent BeforeSaveDocument { get; set; } = new SimEvent();
        public SimEvent AfterSaveDocument { get; set; } = new SimEvent();
        public SimEvent BeforeCloseDocument { get; set; } = new SimEvent();
        public SimEvent AfterCloseDocument { get; set; } = new SimEvent();
        public SimEvent BeforeUninstallAddIn { get; set; } = new SimEvent();

        /// <summary>A library type (component class): Ident "Lib.Sub.Name", Name the last part.</summary>
        public SimEntity AddType(string ident, int modelicaClass = SimEntity.Cls.ModModel)
        {
            var t = new SimEntity(ident.Split('.').Last(), SimKind.Type) { ModelicaClass = modelicaClass, FixedIdent = ident };
            types.Add(t);
            return t;
        }

        /// <summary>A type by identifier, an open document by name, or an entity by full identifier
        /// ("Model1.mass1.m"). Licence entries ("$Program.Sim.Tools....", any "$" name) give null, always.</summary>
        public object Lookup(string name)
        {
            CheckAlive();
            if (string.IsNullOrEmpty(name) || name.StartsWith("$")) return null;
            SimEntity t = types.FirstOrDefault(x => x.Ident == name);
            if (t != null) return t;
            foreach (SimDocument d in DocumentList)
            {
                if (d.Name == name) return d;
                if (name.StartsWith(d.Name + ".")) return d.Lookup(name.Substring(d.Name.Length + 1));
            }
            return null;
        }

        /// <summary>A number, or the value of an entity named by full identifier.</summary>
        public object EvaluateExpression(string expression)
        {
            CheckAlive();
            if (double.TryParse(expression, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
            if (Lookup(expression) is SimEntity e) return e.Eval();
            throw new COMException("Cannot evaluate: " + expression, unchecked((int)0x80004005));
        }

        /// <summary>Host actions by name; a test registers what its job calls.</summary>
        public Dictionary<string, Func<object[], object>> Actions { get; } = new Dictionary<string, Func<object[], object>>();

        public object Execute(params object[] args)
        {
            CheckAlive();
            string action = args.OfType<string>().FirstOrDefault();
            if (action != null && Actions.TryGetValue(action, out var f)) return f(args);
            throw new COMException("Unknown action: " + action, unchecked((int)0x80004005));
        }

        /// <summary>Closes every document and ends the host: later calls throw COMException.</summary>
        public void Quit(object saveChanges = null)
        {
            CheckAlive();
            foreach (SimDocument d in DocumentList.ToArray()) d.Close(saveChanges);
            Alive = false;
        }

        /// <summary>What the host does when the user uninstalls an add-in: true unless a handler cancels.</summary>
        public bool UninstallAddIn(string addInName)
        {
            object[] args = BeforeUninstallAddIn.Raise(addInName, false);
            return !(bool)args[1];
        }
    }

    /// <summary>The application's Documents collection (Count, [i], Item, foreach, Open, Add).</summary>
    public partial class SimDocuments : SimCollection
    {
        readonly SimApplication app;

        public SimDocuments(SimApplication app) : base(null, () => app.DocumentList) { this.app = app; }

        /// <summary>A new empty model; it becomes the active document.</summary>
        public SimDocument Add(string name = null)
        {
            app.CheckAlive();
            var d = new SimDocument(app, name ?? "Model" + (app.DocumentList.Count + 1));
            app.DocumentList.Add(d);
            app.ActiveDocument = d;
            app.AfterNewDocument.Raise(d);
            return d;
        }

        /// <summary>Opens a model file: the one already open, or a new document filled by app.Files[path]
        /// when known. A file neither known nor on disk throws as the host does.</summary>
        public SimDocument Open(string path)
        {
            app.CheckAlive();
            SimDocument d = app.DocumentList.FirstOrDefault(x => string.Equals(x.FullName, path, StringComparison.OrdinalIgnoreCase));
            if (d == null)
            {
                app.Files.TryGetValue(path, out Action<SimDocument> fill);
                if (fill == null && !File.Exists(path)) throw new COMException("File not found: " + path, unchecked((int)0x80070002));
                d = new SimDocument(app, System.IO.Path.GetFileNameWithoutExtension(path), path);
                fill?.Invoke(d);
                app.DocumentList.Add(d);
            }
            app.ActiveDocument = d;
            app.AfterOpenDocument.Raise(d);
            return d;
        }
    }
}
