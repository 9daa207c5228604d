// Stand-in for the simulation host application's automation objects (COM, called late-bound through
// `dynamic`): the shared base that lets every member be read as a property or called as a method.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection;

namespace SimHost
{
    /// <summary>
    /// Base of every stand-in object. The host's automation objects accept both forms the code uses:
    /// <c>x.Member</c> and <c>x.Member()</c>, <c>x.Member[i]</c> and <c>x.Member(i)</c>. Public CLR members
    /// bind as usual; a call of a property (<c>doc.Children()</c>, <c>r.DimString(i)</c>) reads the property
    /// and indexes it with the arguments. Members not written as CLR members come from <see cref="Members"/>
    /// (a function of the call's arguments) or <see cref="Bag"/> (a plain value), both filled by a test.
    /// </summary>
    public abstract partial class SimObject : DynamicObject
    {
        /// <summary>Extra members by name: called with the call's arguments (none for a property read).</summary>
        public Dictionary<string, Func<object[], object>> Members { get; } = new Dictionary<string, Func<object[], object>>();

        /// <summary>Extra plain values by name (read, written and indexed like properties).</summary>
        public Dictionary<string, object> Bag { get; } = new Dictionary<string, object>();

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            if (Members.TryGetValue(binder.Name, out var f)) { result = f(new object[0]); return true; }
            if (Bag.TryGetValue(binder.Name, out result)) return true;
            // a method read without parentheses (p.Eval) gives the method's value
            MethodInfo m = FindMethod(binder.Name, 0);
            if (m != null) { result = m.Invoke(this, FillDefaults(m, new object[0])); return true; }
            result = null;
            return false;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            Bag[binder.Name] = value;
            return true;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            if (Members.TryGetValue(binder.Name, out var f)) { result = f(args); return true; }
            object value;
            if (Bag.TryGetValue(binder.Name, out value)) { result = IndexValue(value, args); return true; }
            PropertyInfo p = GetType().GetProperty(binder.Name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null && p.GetIndexParameters().Length == 0)
            {
                result = IndexValue(p.GetValue(this, null), args);
                return true;
            }
            result = null;
            return false;
        }

        /// <summary>Reads <paramref name="value"/> with the call's arguments: none gives the value itself,
        /// otherwise a collection item, an array element, a list element or a delegate call.</summary>
        public static object IndexValue(object value, object[] args)
        {
            if (args == null || args.Length == 0 || value == null) return value;
            if (value is SimCollection c) return c.Item(args[0]);
            if (value is Delegate d) return d.DynamicInvoke(args);
            if (value is Array a) return a.GetValue(args.Select(x => Convert.ToInt32(x)).ToArray());
            if (value is IDictionary dict) return dict[args[0]];
            if (value is IList l) return l[Convert.ToInt32(args[0])];
            throw new MissingMemberException(value.GetType().Name, "[]");
        }

        MethodInfo FindMethod(string name, int argCount)
        {
            return GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == name && m.DeclaringType != typeof(object) && m.DeclaringType != typeof(DynamicObject)
                    && m.GetParameters().Count(pi => !pi.IsOptional && !IsParams(pi)) <= argCount);
        }

        static bool IsParams(ParameterInfo pi) => pi.GetCustomAttributes(typeof(ParamArrayAttribute), false).Length > 0;

        static object[] FillDefaults(MethodInfo m, object[] args)
        {
            ParameterInfo[] ps = m.GetParameters();
            object[] all = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
                all[i] = i < args.Length ? args[i] : IsParams(ps[i]) ? Array.CreateInstance(ps[i].ParameterType.GetElementType(), 0) : ps[i].DefaultValue;
            return all;
        }

        /// <summary>Turns an enum of any of the code's own copies (SimX39, the framework's enums) or a number into an int.</summary>
        public static int ToInt(object value) => value == null ? 0 : Convert.ToInt32(value);
    }
}
