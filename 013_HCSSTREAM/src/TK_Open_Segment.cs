/// <summary>
/// Wraps a native segment-opening opcode handler, exposing its segment text and its binary and
/// ASCII read/write calls through P/Invoke on the handle in swigCPtr. The default constructor
/// creates and owns the native object and registers callbacks for any methods a subclass overrides.
/// Read, Write and Reset test for an override on each call to choose between the explicit and the
/// virtual native entry point. Ownership ends through Dispose or swigRelease, which leave the
/// handle zero.
/// </summary>
public class TK_Open_Segment : BBaseOpcodeHandler {
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef getCPtr(TK_Open_Segment obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws when this wrapper does not own the memory and
  /// returns a zero handle for null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_Open_Segment obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose only zeroes the handle and leaves the
      // native object alive for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this instance. It deletes the native object only if owned, then zeroes
  /// the handle, so any later call skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Open_Segment(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The base class receives the pointer converted to its own type. cMemoryOwn controls whether
  /// Dispose deletes the native object.
  /// </summary>
  public TK_Open_Segment(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Open_Segment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The director is connected after the owned native object exists and swigCPtr is set, because
  /// connecting passes that handle to native code.
  /// </summary>
  public TK_Open_Segment() : this(HCSSTREAMPINVOKE.new_TK_Open_Segment(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides Read, the explicit entry point runs the native implementation
  /// without calling back into the override. Any pending native exception is rethrown after the
  /// call.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Open_Segment_ReadSwigExplicitTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Open_Segment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Open_Segment_WriteSwigExplicitTK_Open_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Open_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method has no override test because it is not virtual.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Open_Segment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Open_Segment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same override test as Read, with no pending-exception check afterwards.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Open_Segment_ResetSwigExplicitTK_Open_Segment(swigCPtr); else HCSSTREAMPINVOKE.TK_Open_Segment_Reset(swigCPtr);
  }

  /// <summary>
  /// The string overload hands the text to native code.
  /// </summary>
  public void SetSegment(string segment) {
    HCSSTREAMPINVOKE.TK_Open_Segment_SetSegment__SWIG_0(swigCPtr, segment);
  }

  /// <summary>
  /// This overload sends only a length and no text.
  /// </summary>
  public void SetSegment(int length) {
    HCSSTREAMPINVOKE.TK_Open_Segment_SetSegment__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// The returned string is marshalled from native memory.
  /// </summary>
  public string GetSegment() {
    return HCSSTREAMPINVOKE.TK_Open_Segment_GetSegment__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// These are callback signatures for native code, one per overridable method, indexed like the
  /// swigMethodTypes arrays.
  /// </summary>
  public delegate int SwigDelegateTK_Open_Segment_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Open_Segment_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Open_Segment_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Open_Segment_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Open_Segment_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Open_Segment_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Open_Segment_6();
  public delegate bool SwigDelegateTK_Open_Segment_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Open_Segment_8(System.IntPtr tk);

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate is held in a field so it outlives its use as a native function pointer.
  /// </summary>
  private SwigDelegateTK_Open_Segment_0 swigDelegate0;
  private SwigDelegateTK_Open_Segment_1 swigDelegate1;
  private SwigDelegateTK_Open_Segment_2 swigDelegate2;
  private SwigDelegateTK_Open_Segment_3 swigDelegate3;
  private SwigDelegateTK_Open_Segment_4 swigDelegate4;
  private SwigDelegateTK_Open_Segment_5 swigDelegate5;
  private SwigDelegateTK_Open_Segment_6 swigDelegate6;
  private SwigDelegateTK_Open_Segment_7 swigDelegate7;
  private SwigDelegateTK_Open_Segment_8 swigDelegate8;

  /// <summary>
  /// Creates delegates only for overridden methods and passes null for the rest.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Open_Segment_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Open_Segment_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Open_Segment_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Open_Segment_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Open_Segment_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Open_Segment_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Open_Segment_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Open_Segment_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Open_Segment_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Open_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Uses reflection to check whether the runtime type overrides the method. A match needs the same
  /// name, the same parameter count and identical parameter types.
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
      // The match must be virtual, declared in a strict subclass of TK_Open_Segment, and must
      // differ from its base definition. This is true for a subclass override and false on
      // TK_Open_Segment itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Open_Segment)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps the native toolkit pointer without ownership and returns the status as int.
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
    // A zero instance pointer is passed to the override as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These parameter lists identify each overridable method for the reflection check. Index 6 is
  /// empty because Reset takes no parameters.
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
