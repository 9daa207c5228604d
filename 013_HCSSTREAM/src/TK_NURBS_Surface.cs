/// <summary>
/// Wraps a native NURBS-surface opcode handler so managed code can build, read and write the
/// surface and its trims through P/Invoke calls on the handle in swigCPtr. Each call forwards that
/// handle to the matching HCSSTREAMPINVOKE entry point and returns the native result. Construction
/// with the default constructor creates and owns the native object, then registers callbacks so
/// native code can call back into any subclass overrides. Read, Write and Reset check at call time
/// whether a subclass overrides them and pick the native entry point to match. Dispose or
/// swigRelease ends ownership, and after either the handle is zero.
/// </summary>
public class TK_NURBS_Surface : BBaseOpcodeHandler {
  /// <summary>
  /// Maps a null wrapper to a zero handle, so a native call receives a null pointer instead of the
  /// caller hitting a NullReferenceException.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef getCPtr(TK_NURBS_Surface obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. It throws if this wrapper never owned the memory,
  /// and it returns a zero handle for a null argument.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_NURBS_Surface obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose zeroes the handle without deleting the
      // native object the caller now holds.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this instance. It deletes the native object only while the wrapper owns
  /// it, then zeroes the handle, so a second call finds a zero handle and only reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_NURBS_Surface(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The base class is given the pointer converted to its own type, because it keeps a handle of
  /// its own. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_NURBS_Surface(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_NURBS_Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The director callbacks are connected only
  /// after swigCPtr is set, because SwigDirectorConnect passes that handle to native code.
  /// </summary>
  public TK_NURBS_Surface() : this(HCSSTREAMPINVOKE.new_TK_NURBS_Surface(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If a subclass overrides Read, the explicit native entry point runs the native implementation
  /// directly instead of dispatching through the director back into the override. The reflection
  /// check runs on every call.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_NURBS_Surface_ReadSwigExplicitTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_NURBS_Surface_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code records errors as a pending exception instead of throwing across the boundary,
    // so it is rethrown here after the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_NURBS_Surface_WriteSwigExplicitTK_NURBS_Surface(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_NURBS_Surface_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii and WriteAscii are not virtual, so there is no override check and they always call
  /// the single native entry point.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Surface_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_NURBS_Surface_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as Read and Write but has no pending-exception check.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_NURBS_Surface_ResetSwigExplicitTK_NURBS_Surface(swigCPtr); else HCSSTREAMPINVOKE.TK_NURBS_Surface_Reset(swigCPtr);
  }

  /// <summary>
  /// The five SetSurface overloads each drop one more trailing array, and each goes to its own
  /// native entry point.
  /// </summary>
  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points, float[] weights, float[] u_knots, float[] v_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_0(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots, v_knots);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points, float[] weights, float[] u_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_1(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_2(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size, float[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_3(swigCPtr, u_degree, v_degree, u_size, v_size, points);
  }

  public void SetSurface(int u_degree, int v_degree, int u_size, int v_size) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetSurface__SWIG_4(swigCPtr, u_degree, v_degree, u_size, v_size);
  }

  /// <summary>
  /// Same shape as SetSurface, but the control points are doubles while weights and knots stay
  /// floats.
  /// </summary>
  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points, float[] weights, float[] u_knots, float[] v_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_0(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots, v_knots);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points, float[] weights, float[] u_knots) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_1(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights, u_knots);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points, float[] weights) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_2(swigCPtr, u_degree, v_degree, u_size, v_size, points, weights);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size, double[] points) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_3(swigCPtr, u_degree, v_degree, u_size, v_size, points);
  }

  public void SetDSurface(int u_degree, int v_degree, int u_size, int v_size) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetDSurface__SWIG_4(swigCPtr, u_degree, v_degree, u_size, v_size);
  }

  /// <summary>
  /// The returned array is built by the marshalling layer from native data, so changes to it are
  /// not written back through this method.
  /// </summary>
  public float[] GetPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetPoints__SWIG_0(swigCPtr);
  }

  public double[] GetDPoints() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetDPoints__SWIG_0(swigCPtr);
  }

  public int GetUDegree() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetUDegree(swigCPtr);
    return ret;
  }

  public int GetVDegree() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetVDegree(swigCPtr);
    return ret;
  }

  public int GetUSize() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetUSize(swigCPtr);
    return ret;
  }

  public int GetVSize() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetVSize(swigCPtr);
    return ret;
  }

  public float[] GetWeights() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetWeights__SWIG_0(swigCPtr);
  }

  public float[] GetUKnots() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetUKnots__SWIG_0(swigCPtr);
  }

  public float[] GetVKnots() {
    return HCSSTREAMPINVOKE.TK_NURBS_Surface_GetVKnots__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The option bits are passed through as a raw int, with no checking on the managed side.
  /// </summary>
  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_NURBS_Surface_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    int ret = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The trim wrapper is created with ownership false, so disposing it does not free the native
  /// trim, which stays with the surface. A zero pointer from native code becomes null.
  /// </summary>
  public HT_NURBS_Trim NewTrim(int type) {
    System.IntPtr cPtr = HCSSTREAMPINVOKE.TK_NURBS_Surface_NewTrim__SWIG_0(swigCPtr, type);
    HT_NURBS_Trim ret = (cPtr == System.IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
    return ret;
  }

  public HT_NURBS_Trim NewTrim() {
    System.IntPtr cPtr = HCSSTREAMPINVOKE.TK_NURBS_Surface_NewTrim__SWIG_1(swigCPtr);
    HT_NURBS_Trim ret = (cPtr == System.IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper for whatever trim pointer native code holds, or null when that
  /// pointer is zero.
  /// </summary>
  public HT_NURBS_Trim GetTrims() {
    System.IntPtr cPtr = HCSSTREAMPINVOKE.TK_NURBS_Surface_GetTrims(swigCPtr);
    HT_NURBS_Trim ret = (cPtr == System.IntPtr.Zero) ? null : new HT_NURBS_Trim(cPtr, false);
    return ret;
  }

  /// <summary>
  /// These are the callback signatures handed to native code, one per overridable virtual method,
  /// with the same index as the swigMethodTypes arrays. Status results travel as int.
  /// </summary>
  public delegate int SwigDelegateTK_NURBS_Surface_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Surface_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Surface_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_NURBS_Surface_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_NURBS_Surface_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_NURBS_Surface_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_NURBS_Surface_6();
  public delegate bool SwigDelegateTK_NURBS_Surface_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_NURBS_Surface_8(System.IntPtr tk);

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so the garbage collector does not reclaim them while native
  /// code still holds the function pointers made from them.
  /// </summary>
  private SwigDelegateTK_NURBS_Surface_0 swigDelegate0;
  private SwigDelegateTK_NURBS_Surface_1 swigDelegate1;
  private SwigDelegateTK_NURBS_Surface_2 swigDelegate2;
  private SwigDelegateTK_NURBS_Surface_3 swigDelegate3;
  private SwigDelegateTK_NURBS_Surface_4 swigDelegate4;
  private SwigDelegateTK_NURBS_Surface_5 swigDelegate5;
  private SwigDelegateTK_NURBS_Surface_6 swigDelegate6;
  private SwigDelegateTK_NURBS_Surface_7 swigDelegate7;
  private SwigDelegateTK_NURBS_Surface_8 swigDelegate8;

  /// <summary>
  /// Builds a delegate only for each method a subclass actually overrides. The rest stay null and
  /// are passed to native code as they are.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_NURBS_Surface_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_NURBS_Surface_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_NURBS_Surface_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_NURBS_Surface_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_NURBS_Surface_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_NURBS_Surface_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_NURBS_Surface_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_NURBS_Surface_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_NURBS_Surface_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_NURBS_Surface_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Uses reflection to decide whether the runtime type overrides the named method. It scans public
  /// and non-public instance methods for the same name, the same parameter count and exactly
  /// matching parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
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
      // A match counts only if it is virtual, declared in a strict subclass, and is not the first
      // declaration. For example, a subclass overriding Read has a declaring type other than the
      // base definition's type, so the result is true; on a plain TK_NURBS_Surface, IsSubclassOf
      // fails and the result is false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_NURBS_Surface)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// The native toolkit pointer is wrapped without ownership so the temporary wrapper never deletes
  /// it. The TK_Status result is cast back to int for native code.
  /// </summary>
  private int SwigDirectorMethodRead(System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A zero instance pointer reaches the override as null instead of as a wrapper around address
    // zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These are the parameter signatures SwigDerivedClassHasMethod compares against, indexed like
  /// the delegates. Index 6, for Reset, is empty because Reset takes no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
}
