/// <summary>
/// Wraps a native sphere object for C#: it holds a handle to the native pointer, forwards Execute,
/// Interpret and Interpret_special calls through HCSSTREAMPINVOKE, and rethrows any exception the
/// native side left pending. The parameterless constructor checks by reflection which of nine
/// virtual methods a C# subclass overrides and hands delegates for just those to the native object,
/// so native code can call back into the managed overrides. When a subclass overrides a forwarded
/// method, the wrapper calls the explicit native entry point instead of the ordinary one. Dispose
/// deletes the native object only while this wrapper owns it.
/// </summary>
public class HTK_Sphere : TK_Sphere {
  /// <summary>
  /// Pointer to the native object, paired with this wrapper; Dispose sets it to a zero handle, and
  /// that zero handle is what later Dispose calls check.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Kept in fields so the delegates handed to native code in SwigDirectorConnect stay reachable by
  /// the garbage collector; each stays null when the matching method is not overridden.
  /// </summary>
  private HTK_Sphere.SwigDelegateHTK_Sphere_0 swigDelegate0;
  private HTK_Sphere.SwigDelegateHTK_Sphere_1 swigDelegate1;
  private HTK_Sphere.SwigDelegateHTK_Sphere_2 swigDelegate2;
  private HTK_Sphere.SwigDelegateHTK_Sphere_3 swigDelegate3;
  private HTK_Sphere.SwigDelegateHTK_Sphere_4 swigDelegate4;
  private HTK_Sphere.SwigDelegateHTK_Sphere_5 swigDelegate5;
  private HTK_Sphere.SwigDelegateHTK_Sphere_6 swigDelegate6;
  private HTK_Sphere.SwigDelegateHTK_Sphere_7 swigDelegate7;
  private HTK_Sphere.SwigDelegateHTK_Sphere_8 swigDelegate8;

  /// <summary>
  /// The base class gets the pointer converted by HTK_Sphere_SWIGUpcast, and cMemoryOwn decides
  /// whether Dispose deletes the native object; the callback wrappers in this file pass false for
  /// objects they do not own.
  /// </summary>
  public HTK_Sphere(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Sphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// failure in managed code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Sphere obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: it throws when this wrapper does not own
  /// the memory, and clears the flag before Dispose so the native object is not deleted.
  /// </summary>
  public static new System.Runtime.InteropServices.HandleRef swigRelease(HTK_Sphere obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because Dispose replaces swigCPtr with a zero handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two Dispose calls on the same wrapper from racing; clearing swigCMemOwn
    // before delete_HTK_Sphere means a second call can never delete twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Sphere(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base class always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned (true), and directors are connected only after the chained
  /// constructor has set swigCPtr, which director_connect needs.
  /// </summary>
  public HTK_Sphere() : this(HCSSTREAMPINVOKE.new_HTK_Sphere(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, the explicit native entry is called; otherwise the
    // ordinary native Execute runs.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Sphere_ExecuteSwigExplicitHTK_Sphere(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Sphere_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native failure is recorded as a pending exception and thrown here, after the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The two Interpret overloads are told apart by their parameter-type arrays, swigMethodTypes3
    // here and swigMethodTypes4 below.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Sphere_InterpretSwigExplicitHTK_Sphere__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Sphere_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Sphere_InterpretSwigExplicitHTK_Sphere__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Sphere_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Sphere_Interpret_specialSwigExplicitHTK_Sphere(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Sphere_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Sphere_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Sphere_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Sphere_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Sphere_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Sphere_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Sphere_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Sphere_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Sphere_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Sphere_8(SwigDirectorMethodNeedsContext);
    // Passes all nine delegates in one call, with null for each method the subclass does not
    // override.
    HCSSTREAMPINVOKE.HTK_Sphere_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method declared in a strict subclass of HTK_Sphere that
  /// overrides an earlier definition. For a plain HTK_Sphere, IsSubclassOf(typeof(HTK_Sphere)) is
  /// false, so every check fails and no director delegates are created.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Parameter types must be equal exactly, not merely assignable, and must appear in the
        // same order as in the array.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: a class MySphere overriding Execute(BStreamFileToolkit) has DeclaringType
      // MySphere, which is a subclass of HTK_Sphere, while GetBaseDefinition points to an earlier
      // declaring type, so the method counts as overridden.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Sphere)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callbacks wrap the raw toolkit pointer in a non-owning BStreamFileToolkit (false) so
  /// the wrapper never deletes it, then cast the TK_Status result to int for the delegate.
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
    // A zero instance pointer reaches the override as null; any other pointer is wrapped without
    // ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Array N describes the overridable signature that delegate N and swigDelegateN stand for.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[]{typeof(BStreamFileToolkit)};
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[]{typeof(BStreamFileToolkit)};
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[]{typeof(BStreamFileToolkit)};
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  /// <summary>
  /// Reset takes no parameters, so only a parameterless Reset override matches this empty array.
  /// </summary>
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[]{};
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[]{typeof(BStreamFileToolkit)};
  /// <summary>
  /// These are the signatures native code calls, with the toolkit as a raw pointer and status
  /// values as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Sphere_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Sphere_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Sphere_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Sphere_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Sphere_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Sphere_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Sphere_6();
  public delegate bool SwigDelegateHTK_Sphere_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Sphere_8(System.IntPtr tk);
}
