// Stand-in for the simulation host application's model-editing and code-export members that part 017
// (FaultAugmenterTools) calls late-bound: component geometry (X, Y, X1..Y2, Move), connectors, base
// entities (BaseEntities, BasedOn), ChangeType, SimObjects.Add/Delete, Connections.Add, a connection's
// Execute("ConnectedPins"), ConnectPins, MoveLine and RemoveLine, the document's Selection, and
// ExportSourceCode, which leaves the stand-in model program (stubs/ModelProgram) with parameters.txt
// and solversettings.txt.
//
// Building a model for it (examples and tests):
//   var flange = app.AddModelType("Mechanics.Rotation.Flange", SimEntity.Cls.ModConnector);
//   var inertia = app.AddModelType("Mechanics.Rotation.Inertia", SimEntity.Cls.ModModel, flange, "ctr1", "ctr2");
//   var a = doc.AddInstance("inertia1", inertia, 0, 0);          // connectors copied from the type
//   doc.Connect("connection1", a.Connectors[2], b.Connectors[1]);   // a SimConnection
//   doc.Selection = new SimSelection(doc);
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace SimHost
{
    public partial class SimEntity
    {
        /// <summary>Position (top left) and size on the diagram: X1 = X, X2 = X + Width, Y1 = Y, Y2 = Y + Height.</summary>
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; } = 40;
        public int Height { get; set; } = 40;
        public int X1 => X;
        public int X2 => X + Width;
        public int Y1 => Y;
        public int Y2 => Y + Height;

        public void Move(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>The connector children (ModelicaClass connector, not parameters or results).</summary>
        public SimCollection Connectors => new SimCollection(this, () => ChildList.Where(IsConnector));

        static bool IsConnector(SimEntity e) => e.Kind == SimKind.Other && e.ModelicaClass == Cls.ModConnector;

        /// <summary>The base classes of a type (each with Type and BasedOn the base type).</summary>
        public List<SimEntity> BaseEntityList { get; } = new List<SimEntity>();
        public SimCollection BaseEntities => new SimCollection(this, () => BaseEntityList);
        public SimEntity BasedOn { get; set; }

        public SimEntity AddBaseEntity(SimEntity baseType)
        {
            var b = new SimEntity(baseType.Name, SimKind.Other) { Type = baseType, BasedOn = baseType, ParentEntity = this };
            BaseEntityList.Add(b);
            return b;
        }

        public SimEntity AddConnector(string name, SimEntity type)
            => Add(new SimEntity(name, SimKind.Other) { Type = type, ModelicaClass = Cls.ModConnector });

        /// <summary>A new component of <paramref name="type"/> below this entity: the type's connectors
        /// (its bases' too) and parameters are copied; an empty name gets the type's name and a number.</summary>
        public SimEntity AddInstance(string name, SimEntity type, int x, int y)
        {
            if (string.IsNullOrEmpty(name))
            {
                string stem = char.ToLowerInvariant(type.Name[0]) + type.Name.Substring(1);
                int n = 1;
                while (ChildList.Any(c => c.Name == stem + n)) n++;
                name = stem + n;
            }
            SimEntity comp = AddComponent(name, type);
            comp.X = x;
            comp.Y = y;
            comp.CopyMembersOf(type);
            return comp;
        }

        void CopyMembersOf(SimEntity type)
        {
            foreach (SimEntity b in type.BaseEntityList.Where(b => b.BasedOn != null)) CopyMembersOf(b.BasedOn);
            foreach (SimEntity c in type.ChildList.Where(c => IsConnector(c) || c.IsA(Cls.Parameter) != 0).ToList())
            {
                if (ChildList.Any(x => x.Name == c.Name)) continue;
                if (IsConnector(c)) AddConnector(c.Name, c.Type);
                else AddParameter(c.Name, c.Value, c.Unit, c.Comment).Type = c.Type;
            }
        }

        /// <summary>Gives a component another type: its parameters become the new type's, connectors stay.</summary>
        public void ChangeType(string newType)
        {
            SimEntity type = Document.Application.Lookup(newType) as SimEntity;
            if (type == null || type.Kind != SimKind.Type) throw new COMException("Unknown type: " + newType, unchecked((int)0x80004005));
            foreach (SimEntity p in ChildList.Where(c => c.IsA(Cls.Parameter) != 0).ToList()) Remove(p);
            Type = type;
            ModelicaClass = type.ModelicaClass;
            CopyMembersOf(type);
        }

        /// <summary>A connection joining <paramref name="pins"/> (connector entities) below this entity.</summary>
        public SimConnection Connect(string name, params SimEntity[] pins)
        {
            if (string.IsNullOrEmpty(name))
            {
                int n = 1;
                while (ChildList.Any(c => c.Name == "connection" + n)) n++;
                name = "connection" + n;
            }
            var conn = new SimConnection(name);
            conn.Pins.AddRange(pins);
            string pkg = pins[0].Type.Ident.Substring(0, Math.Max(0, pins[0].Type.Ident.LastIndexOf('.')));
            conn.Type = Document.Application.AddModelType(pkg + ".Connection", Cls.ModClass);
            Add(conn);
            return conn;
        }
    }

    /// <summary>A connection: the line joining its pins (connector entities).</summary>
    public partial class SimConnection : SimEntity
    {
        public SimConnection(string name) : base(name, SimKind.Connection) { }

        public List<SimEntity> Pins { get; } = new List<SimEntity>();

        /// <summary>Execute("ConnectedPins", …): the identifiers of the joined pins; other actions as registered.</summary>
        public override object Execute(params object[] args)
        {
            if (args.OfType<string>().FirstOrDefault() == "ConnectedPins") return Pins.Select(p => (object)p.Ident).ToArray();
            return base.Execute(args);
        }

        SimEntity Pin(string ident)
        {
            SimEntity pin = Document.Lookup(ident) as SimEntity;
            if (pin == null) throw new COMException("Unknown connector: " + ident, unchecked((int)0x80004005));
            return pin;
        }

        /// <summary>Joins <paramref name="newConnector"/> to the line at the pin <paramref name="atPin"/>.</summary>
        public void ConnectPins(string newConnector, string atPin, int pinCount = 0)
        {
            Pin(atPin);
            Pins.Add(Pin(newConnector));
        }

        /// <summary>Moves the line end at <paramref name="oldConnector"/> to <paramref name="newConnector"/>.</summary>
        public void MoveLine(string oldConnector, string newConnector)
        {
            int i = Pins.FindIndex(p => p.Ident == oldConnector);
            if (i < 0) throw new COMException("Connector not on the connection: " + oldConnector, unchecked((int)0x80004005));
            Pins[i] = Pin(newConnector);
        }

        public void RemoveLine(string connector) => Pins.RemoveAll(p => p.Ident == connector);
    }

    public partial class SimCollection
    {
        /// <summary>SimObjects.Add(type, name, x, y): a new component of the type named by identifier.</summary>
        public object Add(string type, string name, int x, int y)
        {
            SimEntity t = Owner.Document.Application.Lookup(type) as SimEntity;
            if (t == null || t.Kind != SimKind.Type) throw new COMException("Unknown type: " + type, unchecked((int)0x80004005));
            return Owner.AddInstance(name, t, x, y);
        }

        /// <summary>Connections.Add(connector1, connector2, name): a new connection, null when a connector is unknown.</summary>
        public object Add(string connector1, string connector2, string name)
        {
            SimEntity c1 = Owner.Document.Lookup(connector1) as SimEntity, c2 = Owner.Document.Lookup(connector2) as SimEntity;
            return c1 == null || c2 == null ? null : Owner.Connect(name, c1, c2);
        }

        /// <summary>SimObjects.Delete(ident): removes the component and its connectors from every connection.</summary>
        public void Delete(string ident)
        {
            SimEntity e = Item(ident) as SimEntity ?? Owner.Document.Lookup(ident) as SimEntity;
            if (e == null) throw new COMException("Unknown object: " + ident, unchecked((int)0x80004005));
            foreach (SimConnection c in Owner.Document.Descendants().OfType<SimConnection>()) c.Pins.RemoveAll(p => p.ParentEntity == e);
            e.ParentEntity.Remove(e);
        }
    }

    /// <summary>The document's selection: Set(ident, openDialog) selects one object; SimObjects lists the selection.</summary>
    public partial class SimSelection : SimObject
    {
        readonly SimDocument doc;

        public SimSelection(SimDocument doc) { this.doc = doc; }

        public List<SimEntity> Items { get; } = new List<SimEntity>();
        public SimCollection SimObjects => new SimCollection(doc, () => Items);

        public void Set(string ident, bool openDialog = false)
        {
            Items.Clear();
            if (doc.Lookup(ident) is SimEntity e) Items.Add(e);
        }
    }

    public partial class SimApplication
    {
        /// <summary>The program ExportSourceCode leaves as the exported model (stubs/ModelProgram).</summary>
        public static string ModelProgramPath { get; set; } = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModelProgram.exe");

        /// <summary>A library type that is its own Type (as the host's type objects are), found if it exists.</summary>
        public SimEntity AddModelType(string ident, int modelicaClass, SimEntity connectorType = null, params string[] connectors)
        {
            SimEntity t = Lookup(ident) as SimEntity ?? AddType(ident, modelicaClass);
            t.Type = t;
            foreach (string c in connectors) t.AddConnector(c, connectorType);
            return t;
        }
    }

    public partial class SimDocument
    {
        /// <summary>The identifier of <paramref name="entity"/> relative to this document ("inertia1.J").</summary>
        public new string GetRelIdent(object entity) => entity is SimEntity e ? e.GetRelIdent(this) : Ident;

        public double TStart { get; set; }
        public double TStop { get; set; } = 1;

        /// <summary>Exports the model as a program into <paramref name="directory"/>: NAME.exe (the stand-in
        /// model program), parameters.txt (header "name(ident)" cells and the current values) and
        /// solversettings.txt (times, threadLimit, one "result = ident" line per result). Returns the messages.</summary>
        public object[] ExportSourceCode(int kind, int target, string name, string directory, int resultColumns,
            object[] executionParams, object[] resultNames, object[] paramNames, string option)
        {
            CultureInfo inv = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(directory);
            string exe = System.IO.Path.Combine(directory, name + ".exe");
            File.Copy(SimApplication.ModelProgramPath, exe, true);
            var parameters = paramNames.Select(p => (string)p).Select(p => new { Ident = p, Entity = Lookup(p) as SimEntity }).ToList();
            File.WriteAllText(System.IO.Path.Combine(directory, "parameters.txt"),
                string.Join("\t", parameters.Select(p => (p.Entity?.Name ?? p.Ident) + "(" + p.Ident + ")")) + "\r\n" +
                string.Join("\t", parameters.Select(p => Convert.ToString(p.Entity?.Eval() ?? 0, inv))) + "\r\n");
            File.WriteAllText(System.IO.Path.Combine(directory, "solversettings.txt"),
                "tStart = " + TStart.ToString(inv) + "\r\ntStop = " + TStop.ToString(inv) + "\r\ndtProtMin = " + ((TStop - TStart) / 10).ToString(inv) +
                "\r\nthreadLimit = 1\r\n" + string.Concat(resultNames.Select(r => "result = " + r + "\r\n")));
            return new object[] { "Model " + name + " exported to " + exe };
        }
    }
}
