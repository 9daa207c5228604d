// Stand-in for the simulation host application's automation API (COM, late-bound through `dynamic`):
// the members the safety designer spreadsheet add-in (part 001) calls beyond the shared ones — Modelica
// types committed into a model (AddFromModelica), a component created from a type (CreateComponent),
// and model files: with UseModelFiles a saved model writes its content to its file and an opened
// file the stand-in wrote reads it back, so a copy of the file opens as a copy of the model.
//
//   var app = new SimHost.SimApplication().UseModelFiles();
//   app.AddType("BuiltIn.BoolParameter", SimEntity.Cls.ModType);     // the host's built-in switch type
//   doc.SaveAs("/tmp/m/Pump.isx");                                  // writes the model to the file
//   doc.AddFromModelica("class Helper\nmodel NewPump \"NewPump\" extends Lib.Pump;\n" +
//       "_iti_parameter Boolean bLeak=false \"Switch\";\nend NewPump;\nend Helper;\n");
//   pump.ChangeType("NewPump");                                     // the component gets bLeak
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace SimHost
{
    public partial class SimApplication
    {
        bool modelFiles;

        /// <summary>From now on Save/SaveAs write a model to its file and Documents.Open of a file the
        /// stand-in wrote fills the opened model from it.</summary>
        public SimApplication UseModelFiles()
        {
            if (modelFiles) return this;
            modelFiles = true;
            AfterSaveDocument += new Action<SimDocument>(SimModelFile.Write);
            AfterOpenDocument += new Action<SimDocument>(d => { if (d.ChildList.Count == 0) SimModelFile.Read(d); });
            return this;
        }

        /// <summary>A library type by identifier, made when the host doesn't know it yet.</summary>
        internal SimEntity TypeOf(string ident, int modelicaClass)
            => Lookup(ident) as SimEntity ?? AddType(ident, modelicaClass);

        /// <summary>Replaces a type of the same identifier (a class defined again).</summary>
        internal SimEntity DefineType(string ident, int modelicaClass)
        {
            types.RemoveAll(t => t.Ident == ident);
            return AddType(ident, modelicaClass);
        }
    }

    public partial class SimDocument
    {
        static readonly Regex ClassHeader = new Regex(@"^(?<kw>model|block|class|record|type|connector|package)\s+(?<name>\w+)\s*(""[^""]*"")?\s*(extends\s+(?<base>[\w.]+)\s*;)?$");
        static readonly Regex ParameterLine = new Regex(@"^(_iti_parameter|parameter)\s+(?<type>[\w.]+)\s+(?<name>\w+)\s*=\s*(?<value>[^"";]*?)\s*(""(?<comment>[^""]*)"")?\s*(annotation\(.*\))?\s*;$");
        static readonly Regex ClassEnd = new Regex(@"^end\s+(?<name>\w+)\s*;$");
        static readonly string[] Keywords = { "class", "record", "type", "connector", "model", "block", "package" };

        /// <summary>Adds the classes of Modelica code to the model: each class becomes a type known by its
        /// name (ChangeType(name) finds it), with its base class and its parameters (Boolean switches and
        /// the like). Code the stand-in doesn't read throws as the host's compiler does.</summary>
        public void AddFromModelica(string code)
        {
            CheckAlive();
            var open = new Stack<SimEntity>();
            foreach (string raw in code.Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0) continue;
                Match m;
                if ((m = ClassHeader.Match(line)).Success)
                {
                    SimEntity type = Application.DefineType(m.Groups["name"].Value, Array.IndexOf(Keywords, m.Groups["kw"].Value));
                    type.Type = type;
                    if (m.Groups["base"].Success)
                    {
                        SimEntity baseType = Application.Lookup(m.Groups["base"].Value) as SimEntity;
                        if (baseType == null) throw new COMException("Unknown class: " + m.Groups["base"].Value, unchecked((int)0x80004005));
                        type.AddBaseEntity(baseType);
                    }
                    open.Push(type);
                }
                else if ((m = ParameterLine.Match(line)).Success && open.Count > 0)
                {
                    SimEntity parameterType = Application.TypeOf(m.Groups["type"].Value, SimEntity.Cls.ModType);
                    open.Peek().AddParameter(m.Groups["name"].Value, m.Groups["value"].Value, "", m.Groups["comment"].Value).Type = parameterType;
                }
                else if ((m = ClassEnd.Match(line)).Success && open.Count > 0 && open.Peek().Name == m.Groups["name"].Value)
                {
                    open.Pop();
                }
                else
                {
                    throw new COMException("Modelica syntax error: " + line, unchecked((int)0x80004005));
                }
            }
            if (open.Count > 0) throw new COMException("Modelica syntax error: missing end " + open.Peek().Name, unchecked((int)0x80004005));
            Saved = false;
        }

        /// <summary>A new object of <paramref name="type"/> in the model: a parameter for a parameter
        /// type (ModelicaClass type), else a component with the type's members.</summary>
        public SimEntity CreateComponent(string name, object type)
        {
            CheckAlive();
            SimEntity t = type as SimEntity;
            if (t == null || ChildList.Any(c => c.Name == name)) throw new COMException("Cannot create " + name, unchecked((int)0x80004005));
            Saved = false;
            if (t.ModelicaClass == Cls.ModType) return Add(new SimEntity(name, SimKind.Parameter) { Type = t });
            return AddInstance(name, t, 0, 0);
        }
    }

    /// <summary>The stand-in's model file: the model's entities with their types, values, units and comments as XML.</summary>
    public static class SimModelFile
    {
        const string Root = "SimHostModel";

        public static void Write(SimDocument doc)
        {
            string dir = Path.GetDirectoryName(doc.FullName);
            if (string.IsNullOrEmpty(dir)) return; // a new model without a file
            Directory.CreateDirectory(dir);
            new XElement(Root, new XAttribute("Comment", doc.Comment), doc.ChildList.Select(ToXml)).Save(doc.FullName);
        }

        static XElement ToXml(SimEntity e)
        {
            object v = e.StoredValue;
            return new XElement("Entity",
                new XAttribute("Kind", e.Kind), new XAttribute("Name", e.Name), new XAttribute("Comment", e.Comment),
                new XAttribute("Unit", e.Unit), new XAttribute("ModelicaClass", e.ModelicaClass),
                e.Type == null ? null : new XAttribute("Type", e.Type.Ident),
                e.Type == null ? null : new XAttribute("TypeClass", e.Type.ModelicaClass),
                v == null || v is Array ? null : new XAttribute("ValueType", v.GetType().FullName),
                v == null || v is Array ? null : new XAttribute("Value", Convert.ToString(v, CultureInfo.InvariantCulture)),
                e.Properties.Select(p => new XElement("Property", new XAttribute("Id", p.Key), new XAttribute("Value", p.Value))),
                e.ChildList.Select(ToXml));
        }

        /// <summary>Fills <paramref name="doc"/> from its file when the stand-in wrote it; other files are left alone.</summary>
        public static void Read(SimDocument doc)
        {
            if (!File.Exists(doc.FullName)) return;
            XElement root;
            try { root = XElement.Load(doc.FullName); }
            catch (System.Xml.XmlException) { return; }
            if (root.Name != Root) return;
            doc.Comment = (string)root.Attribute("Comment") ?? "";
            foreach (XElement x in root.Elements("Entity")) FromXml(doc, doc, x);
            doc.Saved = true;
        }

        static void FromXml(SimDocument doc, SimEntity parent, XElement x)
        {
            var e = new SimEntity((string)x.Attribute("Name"), (SimKind)Enum.Parse(typeof(SimKind), (string)x.Attribute("Kind")))
            {
                Comment = (string)x.Attribute("Comment"),
                Unit = (string)x.Attribute("Unit"),
                ModelicaClass = (int)x.Attribute("ModelicaClass"),
            };
            if (x.Attribute("Type") != null) e.Type = doc.Application.TypeOf((string)x.Attribute("Type"), (int)x.Attribute("TypeClass"));
            if (x.Attribute("ValueType") != null)
                e.StoredValue = Convert.ChangeType((string)x.Attribute("Value"), Type.GetType((string)x.Attribute("ValueType")), CultureInfo.InvariantCulture);
            foreach (XElement p in x.Elements("Property")) e.SetProperty((int)p.Attribute("Id"), (int)p.Attribute("Value"));
            parent.Add(e);
            foreach (XElement c in x.Elements("Entity")) FromXml(doc, e, c);
        }
    }

    public partial class SimEntity
    {
        /// <summary>The value as set (null when only a recorded series gives one), without marking the model changed.</summary>
        internal object StoredValue { get => val; set => val = value; }
    }
}
