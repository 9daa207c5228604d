/// <summary>
/// Wraps a native circle object behind the managed TK_Circle type and lets subclasses override its
/// virtual stream callbacks. A wrapper either owns its native object (opcode constructor) or
/// borrows one (pointer constructor), and Dispose and swigRelease follow that ownership flag. The
/// opcode constructor runs SwigDirectorConnect, which uses SwigDerivedClassHasMethod to find
/// overrides and gives the native side one delegate per override. Native code then calls back
/// through the SwigDirectorMethod wrappers. Execute and the Interpret methods choose their native
/// entry point with the same override test.
/// </summary>
public class HTK_Circle : TK_Circle {
  /// <summary>
  /// Pointer for this class's native type. HandleRef keeps this wrapper alive until a native call
  /// using it returns. Dispose zeroes it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by HTK_Circle_SWIGUpcast, while this class keeps the
  /// unconverted one, so each level holds the address for its own native type. cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  public HTK_Circle(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Circle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Circle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The wrapper is disposed without deleting
  /// the object, and the returned handle is the caller's to free. A null argument yields a zero
  /// handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Circle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so Dispose skips delete_HTK_Circle and only zeroes the handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // With the lock, concurrent Dispose calls run one at a time. The zeroed handle makes each
    // later call skip the delete.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Circle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs on every call, even once this level's handle is zero, so base levels still release
      // their own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object for the opcode. The this(...) call stores swigCPtr first, which
  /// SwigDirectorConnect needs to register delegates.
  /// </summary>
  public HTK_Circle(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Circle(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // If the runtime type overrides Execute, the explicit entry point is called. This stops a
    // base.Execute call inside that override from being routed back into the override through the
    // director. The reflection test runs on every call, and the int result is cast back to
    // TK_Status.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Circle_ExecuteSwigExplicitHTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Circle_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception thrown in a managed callback during the native call is held as pending and
    // rethrown here in place of a result.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Circle_InterpretSwigExplicitHTK_Circle__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Circle_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Matched against swigMethodTypes4, so overriding only the three-argument Interpret does not
    // switch this overload to its explicit entry.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Circle_InterpretSwigExplicitHTK_Circle__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Circle_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Circle_Interpret_specialSwigExplicitHTK_Circle(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Circle_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates only the delegates whose method the runtime type overrides. The others stay null and
  /// reach HTK_Circle_director_connect as null, so a plain HTK_Circle creates none. Fields hold the
  /// delegates so they are not collected while native code keeps them as callbacks. The argument
  /// order must match indexes 0 to 8.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) swigDelegate0 = new SwigDelegateHTK_Circle_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) swigDelegate1 = new SwigDelegateHTK_Circle_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) swigDelegate2 = new SwigDelegateHTK_Circle_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) swigDelegate3 = new SwigDelegateHTK_Circle_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) swigDelegate4 = new SwigDelegateHTK_Circle_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) swigDelegate5 = new SwigDelegateHTK_Circle_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) swigDelegate6 = new SwigDelegateHTK_Circle_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) swigDelegate7 = new SwigDelegateHTK_Circle_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8)) swigDelegate8 = new SwigDelegateHTK_Circle_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Circle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Circle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each swigMethodTypesN gives the managed parameter types behind delegate N. Index N links the
  /// reflection test, the delegate type and the director_connect argument position.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Circle_0(System.IntPtr tk);
  private SwigDelegateHTK_Circle_0 swigDelegate0;

  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Circle_1(System.IntPtr tk);
  private SwigDelegateHTK_Circle_1 swigDelegate1;

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Circle_2(System.IntPtr tk);
  private SwigDelegateHTK_Circle_2 swigDelegate2;

  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  public delegate int SwigDelegateHTK_Circle_3(System.IntPtr tk, long key, int variant);
  private SwigDelegateHTK_Circle_3 swigDelegate3;

  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  public delegate int SwigDelegateHTK_Circle_4(System.IntPtr tk, long key);
  private SwigDelegateHTK_Circle_4 swigDelegate4;

  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  public delegate int SwigDelegateHTK_Circle_5(System.IntPtr tk, long key, string special);
  private SwigDelegateHTK_Circle_5 swigDelegate5;

  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  public delegate void SwigDelegateHTK_Circle_6();
  private SwigDelegateHTK_Circle_6 swigDelegate6;

  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  public delegate bool SwigDelegateHTK_Circle_7(System.IntPtr tk, System.IntPtr instance);
  private SwigDelegateHTK_Circle_7 swigDelegate7;

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate bool SwigDelegateHTK_Circle_8(System.IntPtr tk);
  private SwigDelegateHTK_Circle_8 swigDelegate8;

  /// <summary>
  /// Callbacks wrap the raw toolkit pointer with cMemoryOwn false, so the temporary wrapper never
  /// deletes a toolkit the native caller is still using.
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
    // A zero instance pointer reaches the override as null, not as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
}
