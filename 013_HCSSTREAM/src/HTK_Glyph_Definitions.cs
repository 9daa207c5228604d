/*
 * Wraps a native glyph-definitions opcode handler so managed code can call it and subclasses can
 * override its behavior. Each instance keeps a handle to the native object, while the base class
 * gets an upcast pointer to the same object. An ownership flag decides whether disposal deletes
 * that object. The parameterless constructor creates and owns a native object, then registers a
 * callback for each virtual that the runtime subclass overrides, so native calls land in the
 * managed override. The public overrides go the other way: they forward to native code and rethrow
 * any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HTK_Glyph_Definitions : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer as this class sees it. The HandleRef keeps this wrapper reachable for the
  /// length of a native call, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without creating one. With cMemoryOwn false, Dispose leaves
  /// the native object alive.
  /// </summary>
  public HTK_Glyph_Definitions(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Glyph_Definitions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass null straight through to native code.
  /// </summary>
  public static HandleRef getCPtr(HTK_Glyph_Definitions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the object;
  /// otherwise it clears ownership before Dispose so the native object survives, and returns the
  /// pointer it copied before Dispose zeroed it.
  /// </summary>
  public static HandleRef swigRelease(HTK_Glyph_Definitions obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock stops two threads from both deleting. The native delete runs only for an owned,
  /// non-zero pointer, and the flag is cleared first. Zeroing the handle makes any later call skip
  /// this block.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Glyph_Definitions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SwigDirectorConnect needs swigCPtr, which the chained constructor has already set when this
  /// body runs.
  /// </summary>
  public HTK_Glyph_Definitions() : this(HCSSTREAMPINVOKE.new_HTK_Glyph_Definitions(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides Read, this body is reached only through base.Read, so it uses the
  /// explicit native entry; the ordinary native virtual would route back through the callback into
  /// the override and recurse. Without an override, the ordinary native call is used.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.HTK_Glyph_Definitions_ReadSwigExplicitHTK_Glyph_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.HTK_Glyph_Definitions_WriteSwigExplicitHTK_Glyph_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Glyph_Definitions_ExecuteSwigExplicitHTK_Glyph_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two Interpret overloads are told apart by the parameter lists swigMethodTypes3 and
  /// swigMethodTypes4, so overriding one does not switch the other to its explicit entry.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Glyph_Definitions_InterpretSwigExplicitHTK_Glyph_Definitions__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Glyph_Definitions_InterpretSwigExplicitHTK_Glyph_Definitions__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Interpret_specialSwigExplicitHTK_Glyph_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Glyph_Definitions_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These are the callback signatures native code invokes. The toolkit and the instance arrive as
  /// raw pointers and statuses return as int. Numbers 0 to 8 match the swigMethodTypes arrays.
  /// </summary>
  public delegate int SwigDelegateHTK_Glyph_Definitions_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Glyph_Definitions_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Glyph_Definitions_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Glyph_Definitions_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Glyph_Definitions_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Glyph_Definitions_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Glyph_Definitions_6();
  public delegate bool SwigDelegateHTK_Glyph_Definitions_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Glyph_Definitions_8(IntPtr tk);

  /// <summary>
  /// Kept in fields so the garbage collector cannot collect a delegate while native code still
  /// holds its function pointer. Each field stays null unless the matching method is overridden.
  /// </summary>
  SwigDelegateHTK_Glyph_Definitions_0 swigDelegate0;
  SwigDelegateHTK_Glyph_Definitions_1 swigDelegate1;
  SwigDelegateHTK_Glyph_Definitions_2 swigDelegate2;
  SwigDelegateHTK_Glyph_Definitions_3 swigDelegate3;
  SwigDelegateHTK_Glyph_Definitions_4 swigDelegate4;
  SwigDelegateHTK_Glyph_Definitions_5 swigDelegate5;
  SwigDelegateHTK_Glyph_Definitions_6 swigDelegate6;
  SwigDelegateHTK_Glyph_Definitions_7 swigDelegate7;
  SwigDelegateHTK_Glyph_Definitions_8 swigDelegate8;

  /// <summary>
  /// All nine delegates go to native code, null ones included. For a plain instance of this class,
  /// every argument is null.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Glyph_Definitions_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Glyph_Definitions_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Glyph_Definitions_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Glyph_Definitions_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Glyph_Definitions_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Glyph_Definitions_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Glyph_Definitions_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Glyph_Definitions_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Glyph_Definitions_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Glyph_Definitions_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every instance method of the runtime type, public and non-public, for the given name and
  /// the exact parameter types in order. A match counts only if it is virtual, declared in a strict
  /// subclass, and declared somewhere other than its base definition. For example, class MyGlyphs :
  /// HTK_Glyph_Definitions overriding Read gives true. A plain HTK_Glyph_Definitions gives false,
  /// because IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methods = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methods) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Glyph_Definitions)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }
  /// <summary>
  /// The toolkit wrapper is built without ownership, so dropping it never deletes the native
  /// toolkit that is only borrowed for this call.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
      Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null rather than a wrapper around address zero.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These parameter lists drive the override lookup and are index-matched to the delegates.
  /// swigMethodTypes6 is empty because Reset takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
}
