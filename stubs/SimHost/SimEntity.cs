// Stand-in for the simulation host application's model entities (components, parameters, results,
// connections, types) as its COM automation API shows them, called late-bound through `dynamic`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace SimHost
{
    /// <summary>What an entity is; sets its default entity classes (IsA) and Modelica class.</summary>
    public enum SimKind { Component, Parameter, Result, Connection, Type, Document, Other }

    /// <summary>
    /// One entity of a model. Plain data: a test sets the values, units and recorded series; nothing
    /// is computed. Entity classes, properties and Modelica classes use the host's numbers (the
    /// SimX39 / framework enums: SimEntityClass, SimProperty, SimModelicaClass); see <see cref="Cls"/>.
    /// </summary>
    public partial class SimEntity : SimObject
    {
        /// <summary>Numbers of the host's SimEntityClass and SimProperty values the stand-in sets itself.</summary>
        public static class Cls
        {
            public const int Entity = 0, Parameter = 2, RealParameter = 3, Variable = 9, RealVariable = 10,
                SimObject = 32, SimModel = 33, Connection = 36, GeneralParameter = 49;
            public const int PropHidden = 0, PropBaseClass = 6, PropProtected = 18;
            public const int ModClass = 0, ModRecord = 1, ModType = 2, ModConnector = 3, ModModel = 4, ModBlock = 5, ModPackage = 6;
        }

        readonly List<SimEntity> children = new List<SimEntity>();

        public SimEntity(string name, SimKind kind)
        {
            Name = name;
            Kind = kind;
            switch (kind)
            {
                case SimKind.Component: Classes.Add(Cls.SimObject); ModelicaClass = Cls.ModModel; break;
                case SimKind.Parameter: Classes.UnionWith(new[] { Cls.Parameter, Cls.RealParameter, Cls.GeneralParameter }); ModelicaClass = Cls.ModType; break;
                case SimKind.Result: Classes.UnionWith(new[] { Cls.Variable, Cls.RealVariable }); ModelicaClass = Cls.ModType; break;
                case SimKind.Connection: Classes.Add(Cls.Connection); ModelicaClass = Cls.ModClass; break;
                case SimKind.Document: Classes.Add(Cls.SimModel); ModelicaClass = Cls.ModModel; break;
                case SimKind.Type: ModelicaClass = Cls.ModModel; break;
            }
        }

        public SimKind Kind { get; set; }
        /// <summary>Host entity classes this entity is (IsA answers 1 for these); simEntity always.</summary>
        public HashSet<int> Classes { get; } = new HashSet<int> { Cls.Entity };
        /// <summary>Host properties (SimProperty number -> value); GetProperty answers 0 for others.</summary>
        public Dictionary<int, int> Properties { get; } = new Dictionary<int, int>();

        public virtual string Name { get; set; }
        string comment = "", unit = "";
        /// <summary>A null string set here is kept as "", as the host stores it.</summary>
        public string Comment { get => comment; set => comment = value ?? ""; }
        /// <summary>The entity this one belongs to (null for a document and a type).</summary>
        public SimEntity ParentEntity { get; internal set; }
        /// <summary>The host's Parent: the owning entity; a document's is the application.</summary>
        public virtual object Parent => ParentEntity;
        /// <summary>Full identifier: the parent's plus the name; a library type's is its full name ("Lib.Sub.Mass").</summary>
        public virtual string Ident => FixedIdent ?? (ParentEntity == null ? Name : ParentEntity.Ident + "." + Name);
        internal string FixedIdent;
        public SimDocument Document => this as SimDocument ?? ParentEntity?.Document;
        public SimEntity Type { get; set; }
        public int ModelicaClass { get; set; }

        // ----- values -----
        object val;
        public object Value
        {
            get => val ?? LastOf(Series);
            set { val = value; if (Document != null) Document.Saved = false; }
        }
        /// <summary>A null string set here is kept as "", as the host stores it.</summary>
        public string Unit { get => unit; set => unit = value ?? ""; }
        public string ValueString => Format(Value);
        /// <summary>Recorded series of a result: double[] (one value per step) or double[steps, ValueSize].</summary>
        public Array Series { get; set; }
        public bool Protocol { get; set; }
        public object LastValue => LastOf(Series) ?? Value;
        public Array ProtValues(object all = null) => Protocol ? Series : null;
        int valueSize;
        public int ValueSize
        {
            get => valueSize > 0 ? valueSize : Series != null && Series.Rank == 2 ? Series.GetLength(1) : Value is Array a ? a.Length : 1;
            set => valueSize = value;
        }
        string[] dimString;
        /// <summary>Subscript text of each element ("1", "2" ... unless set).</summary>
        public string[] DimString
        {
            get => dimString ?? Enumerable.Range(1, ValueSize).Select(i => i.ToString(CultureInfo.InvariantCulture)).ToArray();
            set => dimString = value;
        }
        /// <summary>The call form r.DimString(i): the subscript text, "" for an index outside (a scalar's -1).</summary>
        public override bool TryInvokeMember(System.Dynamic.InvokeMemberBinder binder, object[] args, out object result)
        {
            if (binder.Name == nameof(DimString) && args.Length == 1 && !Members.ContainsKey(binder.Name))
            {
                int i = ToInt(args[0]);
                result = i >= 0 && i < DimString.Length ? DimString[i] : "";
                return true;
            }
            return base.TryInvokeMember(binder, args, out result);
        }
        /// <summary>The value; a number written as text is read as a number.</summary>
        public object Eval(params object[] args)
        {
            object v = Value;
            return v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : v;
        }
        /// <summary>Choices of an enumeration parameter; <see cref="Current"/> is the one <see cref="Value"/> names.</summary>
        public List<SimEntity> AlternativeList { get; } = new List<SimEntity>();
        public SimCollection Alternatives => new SimCollection(this, () => AlternativeList);
        public object Current => AlternativeList.Count == 0 ? null : Alternatives.Item(Value is string s ? s : (object)Value);
        /// <summary>Picture bytes of the tree item (a PNG as object[] of bytes), null when none.</summary>
        public object[] TreeItemPicture { get; set; }

        // ----- host queries -----
        public int GetProperty(object property) => Properties.TryGetValue(ToInt(property), out int v) ? v : 0;
        public void SetProperty(object property, int v) => Properties[ToInt(property)] = v;
        public int IsA(object entityClass) => Classes.Contains(ToInt(entityClass)) ? 1 : 0;
        public bool IsBaseClass => GetProperty(Cls.PropBaseClass) != 0;

        /// <summary>Identifier relative to <paramref name="reference"/> when that is an ancestor, else the full one.</summary>
        public string GetRelIdent(object reference = null)
        {
            var names = new List<string>();
            for (SimEntity e = this; e != null; e = e.ParentEntity)
            {
                if (ReferenceEquals(e, reference)) return string.Join(".", names.AsEnumerable().Reverse());
                names.Add(e.Name);
            }
            return Ident;
        }

        /// <summary>Finds a descendant by relative identifier ("mass1.m"), or by full identifier.</summary>
        public virtual object Lookup(string ident, object flags = null)
        {
            if (string.IsNullOrEmpty(ident) || ident.StartsWith("$")) return null; // licences: never answered
            SimEntity e = Walk(ident);
            if (e == null && ident.StartsWith(Ident + ".")) e = Walk(ident.Substring(Ident.Length + 1));
            return e;
        }

        SimEntity Walk(string path)
        {
            SimEntity e = this;
            foreach (string part in path.Split('.'))
            {
                e = e.children.FirstOrDefault(c => c.Name == part)
                    ?? e.children.Where(c => c.IsBaseClass).Select(b => b.Walk(part)).FirstOrDefault(x => x != null);
                if (e == null) return null;
            }
            return e;
        }

        // ----- child collections -----
        public IReadOnlyList<SimEntity> ChildList => children;
        public SimCollection Children => new SimCollection(this, () => children);
        public SimCollection Parameters => Of(Cls.Parameter);
        // the host's Results also answer an element's or connection's identifier with the element (parts 008, 020)
        public SimCollection Results => Of(Cls.Variable, Cls.SimObject, Cls.Connection);
        public SimCollection SimObjects => Of(Cls.SimObject);
        public SimCollection Connections => Of(Cls.Connection);

        SimCollection Of(int cls, params int[] nested) => new SimCollection(this, () => children.Where(c => c.IsA(cls) != 0)) { Filter = c => c.IsA(cls) != 0 || nested.Any(n => c.IsA(n) != 0) };

        /// <summary>filter: 0 types only, 1 no types, 2 bases only, 3 no bases, 4 all; flags 2: recursive.</summary>
        public SimCollection GetChildrenFiltered(object entityClass, object filter, object flags = null)
        {
            int cls = ToInt(entityClass), f = ToInt(filter);
            bool recursive = ToInt(flags) == 2;
            Func<SimEntity, bool> keep = c => c.IsA(cls) != 0 &&
                (f == 0 ? c.Kind == SimKind.Type : f == 1 ? c.Kind != SimKind.Type : f == 2 ? c.IsBaseClass : f == 3 ? !c.IsBaseClass : true);
            return new SimCollection(this, () => (recursive ? Descendants() : children).Where(keep));
        }

        public IEnumerable<SimEntity> Descendants() => children.SelectMany(c => new[] { c }.Concat(c.Descendants()));

        /// <summary>Host actions by name (Execute("GetUnits", …)); a test registers what its job calls.</summary>
        public Dictionary<string, Func<object[], object>> Actions { get; } = new Dictionary<string, Func<object[], object>>();

        public virtual object Execute(params object[] args)
        {
            string action = args.OfType<string>().FirstOrDefault();
            if (action != null && Actions.TryGetValue(action, out var f)) return f(args);
            throw new COMException("Unknown action: " + action, unchecked((int)0x80004005));
        }

        // ----- building a model (examples and tests) -----
        public SimEntity Add(SimEntity child)
        {
            child.ParentEntity = this;
            children.Add(child);
            return child;
        }

        public bool Remove(SimEntity child) => children.Remove(child);

        public SimEntity AddComponent(string name, SimEntity type = null, string comment = "")
            => Add(new SimEntity(name, SimKind.Component) { Type = type, Comment = comment, ModelicaClass = type?.ModelicaClass ?? Cls.ModModel });

        public SimEntity AddParameter(string name, object value, string unit = "", string comment = "")
            => Add(new SimEntity(name, SimKind.Parameter) { val = value, Unit = unit, Comment = comment });

        /// <summary>A result; <paramref name="series"/> (double[] or double[steps, n]) makes it recorded.</summary>
        public SimEntity AddResult(string name, string unit = "", string comment = "", Array series = null)
            => Add(new SimEntity(name, SimKind.Result) { Unit = unit, Comment = comment, Series = series, Protocol = series != null });

        public SimEntity AddConnection(string name, string comment = "")
            => Add(new SimEntity(name, SimKind.Connection) { Comment = comment });

        /// <summary>A base class: its members are found as the owner's own (Lookup, GetChildrenFiltered bases).</summary>
        public SimEntity AddBaseClass(string name)
        {
            SimEntity b = Add(new SimEntity(name, SimKind.Other));
            b.SetProperty(Cls.PropBaseClass, 1);
            return b;
        }

        static object LastOf(Array a)
        {
            if (a == null || a.Length == 0) return null;
            if (a.Rank == 1) return a.GetValue(a.Length - 1);
            int n = a.GetLength(1), last = a.GetLength(0) - 1;
            return Enumerable.Range(0, n).Select(i => Convert.ToDouble(a.GetValue(last, i))).ToArray();
        }

        static string Format(object v)
        {
            if (v == null) return "";
            if (v is double d) return d.ToString("R", CultureInfo.InvariantCulture);
            if (v is Array a && !(v is string)) return "{" + string.Join(", ", a.Cast<object>().Select(Format)) + "}";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public override string ToString() => Ident;
    }
}
