/*
 * Wraps a native NURBS curve opcode handler through P/Invoke calls into HCSSTREAMPINVOKE. It keeps
 * the native pointer in swigCPtr and ties that object's lifetime to Dispose and the ownership flag
 * swigCMemOwn. Setters pass degree, control count, point, weight and knot arrays and the start and
 * end values to native code, and getters read them back. Read, Write and Reset choose a native
 * entry point by asking, through reflection, whether a subclass overrides them. The parameterless
 * constructor registers delegates so native virtual calls reach managed overrides, and each
 * director method wraps the raw toolkit pointer before calling the managed virtual.
 */
using System;
using System.Runtime.InteropServices;

public class TK_NURBS_Curve : BBaseOpcodeHandler {
  /// <summary>
  /// Native object address, wrapped in a HandleRef so this wrapper stays reachable for the whole of
  /// each P/Invoke call that uses it; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Storing the delegates in fields keeps them from being garbage collected while native code
  /// holds their function pointers after director_connect. Each one stays null unless a subclass
  /// overrides the matching method.
  /// </summary>
  private SwigDelegateTK_NURBS_Curve_0 swigDelegate0;
  private SwigDelegateTK_NURBS_Curve_1 swigDelegate1;
  private SwigDelegateTK_NURBS_Curve_2 swigDelegate2;
  private SwigDelegateTK_NURBS_Curve_3 swigDelegate3;
  private SwigDelegateTK_NURBS_Curve_4 swigDelegate4;
  private SwigDelegateTK_NURBS_Curve_5 swigDelegate5;
  private SwigDelegateTK_NURBS_Curve_6 swigDelegate6;
  private SwigDelegateTK_NURBS_Curve_7 swigDelegate7;
  private SwigDelegateTK_NURBS_Curve_8 swigDelegate8;

  /// <summary>
  /// The base class gets the pointer converted by the native upcast helper, since the native base
  /// part may sit at a different address. This class keeps the original cPtr for its own calls, and
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_NURBS_Curve(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_NURBS_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_NURBS_Curve obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle without deleting, and the caller receives the still-live pointer. It throws
  /// when this wrapper does not own the memory and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(TK_NURBS_Curve obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, and zeroing the handle makes any later call
    // skip the delete, so the native object is freed at most once. base.Dispose runs every time,
    // even when the handle is already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_NURBS_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, then connects director callbacks;
  /// SwigDirectorConnect needs swigCPtr already set because it passes it to native code.
  /// </summary>
  public TK_NURBS_Curve() : this(HCSSTREAMPINVOKE.new_TK_NURBS_Curve(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit entry point runs the native TK_NURBS_Curve
    // implementation directly, so a base.Read call from the override does not dispatch back
    // through the director into the override. Any exception stored by native code or a callback is
    // rethrown after the call.
    TK_Status ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Curve_ReadSwigExplicitTK_NURBS_Curve(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Curve_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Curve_WriteSwigExplicitTK_NURBS_Curve(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Curve_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and not routed through the director, so the native call is always direct; pending
  /// exceptions are still checked.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Curve_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Curve_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Uses the same override check as Read, but checks no pending exception afterwards.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_NURBS_Curve_ResetSwigExplicitTK_NURBS_Curve(swigCPtr); else HCSSTREAMPINVOKE.TK_NURBS_Curve_Reset(swigCPtr);
  }

  /// <summary>
  /// The overloads, from seven arguments down to two, call separate native entry points; values for
  /// arguments left out are decided on the native side.
  /// </summary>
  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start, float end) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_0(swigCPtr, degree, control_count, points, weights, knots, start, end);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots, float start) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_1(swigCPtr, degree, control_count, points, weights, knots, start);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights, float[] knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_2(swigCPtr, degree, control_count, points, weights, knots);
  }

  public void SetCurve(int degree, int control_count, float[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_3(swigCPtr, degree, control_count, points, weights);
  }

  public void SetCurve(int degree, int control_count, float[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_4(swigCPtr, degree, control_count, points);
  }

  public void SetCurve(int degree, int control_count) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetCurve__SWIG_5(swigCPtr, degree, control_count);
  }

  /// <summary>
  /// Follows the same overload pattern as SetCurve, but control points are passed as doubles while
  /// weights, knots and the range stay float.
  /// </summary>
  public void SetDCurve(int degree, int control_count, double[] points, float[] weights, float[] knots, float start, float end) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_0(swigCPtr, degree, control_count, points, weights, knots, start, end);
  }

  public void SetDCurve(int degree, int control_count, double[] points, float[] weights, float[] knots, float start) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_1(swigCPtr, degree, control_count, points, weights, knots, start);
  }

