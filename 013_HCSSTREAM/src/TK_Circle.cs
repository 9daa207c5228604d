/*
 * Wraps a native circle opcode handler in a managed class. Reads, writes, resets and the
 * start/middle/end/center setters and getters are all forwarded to native entry points in
 * HCSSTREAMPINVOKE through a stored handle. Building one from an opcode creates the native object,
 * takes ownership of it and then connects director callbacks, so native code calling a virtual
 * method reaches an override in a managed subclass. Reflection decides which overrides exist, and
 * only those get a delegate. Dispose deletes the native object once, and only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Circle : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object typed as this class; the base wrapper keeps its own upcast
  /// pointer. HandleRef keeps this wrapper reachable for the length of each P/Invoke call that uses
  /// it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether it must delete the native object. The base constructor
  /// receives the base-class view of the same pointer.
  /// </summary>
  public TK_Circle(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Circle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TK_Circle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and leaves the native object alive for the returned pointer. Releasing a non-owning
  /// wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(TK_Circle obj) {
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
  /// Because the handle is checked for zero, a second Dispose skips the delete. The owned flag is
  /// cleared before the delete call, so the native object is deleted at most once. base.Dispose
  /// runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Circle(swigCPtr);
        }
        // Zeroed even when not owned, so later calls through this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Connecting directors has to come after the chained constructor has set swigCPtr, because the
  /// connect call passes that handle.
  /// </summary>
  public TK_Circle(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Circle(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // The reflection check runs on every call. When a subclass overrides Read, the explicit entry
    // runs the native class's own Read rather than dispatching virtually, so an override that
    // calls base.Read does not bounce back into itself. Plain instances use the normal virtual
    // entry.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Circle_ReadSwigExplicitTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Circle_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows any exception the native side recorded during the call.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Circle_WriteSwigExplicitTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Circle_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so there is no override check here and only the direct native entry is used.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Circle_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Circle_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as Read, but no pending-exception check follows.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Circle_ResetSwigExplicitTK_Circle(swigCPtr); else HCSSTREAMPINVOKE.TK_Circle_Reset(swigCPtr);
  }

  public void SetStart(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetStart__SWIG_0(swigCPtr, x, y, z);
  }

  /// <summary>
  /// The array is passed to native code as is; its length is not checked here.
  /// </summary>
  public void SetStart(float[] s) {
    HCSSTREAMPINVOKE.TK_Circle_SetStart__SWIG_1(swigCPtr, s);
  }

  public void SetMiddle(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetMiddle__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetMiddle(float[] m) {
    HCSSTREAMPINVOKE.TK_Circle_SetMiddle__SWIG_1(swigCPtr, m);
  }

  public void SetEnd(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetEnd__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetEnd(float[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetEnd__SWIG_1(swigCPtr, e);
  }

  public void SetCenter(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Circle_SetCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetCenter(float[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetCenter__SWIG_1(swigCPtr, c);
  }

  /// <summary>
  /// The three-array overload below takes no center argument.
  /// </summary>
  public void SetPoints(float[] s, float[] m, float[] e, float[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetPoints__SWIG_0(swigCPtr, s, m, e, c);
  }

  public void SetPoints(float[] s, float[] m, float[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetPoints__SWIG_1(swigCPtr, s, m, e);
  }

  /// <summary>
  /// The arrays come back from the marshalling layer; the getters below follow the same pattern.
  /// </summary>
  public float[] GetStart() {
    return HCSSTREAMPINVOKE.TK_Circle_GetStart(swigCPtr);
  }

  public float[] GetMiddle() {
    return HCSSTREAMPINVOKE.TK_Circle_GetMiddle(swigCPtr);
  }

  public float[] GetEnd() {
    return HCSSTREAMPINVOKE.TK_Circle_GetEnd(swigCPtr);
  }

  public float[] GetCenter() {
    return HCSSTREAMPINVOKE.TK_Circle_GetCenter(swigCPtr);
  }

  /// <summary>
  /// Double-precision counterparts of the float setters and getters above.
  /// </summary>
  public void SetDStart(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDStart__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDStart(double[] s) {
    HCSSTREAMPINVOKE.TK_Circle_SetDStart__SWIG_1(swigCPtr, s);
  }

  public void SetDMiddle(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDMiddle__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDMiddle(double[] m) {
    HCSSTREAMPINVOKE.TK_Circle_SetDMiddle__SWIG_1(swigCPtr, m);
  }

  public void SetDEnd(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDEnd__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDEnd(double[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetDEnd__SWIG_1(swigCPtr, e);
  }

  public void SetDCenter(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Circle_SetDCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDCenter(double[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetDCenter__SWIG_1(swigCPtr, c);
  }

  public void SetDPoints(double[] s, double[] m, double[] e, double[] c) {
    HCSSTREAMPINVOKE.TK_Circle_SetDPoints__SWIG_0(swigCPtr, s, m, e, c);
  }

  public void SetDPoints(double[] s, double[] m, double[] e) {
    HCSSTREAMPINVOKE.TK_Circle_SetDPoints__SWIG_1(swigCPtr, s, m, e);
  }

  public double[] GetDStart() {
    return HCSSTREAMPINVOKE.TK_Circle_GetDStart(swigCPtr);
  }

  public double[] GetDMiddle() {
    return HCSSTREAMPINVOKE.TK_Circle_GetDMiddle(swigCPtr);
  }

  public double[] GetDEnd() {
    return HCSSTREAMPINVOKE.TK_Circle_GetDEnd(swigCPtr);
  }

  public double[] GetDCenter() {
    return HCSSTREAMPINVOKE.TK_Circle_GetDCenter(swigCPtr);
  }

  /// <summary>
  /// Signatures of the native callback slots. The toolkit arrives as a raw pointer, and statuses
  /// travel as int.
  /// </summary>
  public delegate int SwigDelegateTK_Circle_0(IntPtr tk);
  public delegate int SwigDelegateTK_Circle_1(IntPtr tk);
  public delegate int SwigDelegateTK_Circle_2(IntPtr tk);
  public delegate int SwigDelegateTK_Circle_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Circle_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Circle_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Circle_6();
  public delegate bool SwigDelegateTK_Circle_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Circle_8(IntPtr tk);

  /// <summary>
  /// These fields keep the delegates alive for as long as native code holds their function
  /// pointers. Slots for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateTK_Circle_0 swigDelegate0;
  private SwigDelegateTK_Circle_1 swigDelegate1;
  private SwigDelegateTK_Circle_2 swigDelegate2;
  private SwigDelegateTK_Circle_3 swigDelegate3;
  private SwigDelegateTK_Circle_4 swigDelegate4;
  private SwigDelegateTK_Circle_5 swigDelegate5;
  private SwigDelegateTK_Circle_6 swigDelegate6;
  private SwigDelegateTK_Circle_7 swigDelegate7;
  private SwigDelegateTK_Circle_8 swigDelegate8;

  /// <summary>
  /// Delegates are built only for overridden methods. All nine are then passed in a fixed order
  /// that must match the native connect function, with nulls for the unused slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Circle_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Circle_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Circle_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Circle_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Circle_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Circle_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Circle_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Circle_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Circle_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Circle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Looks for an override of the named method with exactly these parameter types. Example: a
  /// subclass overriding Read(BStreamFileToolkit) declares it in a subclass of TK_Circle, and its
  /// base definition is declared in a different type, so the result is true. On a plain TK_Circle,
  /// Read is declared in TK_Circle itself, which is not its own subclass, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
      // A method marked new virtual has itself as its base definition, so it fails the last test
      // and is not treated as an override.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Circle)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Native callbacks land here. The toolkit pointer is wrapped with ownership false so the
  /// temporary wrapper never deletes the native toolkit, and the virtual call reaches the subclass
  /// override.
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
    // A zero instance pointer becomes null instead of a wrapper around nothing.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array's index matches the delegate number and the method checked in SwigDirectorConnect.
  /// Reset's array is empty because Reset takes no parameters.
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
