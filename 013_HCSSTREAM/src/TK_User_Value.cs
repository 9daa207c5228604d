/// <summary>
/// Wraps a native TK_User_Value object behind a handle so managed code can stream it through a
/// BStreamFileToolkit, set and get its int value, and override its virtual callbacks in subclasses.
/// The parameterless constructor creates a native object this wrapper owns. It then connects
/// directors: each callback that a subclass overrides gets a delegate passed to native code, so
/// native calls route back into the managed override. Read and Write pick their native entry point
/// depending on whether a subclass overrides them. Each stream call rethrows any exception that was
/// recorded as pending during the native call. Dispose deletes the native object only while this
/// wrapper owns it.
/// </summary>
public class TK_User_Value : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object, used by every P/Invoke call; HandleRef keeps this wrapper
  /// reachable for the duration of each call. Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are kept in fields so the garbage collector cannot collect
  /// them while native code may still call them; each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateTK_User_Value_0 swigDelegate0;
  private SwigDelegateTK_User_Value_1 swigDelegate1;
  private SwigDelegateTK_User_Value_2 swigDelegate2;
  private SwigDelegateTK_User_Value_3 swigDelegate3;
  private SwigDelegateTK_User_Value_4 swigDelegate4;
  private SwigDelegateTK_User_Value_5 swigDelegate5;
  private SwigDelegateTK_User_Value_6 swigDelegate6;
  private SwigDelegateTK_User_Value_7 swigDelegate7;
  private SwigDelegateTK_User_Value_8 swigDelegate8;

  /// <summary>
  /// The base class receives the pointer upcast to its own native type, while this class keeps the
  /// original pointer; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_User_Value(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_User_Value_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
  /// triggering a NullReferenceException.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_User_Value obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The owned flag is cleared before Dispose
  /// so that Dispose skips deleting the object, and the handle is captured first because Dispose
  /// zeroes it.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_User_Value obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock. The owned flag is cleared before the delete, and the handle is zeroed, so a
  /// second Dispose does nothing and the native object is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_User_Value(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public TK_User_Value() : this(HCSSTREAMPINVOKE.new_TK_User_Value(), true) {
    // Must run after the native object exists, because the director connect call passes swigCPtr
    // to native code.
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the SwigExplicit entry point is called; otherwise the plain
    // native Read is used.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_User_Value_ReadSwigExplicitTK_User_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Value_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native failure is recorded as pending rather than thrown across the native boundary, so it
    // is rethrown here before any result is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_User_Value_WriteSwigExplicitTK_User_Value(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Value_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Read and Write, the ASCII variants have no override check and always call the plain
  /// native function.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Value_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetValue(int v) {
    HCSSTREAMPINVOKE.TK_User_Value_SetValue(swigCPtr, v);
  }

  public int GetValue() {
    int ret = HCSSTREAMPINVOKE.TK_User_Value_GetValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Callback signatures native code invokes; toolkit and instance arrive as raw pointers, and
  /// TK_Status results travel as int.
  /// </summary>
  public delegate int SwigDelegateTK_User_Value_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Value_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Value_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Value_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_User_Value_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_User_Value_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_User_Value_6();
  public delegate bool SwigDelegateTK_User_Value_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_User_Value_8(System.IntPtr tk);

  /// <summary>
  /// Builds a delegate only for each callback the runtime type overrides, leaving the rest null,
  /// then registers all nine with the native object in index order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_User_Value_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_User_Value_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_User_Value_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_User_Value_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_User_Value_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_User_Value_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_User_Value_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_User_Value_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_User_Value_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_User_Value_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Uses reflection over public and non-public instance methods to find one with the given name
  /// and exactly the given parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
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
      // Counts only a virtual override declared in a subclass: for a subclass MyValue overriding
      // Read, DeclaringType is MyValue and the base definition's is an ancestor, so this returns
      // true. On a plain TK_User_Value, Read's DeclaringType is not a subclass of itself, so this
      // returns false. A method introduced with new virtual is its own base definition and is
      // rejected.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_User_Value)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Native toolkit pointers are wrapped with ownership false, so disposing the wrapper never
  /// deletes the toolkit that native code owns.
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
    // A zero instance pointer becomes null instead of a wrapper around a null pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures used to detect overrides, indexed to match swigDelegate0 through
  /// swigDelegate8.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty array matches only a parameterless Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
}
