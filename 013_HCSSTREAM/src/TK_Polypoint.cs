/*
 * Wraps a native polypoint opcode handler so that C# code can drive it through P/Invoke calls and
 * subclass it. Each instance holds a pointer to the native object and may or may not own it.
 * Dispose deletes the native object only when it is owned. Read, Write and Reset pick one of two
 * native entry points, depending on whether the runtime type overrides that method. At
 * construction, SwigDirectorConnect gives the native object delegates for each method a subclass
 * overrides, so native code can call back into those overrides. After calls that can raise errors,
 * any native exception waiting in HCSSTREAMPINVOKE is rethrown in C#.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Polypoint : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object, or IntPtr.Zero once disposed; HandleRef keeps this wrapper
  /// reachable while a native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and the ownership flag, while this class keeps the
  /// original pointer; cMemoryOwn false means Dispose never deletes the native object.
  /// </summary>
  public TK_Polypoint(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Polypoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Polypoint obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting, and the returned pointer stays valid for its new owner.
  /// </summary>
  public static HandleRef swigRelease(TK_Polypoint obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException( "Cannot release ownership as memory is not owned" );
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before delete and zeroing the handle afterwards makes a second Dispose
    // call do nothing here, so the native object is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Polypoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then registers callbacks for any methods a
  /// subclass overrides.
  /// </summary>
  public TK_Polypoint(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Polypoint(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // If the runtime type overrides Read(BStreamFileToolkit), the SwigExplicit entry is called;
    // otherwise the plain TK_Polypoint_Read entry is called.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Polypoint_ReadSwigExplicitTK_Polypoint(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polypoint_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native error is stored as pending during the call and rethrown here, after the call
    // returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Polypoint_WriteSwigExplicitTK_Polypoint(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Polypoint_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and not routed through the director, so there is only one native entry point.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polypoint_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Polypoint_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Uses the same override test as Read, with the empty parameter list in swigMethodTypes6.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Polypoint_ResetSwigExplicitTK_Polypoint(swigCPtr); else HCSSTREAMPINVOKE.TK_Polypoint_Reset(swigCPtr);
  }

  /// <summary>
  /// The count and the array are passed unchanged to the native setter.
  /// </summary>
  public void SetPoints(int count, float[] points) {
    HCSSTREAMPINVOKE.TK_Polypoint_SetPoints__SWIG_0(swigCPtr, count, points);
  }

  /// <summary>
  /// Overload that passes only a count.
  /// </summary>
  public void SetPoints(int count) {
    HCSSTREAMPINVOKE.TK_Polypoint_SetPoints__SWIG_1(swigCPtr, count);
  }

  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.TK_Polypoint_GetPoints__SWIG_0(swigCPtr);
  }

  public void SetDPoints(int count, double[] points) {
    HCSSTREAMPINVOKE.TK_Polypoint_SetDPoints__SWIG_0(swigCPtr, count, points);
  }

  public void SetDPoints(int count) {
    HCSSTREAMPINVOKE.TK_Polypoint_SetDPoints__SWIG_1(swigCPtr, count);
  }

  public double[] GetDPoints() {
    return HCSSTREAMPINVOKE.TK_Polypoint_GetDPoints__SWIG_0(swigCPtr);
  }

  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_Polypoint_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Delegate signatures for native callbacks; index n matches swigDelegate n and swigMethodTypes
  /// n.
  /// </summary>
  public delegate int SwigDelegateTK_Polypoint_0(IntPtr tk);
  public delegate int SwigDelegateTK_Polypoint_1(IntPtr tk);
  public delegate int SwigDelegateTK_Polypoint_2(IntPtr tk);
  public delegate int SwigDelegateTK_Polypoint_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Polypoint_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Polypoint_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Polypoint_6();
  public delegate bool SwigDelegateTK_Polypoint_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Polypoint_8(IntPtr tk);

  /// <summary>
  /// Holding the delegates in fields keeps the garbage collector from collecting them while native
  /// code holds their function pointers.
  /// </summary>
  private SwigDelegateTK_Polypoint_0 swigDelegate0;
  private SwigDelegateTK_Polypoint_1 swigDelegate1;
  private SwigDelegateTK_Polypoint_2 swigDelegate2;
  private SwigDelegateTK_Polypoint_3 swigDelegate3;
  private SwigDelegateTK_Polypoint_4 swigDelegate4;
  private SwigDelegateTK_Polypoint_5 swigDelegate5;
  private SwigDelegateTK_Polypoint_6 swigDelegate6;
  private SwigDelegateTK_Polypoint_7 swigDelegate7;
  private SwigDelegateTK_Polypoint_8 swigDelegate8;

  /// <summary>
  /// Creates delegates only for overridden methods; the others stay null and are passed to native
  /// code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Polypoint_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Polypoint_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Polypoint_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Polypoint_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Polypoint_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Polypoint_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Polypoint_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Polypoint_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Polypoint_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Polypoint_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type; a match needs the same
  /// name and the exact parameter types in order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo method in methods) {
      if (method.DeclaringType == null || method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // A match counts only if it is virtual, declared in a subclass of TK_Polypoint, and declared
      // in a different class than its base definition; on a plain TK_Polypoint, Read is declared
      // in TK_Polypoint itself, so the result is false.
      if (method.IsVirtual && method.DeclaringType.IsSubclassOf(typeof(TK_Polypoint)) && method.DeclaringType != method.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps the native toolkit pointer in a non-owning BStreamFileToolkit and returns the status to
  /// native code as an int.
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
    // A zero instance pointer reaches the managed method as null; otherwise it is wrapped without
    // taking ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches exactly; types that differ, even by
  /// implicit conversion, do not count as overrides.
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
}
