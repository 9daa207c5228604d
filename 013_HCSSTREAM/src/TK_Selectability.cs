/*
 * Wraps a native selectability opcode handler behind a pointer, forwarding reads, writes and flag
 * accessors through HCSSTREAMPINVOKE. The public constructor creates a native object that this
 * wrapper owns, then wires director callbacks so native code can call C# overrides of Read, Write,
 * Execute, Interpret and related methods. Read and Write check by reflection whether a subclass
 * overrides them. If it does, they call the explicit native base implementation instead of
 * dispatching virtually back through the director. Ownership of the native memory lives in
 * swigCMemOwn and is given up either in Dispose or in swigRelease.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Selectability : BBaseOpcodeHandler {
  /// <summary>
  /// Native object pointer; HandleRef keeps this wrapper reachable for the duration of each
  /// P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates are kept in fields so they stay reachable for as long as the native side
  /// may hold them; each stays null unless SwigDirectorConnect finds a matching override.
  /// </summary>
  private SwigDelegateTK_Selectability_0 swigDelegate0;
  private SwigDelegateTK_Selectability_1 swigDelegate1;
  private SwigDelegateTK_Selectability_2 swigDelegate2;
  private SwigDelegateTK_Selectability_3 swigDelegate3;
  private SwigDelegateTK_Selectability_4 swigDelegate4;
  private SwigDelegateTK_Selectability_5 swigDelegate5;
  private SwigDelegateTK_Selectability_6 swigDelegate6;
  private SwigDelegateTK_Selectability_7 swigDelegate7;
  private SwigDelegateTK_Selectability_8 swigDelegate8;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the original one; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public TK_Selectability(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Selectability_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Selectability obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller, throwing if this wrapper does not own it.
  /// </summary>
  public static HandleRef swigRelease(TK_Selectability obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose zeroes the handle without deleting the
      // native object whose pointer is returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises disposal, and the handle is zeroed afterwards, so a second call never
    // deletes the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Selectability(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created as owned; director wiring runs in the body because it needs
  /// swigCPtr, which the chained constructor has already set.
  /// </summary>
  public TK_Selectability() : this(HCSSTREAMPINVOKE.new_TK_Selectability(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // For a subclass that overrides Read, the explicit entry point runs the native base logic, so
    // a base.Read call from the override does not loop back into it.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Selectability_ReadSwigExplicitTK_Selectability(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Selectability_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Errors raised during the native call are parked as a pending exception and rethrown here,
    // after the result is captured.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Selectability_WriteSwigExplicitTK_Selectability(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Selectability_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // No override check applies here; this call always goes straight to the native implementation.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Selectability_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Selectability_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setter and getter pairs below pass plain ints to and from the native object with no range
  /// checks on the managed side.
  /// </summary>
  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_GetGeometry(swigCPtr);
    return ret;
  }

  public void SetDown(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetDown(swigCPtr, m);
  }

  public int GetDown() {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_GetDown(swigCPtr);
    return ret;
  }

  public void SetUp(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetUp(swigCPtr, m);
  }

  public int GetUp() {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_GetUp(swigCPtr);
    return ret;
  }

  public void SetMoveDown(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetMoveDown(swigCPtr, m);
  }

  public int GetMoveDown() {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_GetMoveDown(swigCPtr);
    return ret;
  }

  public void SetMoveUp(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetMoveUp(swigCPtr, m);
  }

  public int GetMoveUp() {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_GetMoveUp(swigCPtr);
    return ret;
  }

  public void SetWhenInvisible(int m) {
    HCSSTREAMPINVOKE.TK_Selectability_SetWhenInvisible(swigCPtr, m);
  }

  public int GetWhenInvisible() {
    int ret = HCSSTREAMPINVOKE.TK_Selectability_GetWhenInvisible(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method a subclass actually overrides, then hands all nine
  /// slots, null or not, to the native side in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Selectability_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Selectability_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Selectability_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Selectability_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Selectability_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Selectability_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Selectability_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Selectability_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Selectability_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Selectability_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every instance method of the runtime type for the name and exact parameter types. A
  /// match counts only if it is virtual, declared in a subclass of TK_Selectability, and declared
  /// somewhere other than where the method was first introduced. For a plain TK_Selectability the
  /// declaring type is not a subclass, so the result is false. A subclass method hiding with new is
  /// its own base definition, so it is also rejected.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Exact parameter count and types are required, so a same-named overload such as
      // Interpret(tk, key) is not mistaken for Interpret(tk, key, variant).
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Selectability)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callbacks from native code wrap the raw toolkit pointer in a non-owning BStreamFileToolkit, so
  /// the temporary wrapper never frees it, and return the status cast to int.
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

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer reaches the override as null rather than as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array lists the parameter types that SwigDerivedClassHasMethod matches for the delegate
  /// of the same index; index 6 is empty because Reset takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// The delegate signatures mirror the native callback slots, with the toolkit and instance passed
  /// as raw pointers and statuses as int.
  /// </summary>
  public delegate int SwigDelegateTK_Selectability_0(IntPtr tk);
  public delegate int SwigDelegateTK_Selectability_1(IntPtr tk);
  public delegate int SwigDelegateTK_Selectability_2(IntPtr tk);
  public delegate int SwigDelegateTK_Selectability_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Selectability_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Selectability_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Selectability_6();
  public delegate bool SwigDelegateTK_Selectability_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Selectability_8(IntPtr tk);
}
