/*
 * Wraps a native TK_Area_Light object held through a HandleRef and forwards every call to
 * HCSSTREAMPINVOKE: binary and ASCII stream reads and writes, Reset, float or double point arrays,
 * a count and integer options. Ownership of the native object is tracked through swigCMemOwn,
 * which Dispose and swigRelease use to decide who deletes it. When a C# subclass overrides one of
 * nine virtual handler methods, SwigDirectorConnect hands native code a delegate for that method
 * so native calls reach the override. Read, Write and Reset use the same reflection test to pick
 * which native entry point to call.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Area_Light : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer for this class. Dispose sets it to zero, which makes a second Dispose skip the
  /// native delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by TK_Area_Light_SWIGUpcast, while this class
  /// keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_Area_Light(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Area_Light_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(TK_Area_Light obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and does not delete the object. The handle copied beforehand is still
  /// returned. A wrapper that does not own its memory throws instead.
  /// </summary>
  public static HandleRef swigRelease(TK_Area_Light obj) {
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
  /// Runs under a lock on this object. The native delete happens only while swigCMemOwn is true,
  /// and the flag is cleared first, so the delete runs at most once. base.Dispose runs on every
  /// path, including an already zeroed handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Area_Light(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns. Connecting the callbacks afterwards
  /// needs swigCPtr, which the chained constructor has already set.
  /// </summary>
  public TK_Area_Light() : this(HCSSTREAMPINVOKE.new_TK_Area_Light(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type overrides Read, the SwigExplicit entry point is called; otherwise the
  /// plain one is called. The native status integer is cast back to TK_Status.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Area_Light_ReadSwigExplicitTK_Area_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Area_Light_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception recorded while the native call ran is rethrown here in C#, before the status is
    // returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Area_Light_WriteSwigExplicitTK_Area_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Area_Light_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and never offered to subclasses, so it always calls the single native entry point.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Area_Light_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Area_Light_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as Read. Unlike the stream methods, it does not check for a
  /// pending native exception afterwards.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Area_Light_ResetSwigExplicitTK_Area_Light(swigCPtr); else HCSSTREAMPINVOKE.TK_Area_Light_Reset(swigCPtr);
  }

  /// <summary>
  /// Sends the point count together with the float array, as the native call receives them.
  /// </summary>
  public void SetPoints(int count, float[] points) {
    HCSSTREAMPINVOKE.TK_Area_Light_SetPoints__SWIG_0(swigCPtr, count, points);
  }

  /// <summary>
  /// Overload that sends only the count, with no point array.
  /// </summary>
  public void SetPoints(int count) {
    HCSSTREAMPINVOKE.TK_Area_Light_SetPoints__SWIG_1(swigCPtr, count);
  }

  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.TK_Area_Light_GetPoints__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Double-precision counterpart of SetPoints.
  /// </summary>
  public void SetDPoints(int count, double[] points) {
    HCSSTREAMPINVOKE.TK_Area_Light_SetDPoints__SWIG_0(swigCPtr, count, points);
  }

  public void SetDPoints(int count) {
    HCSSTREAMPINVOKE.TK_Area_Light_SetDPoints__SWIG_1(swigCPtr, count);
  }

  public double[] GetDPoints() {
    return HCSSTREAMPINVOKE.TK_Area_Light_GetDPoints__SWIG_0(swigCPtr);
  }

  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_Area_Light_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Options are passed through as a plain int, with no checking on the C# side.
  /// </summary>
  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_Area_Light_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    int ret = HCSSTREAMPINVOKE.TK_Area_Light_GetOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each delegate is created only when the runtime type overrides the matching method; the others
  /// stay null and are passed as null. Holding them in fields keeps them reachable for as long as
  /// this wrapper is.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Area_Light_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Area_Light_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Area_Light_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Area_Light_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Area_Light_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Area_Light_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Area_Light_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Area_Light_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Area_Light_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Area_Light_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Reflects over the runtime type's public and non-public instance methods, looking for an
  /// override of methodName whose parameter types match methodTypes exactly. This scan runs on
  /// every Read, Write and Reset call, not only at construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // True only for a virtual method declared in a strict subclass that overrides an earlier
      // definition. For a plain TK_Area_Light, IsSubclassOf(TK_Area_Light) is false, so the result
      // is false. For MyLight overriding Read, the declaring type MyLight differs from the base
      // definition's declaring type, so the result is true. A "new virtual" method fails because
      // its base definition is the method itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Area_Light)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callbacks from native code wrap the raw toolkit pointer in a non-owning BStreamFileToolkit, so
  /// releasing the wrapper never deletes the toolkit. The status is returned as an int.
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
  /// A zero instance pointer reaches Match_Instance as null. Any other pointer is wrapped in a
  /// non-owning Recorded_Instance.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures in the order passed to director_connect. Indices 0–8 line up with
  /// swigDelegate0–8 and swigMethodTypes0–8.
  /// </summary>
  public delegate int SwigDelegateTK_Area_Light_0(IntPtr tk);
  public delegate int SwigDelegateTK_Area_Light_1(IntPtr tk);
  public delegate int SwigDelegateTK_Area_Light_2(IntPtr tk);
  public delegate int SwigDelegateTK_Area_Light_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Area_Light_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Area_Light_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Area_Light_6();
  public delegate bool SwigDelegateTK_Area_Light_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Area_Light_8(IntPtr tk);

  private SwigDelegateTK_Area_Light_0 swigDelegate0;
  private SwigDelegateTK_Area_Light_1 swigDelegate1;
  private SwigDelegateTK_Area_Light_2 swigDelegate2;
  private SwigDelegateTK_Area_Light_3 swigDelegate3;
  private SwigDelegateTK_Area_Light_4 swigDelegate4;
  private SwigDelegateTK_Area_Light_5 swigDelegate5;
  private SwigDelegateTK_Area_Light_6 swigDelegate6;
  private SwigDelegateTK_Area_Light_7 swigDelegate7;
  private SwigDelegateTK_Area_Light_8 swigDelegate8;

  /// <summary>
  /// Parameter lists checked by SwigDerivedClassHasMethod. Entries 3 and 4 tell the two Interpret
  /// overloads apart by arity, and entry 6 is empty because Reset takes no arguments.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  static Type[] swigMethodTypes6 = new Type[] {  };
  static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
