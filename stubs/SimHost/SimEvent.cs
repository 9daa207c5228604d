// Stand-in for the simulation host application's COM events (connection points the code attaches to
// late-bound with `app.AfterOpenDocument += handler`).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SimHost
{
    /// <summary>
    /// One host event. It is a property of the application, so `dynamic` compiles `app.X += h` to
    /// `app.X = app.X + h`: the operators below take a delegate of any type (the framework's and every
    /// add-in's own delegate types), as COM events do.
    /// </summary>
    public partial class SimEvent
    {
        readonly List<Delegate> handlers = new List<Delegate>();

        public int Count => handlers.Count;

        public static SimEvent operator +(SimEvent e, Delegate d)
        {
            e = e ?? new SimEvent();
            if (d != null) e.handlers.Add(d);
            return e;
        }

        public static SimEvent operator -(SimEvent e, Delegate d)
        {
            e = e ?? new SimEvent();
            int i = e.handlers.FindLastIndex(h => Equals(h, d));
            if (i >= 0) e.handlers.RemoveAt(i);
            return e;
        }

        /// <summary>Calls every handler in turn; `ref` arguments (cancel flags) are written back into
        /// <paramref name="args"/>, so a later handler and the caller see them.</summary>
        public object[] Raise(params object[] args)
        {
            foreach (Delegate d in handlers.ToArray())
            {
                try { d.DynamicInvoke(args); }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                }
            }
            return args;
        }
    }
}
