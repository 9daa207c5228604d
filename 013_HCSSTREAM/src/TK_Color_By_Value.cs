/*
 * Wraps a native color-by-value opcode handler so managed code can read and write it through a
 * BStreamFileToolkit and can set its geometry, space and three-float value. Each instance holds a
 * handle to the native object. When it owns that object, it deletes it at most once on dispose, or
 * hands it off through swigRelease. The public constructor creates the native object and then
 * registers delegates so native code can call into managed subclass overrides of the nine director
 * methods. Read and Write check for an override to pick a native entry point, and every stream
 * call rethrows an exception recorded on the native side.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Color_By_Value : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the derived native object. The base class is given the upcast pointer instead, so
  /// each layer keeps a pointer typed for its own native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures the native side uses to reach managed overrides. They take raw pointers,
  /// return the status as an int, and are numbered to match swigMethodTypes0 through
  /// swigMethodTypes8.
  /// </summary>
  public delegate int SwigDelegateTK_Color_By_Value_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_By_Value_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_By_Value_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_By_Value_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Color_By_Value_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Color_By_Value_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Color_By_Value_6();
  public delegate bool SwigDelegateTK_Color_By_Value_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Color_By_Value_8(System.IntPtr tk);
  /// <summary>
  /// Held in fields so each delegate stays alive as long as this object. Native code keeps only a
  /// function pointer, which does not keep the delegate from being collected.
  /// </summary>
  private SwigDelegateTK_Color_By_Value_0 swigDelegate0;
  private SwigDelegateTK_Color_By_Value_1 swigDelegate1;
  private SwigDelegateTK_Color_By_Value_2 swigDelegate2;
  private SwigDelegateTK_Color_By_Value_3 swigDelegate3;
  private SwigDelegateTK_Color_By_Value_4 swigDelegate4;
  private SwigDelegateTK_Color_By_Value_5 swigDelegate5;
  private SwigDelegateTK_Color_By_Value_6 swigDelegate6;
  private SwigDelegateTK_Color_By_Value_7 swigDelegate7;
  private SwigDelegateTK_Color_By_Value_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public TK_Color_By_Value(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Color_By_Value_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color_By_Value obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TK_Color_By_Value obj) {
    if (obj != null) {
      // Release is refused when this wrapper does not own the native object, so ownership is never
      // handed out by a wrapper that has none.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only drops the handle and does not delete
      // the native object the caller now takes over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locked so two concurrent disposals cannot both pass the ownership check and delete the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Color_By_Value(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip straight to base.Dispose. Later native
        // calls then receive a null pointer rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object. SwigDirectorConnect must run after the chained
  /// constructor has set swigCPtr, because it passes that handle to native code.
  /// </summary>
  public TK_Color_By_Value() : this(HCSSTREAMPINVOKE.new_TK_Color_By_Value(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) { 
    // When a subclass overrides Read, the explicit entry point runs the native base implementation
    // directly. The ordinary entry point would dispatch back through the director to the managed
    // override, so a base.Read call from that override would loop.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Color_By_Value_ReadSwigExplicitTK_Color_By_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_By_Value_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code does not throw across the boundary; an error it records is rethrown here after
    // the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) { 
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Color_By_Value_WriteSwigExplicitTK_Color_By_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_By_Value_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // No override check here, because ReadAscii is not among the director callbacks and is not
    // virtual in this class.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_By_Value_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_By_Value_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Color_By_Value_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Color_By_Value_GetGeometry(swigCPtr);
    return ret;
  }

  public void SetSpace(int s) {
    HCSSTREAMPINVOKE.TK_Color_By_Value_SetSpace(swigCPtr, s);
  }

  public int GetSpace() {
    int ret = HCSSTREAMPINVOKE.TK_Color_By_Value_GetSpace(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the three components as separate arguments. The overload below passes them as one
  /// array, and GetValue returns them as a float array.
  /// </summary>
  public void SetValue(float a, float b, float c) {
    HCSSTREAMPINVOKE.TK_Color_By_Value_SetValue__SWIG_0(swigCPtr, a, b, c);
  }

  public void SetValue(float[] triple) {
    HCSSTREAMPINVOKE.TK_Color_By_Value_SetValue__SWIG_1(swigCPtr, triple);
  }

  public float[] GetValue() {
    return HCSSTREAMPINVOKE.TK_Color_By_Value_GetValue(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Only methods a subclass actually overrides get a delegate; the remaining slots stay null
    // when passed to native code.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Color_By_Value_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Color_By_Value_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Color_By_Value_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Color_By_Value_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Color_By_Value_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Color_By_Value_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Color_By_Value_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Color_By_Value_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Color_By_Value_8(SwigDirectorMethodNeedsContext);
    // Passes all nine slots in the fixed order of the delegate numbering. The public constructor
    // makes this call once per object.
    HCSSTREAMPINVOKE.TK_Color_By_Value_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Searches the runtime type's instance methods, public and non-public, including inherited
    // public and protected ones, so overrides at any subclass level are found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads are told apart by exact parameter types, so the three-parameter and
      // two-parameter Interpret are checked separately.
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
      // True only for an override: the method must be virtual, declared in a subclass of this
      // class, and not be its own first declaration. For a plain TK_Color_By_Value, Read is
      // declared in a class that is not a subclass of itself, so the result is false. A subclass
      // that declares a new virtual Read also gets false, because its base definition is itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Color_By_Value)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(System.IntPtr tk) {
    // The toolkit pointer is wrapped without ownership, so this temporary wrapper never deletes
    // the native toolkit. The status is returned as its int value.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The two Interpret overloads map to separate callbacks, one with a variant argument and one
  /// without.
  /// </summary>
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
    // A zero instance pointer reaches the managed method as null rather than as a wrapper around a
    // zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), ((instance == System.IntPtr.Zero) ? (Recorded_Instance) null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Parameter signatures for the override check, indexed to match the delegates. swigMethodTypes6
  /// is empty because Reset takes no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(BStreamFileToolkit)};
}
