/*
 * Wraps a native grid opcode handler on top of the managed TK_Grid wrapper, so managed code can
 * call it and subclasses can override its behavior. It keeps its own native handle beside the
 * base's upcast pointer and deletes the native object on Dispose only while it owns it. The
 * parameterless constructor creates an owned native object, then registers a callback for each of
 * nine virtuals the runtime subclass overrides. These include Read and Write, which this class
 * inherits rather than overrides. Execute and the Interpret methods forward to native code and
 * rethrow any pending native exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HTK_Grid : TK_Grid {
  /// <summary>
  /// Native pointer typed as this class; it is separate from the pointer the TK_Grid base holds.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Borrowed pointers should pass cMemoryOwn false so that Dispose leaves them alive.
  /// </summary>
  public HTK_Grid(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Grid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Grid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object. Clearing the flag before Dispose keeps the
  /// object alive for the caller, who receives the pointer copied beforehand.
  /// </summary>
  public static HandleRef swigRelease(HTK_Grid obj) {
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
  /// Deletes only an owned, non-zero pointer and zeroes the handle, so a repeated Dispose does no
  /// second delete. The base is disposed afterwards in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Grid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If a subclass overrides Execute, this body runs only via base.Execute, so the explicit native
  /// entry is used to avoid dispatch looping back into the override.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Grid_ExecuteSwigExplicitHTK_Grid(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Grid_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The status returns from native code as an integer and is cast to TK_Status only after any
  /// pending native exception has been checked.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Grid_InterpretSwigExplicitHTK_Grid__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Grid_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Grid_InterpretSwigExplicitHTK_Grid__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Grid_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Grid_Interpret_specialSwigExplicitHTK_Grid(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Grid_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native grid. The callbacks are connected only now, after swigCPtr has been
  /// set.
  /// </summary>
  public HTK_Grid() : this(HCSSTREAMPINVOKE.new_HTK_Grid(), true) {
    SwigDirectorConnect();
  }

  public delegate int SwigDelegateHTK_Grid_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Grid_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Grid_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Grid_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Grid_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Grid_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Grid_6();
  public delegate bool SwigDelegateHTK_Grid_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Grid_8(IntPtr tk);

  /// <summary>
  /// Held as fields so native function pointers stay valid for the life of this wrapper. Unused
  /// slots stay null.
  /// </summary>
  SwigDelegateHTK_Grid_0 swigDelegate0;
  SwigDelegateHTK_Grid_1 swigDelegate1;
  SwigDelegateHTK_Grid_2 swigDelegate2;
  SwigDelegateHTK_Grid_3 swigDelegate3;
  SwigDelegateHTK_Grid_4 swigDelegate4;
  SwigDelegateHTK_Grid_5 swigDelegate5;
  SwigDelegateHTK_Grid_6 swigDelegate6;
  SwigDelegateHTK_Grid_7 swigDelegate7;
  SwigDelegateHTK_Grid_8 swigDelegate8;

  /// <summary>
  /// Read and Write are checked here even though this class does not override them, so a subclass
  /// that overrides them still receives native calls.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Grid_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Grid_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Grid_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Grid_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Grid_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Grid_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Grid_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Grid_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Grid_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Grid_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Reflects over the runtime type for the named method with exactly these parameter types.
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
      // True only for an override declared below HTK_Grid. For a subclass overriding Execute, the
      // declaring type differs from where Execute was first declared, so this returns true. For
      // HTK_Grid itself, IsSubclassOf returns false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Grid)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }
  /// <summary>
  /// These wrap the borrowed native toolkit without ownership and return the managed status as an
  /// int.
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
  /// A null native instance is passed on as null, not as a wrapper around a zero pointer.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Index-matched to the delegate numbers. The Interpret lists differ only by the trailing int,
  /// which keeps the two overloads apart.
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
