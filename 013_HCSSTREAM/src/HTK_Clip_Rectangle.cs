/// <summary>
/// Wraps a native clip-rectangle object behind TK_Clip_Rectangle and forwards native virtual calls
/// to managed overrides. The parameterless constructor creates an owned native object and registers
/// a delegate for each overridden method. Dispose and swigRelease manage the native object through
/// the inherited ownership flag. Execute is the one call here whose native entry point depends on
/// whether a subclass overrides it.
/// </summary>
public class HTK_Clip_Rectangle : TK_Clip_Rectangle {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public HTK_Clip_Rectangle(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Clip_Rectangle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Clip_Rectangle obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Clip_Rectangle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose keep the native object alive for the
      // caller who takes the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already disposed or released, so only base.Dispose runs
      // again.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Clip_Rectangle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The explicit entry point is used only when a subclass overrides Execute(BStreamFileToolkit).
  /// This keeps a base call from that override from looping back into it. Otherwise the ordinary
  /// virtual entry is called. A pending exception from a callback is thrown before ret is returned.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Clip_Rectangle_ExecuteSwigExplicitHTK_Clip_Rectangle(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Clip_Rectangle_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned native object, so Dispose deletes it. The director is wired only after this(...) has set
  /// swigCPtr.
  /// </summary>
  public HTK_Clip_Rectangle() : this(HCSSTREAMPINVOKE.new_HTK_Clip_Rectangle(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Reflection decides which of the nine delegates exist. All nine slots, null or not, go to
  /// HTK_Clip_Rectangle_director_connect in index order. The fields keep the delegates reachable
  /// while native code may call them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) swigDelegate0 = new SwigDelegateHTK_Clip_Rectangle_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) swigDelegate1 = new SwigDelegateHTK_Clip_Rectangle_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) swigDelegate2 = new SwigDelegateHTK_Clip_Rectangle_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) swigDelegate3 = new SwigDelegateHTK_Clip_Rectangle_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) swigDelegate4 = new SwigDelegateHTK_Clip_Rectangle_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) swigDelegate5 = new SwigDelegateHTK_Clip_Rectangle_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) swigDelegate6 = new SwigDelegateHTK_Clip_Rectangle_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) swigDelegate7 = new SwigDelegateHTK_Clip_Rectangle_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8)) swigDelegate8 = new SwigDelegateHTK_Clip_Rectangle_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Clip_Rectangle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for the given name with
  /// exactly the given parameter types in order. Example: a subclass overriding Reset() matches
  /// swigMethodTypes6, which is empty. It is declared in a subclass and its base definition lies in
  /// an earlier type, so the result is true. On a plain HTK_Clip_Rectangle, IsSubclassOf is false
  /// and every test returns false.
  /// </summary>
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
      // A method declared new virtual in a subclass is its own base definition, so this rejects it
      // and native code keeps its own behaviour.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Clip_Rectangle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Arrays are static and shared by all instances. Delegates are per instance because each binds
  /// to its own object's director methods.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Clip_Rectangle_0(System.IntPtr tk);
  private SwigDelegateHTK_Clip_Rectangle_0 swigDelegate0;

  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Clip_Rectangle_1(System.IntPtr tk);
  private SwigDelegateHTK_Clip_Rectangle_1 swigDelegate1;

  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Clip_Rectangle_2(System.IntPtr tk);
  private SwigDelegateHTK_Clip_Rectangle_2 swigDelegate2;

  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  public delegate int SwigDelegateHTK_Clip_Rectangle_3(System.IntPtr tk, long key, int variant);
  private SwigDelegateHTK_Clip_Rectangle_3 swigDelegate3;

  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  public delegate int SwigDelegateHTK_Clip_Rectangle_4(System.IntPtr tk, long key);
  private SwigDelegateHTK_Clip_Rectangle_4 swigDelegate4;

  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  public delegate int SwigDelegateHTK_Clip_Rectangle_5(System.IntPtr tk, long key, string special);
  private SwigDelegateHTK_Clip_Rectangle_5 swigDelegate5;

  /// <summary>
  /// Empty array, so only a parameterless Reset counts as an override.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  public delegate void SwigDelegateHTK_Clip_Rectangle_6();
  private SwigDelegateHTK_Clip_Rectangle_6 swigDelegate6;

  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  /// <summary>
  /// Recorded_Instance crosses as a raw pointer that may be zero.
  /// </summary>
  public delegate bool SwigDelegateHTK_Clip_Rectangle_7(System.IntPtr tk, System.IntPtr instance);
  private SwigDelegateHTK_Clip_Rectangle_7 swigDelegate7;

  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
  public delegate bool SwigDelegateHTK_Clip_Rectangle_8(System.IntPtr tk);
  private SwigDelegateHTK_Clip_Rectangle_8 swigDelegate8;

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
    // Both wrappers borrow the native pointers (cMemoryOwn false), and a zero instance becomes
    // null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
}
