using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Error handler types for HCS. The native library holds a native twin (CppErrorFunc) of each managed
/// ErrorFunc; ErrorHandlerWrapper maps one to the other and keeps the twin alive while it is defined.
/// </summary>
public static class HCSU {
  public delegate void ErrorFunc(int category, int specific, int severity, string message);

  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  public delegate void CppErrorFunc(int category, int specific, int severity, IntPtr message);

  public static class ErrorHandlerWrapper {
    private static readonly object sync = new object();
    private static readonly Dictionary<ErrorFunc, CppErrorFunc> twins = new Dictionary<ErrorFunc, CppErrorFunc>();
    private static readonly Dictionary<CppErrorFunc, ErrorFunc> owners = new Dictionary<CppErrorFunc, ErrorFunc>();

    public static void Lock() { Monitor.Enter(sync); }

    public static void Unlock() { Monitor.Exit(sync); }

    /// <summary>The native twin of func; made (and kept) when create is true, else null when there is none.</summary>
    public static CppErrorFunc GetCppErrorFunc(ErrorFunc func, bool create) {
      CppErrorFunc cfunc;
      if (twins.TryGetValue(func, out cfunc) || !create)
        return cfunc;
      cfunc = (category, specific, severity, message) => func(category, specific, severity, Marshal.PtrToStringAnsi(message));
      twins[func] = cfunc;
      owners[cfunc] = func;
      return cfunc;
    }

    public static ErrorFunc GetErrorFunc(CppErrorFunc cfunc) {
      ErrorFunc func = null;
      if (cfunc != null)
        owners.TryGetValue(cfunc, out func);
      return func;
    }

    public static void Remove(ErrorFunc func) {
      CppErrorFunc cfunc;
      if (twins.TryGetValue(func, out cfunc)) {
        twins.Remove(func);
        owners.Remove(cfunc);
      }
    }
  }
}
