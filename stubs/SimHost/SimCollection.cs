// Stand-in for the simulation host application's COM collections (Documents, Children, Parameters,
// Results, SimObjects, Connections, Types, Alternatives ...), called late-bound through `dynamic`.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;

namespace SimHost
{
    /// <summary>
    /// A live view of entities: <c>c[key]</c>, <c>c.Item(key)</c>, <c>c(key)</c> and <c>owner.Coll(key)</c>
    /// all find an item; a number is a 1-based position, a string is a name, else an identifier relative
    /// to the owner (<c>doc.Results["mass1.x"]</c>), else a full identifier. Not found gives null.
    /// </summary>
    public partial class SimCollection : SimObject, IEnumerable
    {
        readonly Func<IEnumerable<SimEntity>> source;

        /// <summary>The entity relative identifiers are resolved against (may be null).</summary>
        public SimEntity Owner { get; }

        public SimCollection(SimEntity owner, Func<IEnumerable<SimEntity>> source)
        {
            Owner = owner;
            this.source = source;
        }

        public SimCollection(IEnumerable<SimEntity> items) : this(null, () => items) { }

        public List<SimEntity> ToList() => source().ToList();

        public int Count => source().Count();

        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public object this[object key] => Item(key);

        public virtual object Item(object key)
        {
            List<SimEntity> items = ToList();
            if (key == null) return null;
            if (key is string s)
            {
                SimEntity e = items.FirstOrDefault(x => x.Name == s);
                if (e != null) return e;
                if (Owner != null)
                {
                    e = Owner.Lookup(s) as SimEntity;
                    if (e != null && items.Contains(e)) return e;
                    // nested items (doc.Results["mass1.x"]) belong to a collection of the same kind below
                    if (e != null && Filter != null && Filter(e)) return e;
                }
                return items.FirstOrDefault(x => x.Ident == s);
            }
            if (key is IConvertible)
            {
                int i = Convert.ToInt32(key);
                return i >= 1 && i <= items.Count ? items[i - 1] : null;
            }
            return null;
        }

        /// <summary>Which entities a nested lookup may return (set by the owner for filtered collections).</summary>
        public Func<SimEntity, bool> Filter { get; set; }

        public IEnumerator GetEnumerator() => ToList().GetEnumerator();

        public override bool TryInvoke(InvokeBinder binder, object[] args, out object result)
        {
            result = args.Length == 0 ? this : Item(args[0]);
            return true;
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            if (binder.Type.IsAssignableFrom(typeof(object[]))) { result = ToList().Cast<object>().ToArray(); return true; }
            return base.TryConvert(binder, out result);
        }
    }
}