  public void SetDCurve(int degree, int control_count, double[] points, float[] weights, float[] knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_2(swigCPtr, degree, control_count, points, weights, knots);
  }

  public void SetDCurve(int degree, int control_count, double[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_3(swigCPtr, degree, control_count, points, weights);
  }

  public void SetDCurve(int degree, int control_count, double[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_4(swigCPtr, degree, control_count, points);
  }

  public void SetDCurve(int degree, int control_count) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetDCurve__SWIG_5(swigCPtr, degree, control_count);
  }

  /// <summary>
  /// Returns the point array marshalled back from the native object; GetDPoints does the same for
  /// double-precision points.
  /// </summary>
  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetPoints__SWIG_0(swigCPtr);
  }

  public double[] GetDPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetDPoints__SWIG_0(swigCPtr);
  }

  public int GetDegree() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_GetDegree(swigCPtr);
    return ret;
  }

  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_GetCount(swigCPtr);
    return ret;
  }

  public float[] GetWeights() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetWeights__SWIG_0(swigCPtr);
  }

  public float[] GetKnots() {
    return HCSSTREAMPINVOKE.TK_NURBS_Curve_GetKnots__SWIG_0(swigCPtr);
  }

  public void SetStart(float s) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetStart(swigCPtr, s);
  }

  public float GetStart() {
    float ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_GetStart(swigCPtr);
    return ret;
  }

  public void SetEnd(float e) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetEnd(swigCPtr, e);
  }

  public float GetEnd() {
    float ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_GetEnd(swigCPtr);
    return ret;
  }

  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_NURBS_Curve_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Curve_GetOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// For each of the nine director slots, a delegate is created only if the runtime type overrides
  /// that method with the exact parameter list. All nine, nulls included, are then passed in slot
  /// order to native code in one call. Interpret fills two slots, one per overload, told apart by
  /// swigMethodTypes3 and swigMethodTypes4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_NURBS_Curve_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_NURBS_Curve_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_NURBS_Curve_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_NURBS_Curve_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_NURBS_Curve_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_NURBS_Curve_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_NURBS_Curve_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_NURBS_Curve_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_NURBS_Curve_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_NURBS_Curve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Scans the public and non-public instance methods of the runtime type, including inherited
    // public and protected ones, and keeps those whose name and parameter types match exactly.
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methods) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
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
      // Counts only overrides declared below TK_NURBS_Curve. For a subclass overriding
      // Read(BStreamFileToolkit), DeclaringType is that subclass and differs from the type that
      // declared the original virtual, so the result is true. For a plain TK_NURBS_Curve,
      // IsSubclassOf on its own type is false, so the result is false. Read, Write and Reset
      // repeat this scan on every call.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_NURBS_Curve)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Director callbacks wrap the native toolkit pointer with ownership false, so the temporary
  /// wrapper never deletes the toolkit, and they return the TK_Status as an int.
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
    // A zero instance pointer reaches Match_Instance as null, not as a wrapper around a null
    // address.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate signatures mirror the native callbacks, and their slot numbers match the
  /// swigMethodTypes arrays and the argument order of director_connect.
  /// </summary>
  public delegate int SwigDelegateTK_NURBS_Curve_0(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Curve_1(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Curve_2(IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Curve_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_NURBS_Curve_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_NURBS_Curve_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_NURBS_Curve_6();
  public delegate bool SwigDelegateTK_NURBS_Curve_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_NURBS_Curve_8(IntPtr tk);

  /// <summary>
  /// These parameter type lists let SwigDerivedClassHasMethod pick the exact overload for each
  /// slot; swigMethodTypes6 is empty because Reset takes no arguments.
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
