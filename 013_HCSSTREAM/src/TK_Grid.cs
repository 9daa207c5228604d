/*
 * Wraps a native grid opcode handler so it can be used and subclassed from C#. Each public call
 * forwards the stored native pointer to a matching HCSSTREAMPINVOKE entry point and rethrows any
 * exception the native side left pending. When a subclass overrides Read, Write, Execute,
 * Interpret, Interpret_special, Reset, Match_Instance or NeedsContext, the default constructor
 * finds those overrides by reflection and registers delegates with the native object. Native calls
 * to those methods are then routed back into the C# overrides.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Grid : BBaseOpcodeHandler {
  /// <summary>
  /// Points at the native object as a TK_Grid. The base class is given the upcast pointer instead,
  /// so the two can differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields hold the callback delegates for as long as this wrapper lives, so they stay
  /// reachable while native code keeps them. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateTK_Grid_0 swigDelegate0;
  private SwigDelegateTK_Grid_1 swigDelegate1;
  private SwigDelegateTK_Grid_2 swigDelegate2;
  private SwigDelegateTK_Grid_3 swigDelegate3;
  private SwigDelegateTK_Grid_4 swigDelegate4;
  private SwigDelegateTK_Grid_5 swigDelegate5;
  private SwigDelegateTK_Grid_6 swigDelegate6;
  private SwigDelegateTK_Grid_7 swigDelegate7;
  private SwigDelegateTK_Grid_8 swigDelegate8;

  public TK_Grid(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Grid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Grid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose so
  /// Dispose does not delete the object. The returned handle stays valid, and the caller becomes
  /// responsible for freeing it.
  /// </summary>
  public static HandleRef swigRelease(TK_Grid obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locks this instance so two concurrent disposals cannot both delete the native object. After
  /// the first call the handle is zeroed, so later calls skip the delete. base.Dispose still runs
  /// every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Grid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then connects callbacks. Wrappers built from an existing
  /// pointer skip this step, so their overrides are never called from native code.
  /// </summary>
  public TK_Grid() : this(HCSSTREAMPINVOKE.new_TK_Grid(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // If a subclass overrides Read, the native object's Read is routed back to that override.
    // Calling it here would re-enter the override, so the explicit variant runs the native TK_Grid
    // implementation directly.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Grid_ReadSwigExplicitTK_Grid(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Grid_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code records failures instead of throwing across the boundary, so every forwarding
    // call checks for a pending exception and rethrows it here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Grid_WriteSwigExplicitTK_Grid(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Grid_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // No override check is made here, because these methods take part in no callback.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Grid_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Grid_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar and array overloads set the same native value. The array is passed as given; its
  /// required length is set by the native side.
  /// </summary>
  public void SetOrigin(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Grid_SetOrigin__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetOrigin(float[] o) {
    HCSSTREAMPINVOKE.TK_Grid_SetOrigin__SWIG_1(swigCPtr, o);
  }

  public float[] GetOrigin() {
    float[] ret = HCSSTREAMPINVOKE.TK_Grid_GetOrigin__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetRef1(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Grid_SetRef1__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetRef1(float[] r) {
    HCSSTREAMPINVOKE.TK_Grid_SetRef1__SWIG_1(swigCPtr, r);
  }

  public float[] GetRef1() {
    float[] ret = HCSSTREAMPINVOKE.TK_Grid_GetRef1__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetRef2(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Grid_SetRef2__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetRef2(float[] r) {
    HCSSTREAMPINVOKE.TK_Grid_SetRef2__SWIG_1(swigCPtr, r);
  }

  public float[] GetRef2() {
    float[] ret = HCSSTREAMPINVOKE.TK_Grid_GetRef2__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These are double-precision counterparts of the float origin and reference setters and getters,
  /// stored through separate native calls.
  /// </summary>
  public void SetDOrigin(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Grid_SetDOrigin__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDOrigin(double[] o) {
    HCSSTREAMPINVOKE.TK_Grid_SetDOrigin__SWIG_1(swigCPtr, o);
  }

  public double[] GetDOrigin() {
    double[] ret = HCSSTREAMPINVOKE.TK_Grid_GetDOrigin__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetDRef1(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Grid_SetDRef1__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDRef1(double[] r) {
    HCSSTREAMPINVOKE.TK_Grid_SetDRef1__SWIG_1(swigCPtr, r);
  }

  public double[] GetDRef1() {
    double[] ret = HCSSTREAMPINVOKE.TK_Grid_GetDRef1__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetDRef2(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Grid_SetDRef2__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDRef2(double[] r) {
    HCSSTREAMPINVOKE.TK_Grid_SetDRef2__SWIG_1(swigCPtr, r);
  }

  public double[] GetDRef2() {
    double[] ret = HCSSTREAMPINVOKE.TK_Grid_GetDRef2__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetCounts(int c1, int c2) {
    HCSSTREAMPINVOKE.TK_Grid_SetCounts(swigCPtr, c1, c2);
  }

  public int[] GetCounts() {
    int[] ret = HCSSTREAMPINVOKE.TK_Grid_GetCounts__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetType(int t) {
    HCSSTREAMPINVOKE.TK_Grid_SetType(swigCPtr, t);
  }

  public int GetTKType() {
    int ret = HCSSTREAMPINVOKE.TK_Grid_GetTKType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each override check uses the same type array as its delegate index, so swigMethodTypes3 and
  /// swigMethodTypes4 tell apart the two Interpret overloads. All nine delegates, null or not, are
  /// passed in one call, in the fixed order the native connect function expects.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Grid_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Grid_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Grid_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Grid_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Grid_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Grid_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Grid_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Grid_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Grid_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Grid_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for an exact name and
  /// parameter-type match. A match counts only if it is virtual and declared in a strict subclass
  /// of TK_Grid, and if it overrides an earlier declaration. For example, for MyGrid : TK_Grid
  /// overriding Read(BStreamFileToolkit), DeclaringType is MyGrid while GetBaseDefinition points
  /// higher, so the result is true. For a plain TK_Grid the result is false, since IsSubclassOf
  /// excludes the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Grid)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code passes a raw toolkit pointer. It is wrapped with ownership false so that disposing
  /// the temporary wrapper never frees the toolkit, and the returned status enum is narrowed to int
  /// for the native side.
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
    // A zero instance pointer becomes null instead of a wrapper around address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array gives the exact parameter list a subclass method must declare to be detected as an
  /// override. Element order and types must match the C# signatures, not the delegate signatures
  /// below.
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
  /// These delegate signatures carry raw pointers and ints in place of wrapper objects and enums.
  /// They must keep the parameter order that the native connect function expects.
  /// </summary>
  public delegate int SwigDelegateTK_Grid_0(IntPtr tk);
  public delegate int SwigDelegateTK_Grid_1(IntPtr tk);
  public delegate int SwigDelegateTK_Grid_2(IntPtr tk);
  public delegate int SwigDelegateTK_Grid_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Grid_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Grid_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Grid_6();
  public delegate bool SwigDelegateTK_Grid_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Grid_8(IntPtr tk);
}
