/// <summary>
/// Exposes a native opcode handler whose options text and length are set and read through native
/// calls, and lets managed subclasses override its virtual handler methods. The parameterless
/// constructor creates an owned native object and then wires one delegate per overridden method,
/// after which native code reaches those overrides through the SwigDirectorMethod wrappers. Read,
/// Write and Reset call the explicit native entry point when such an override exists and the
/// virtual one otherwise. Each call passes swigCPtr to native code, and Dispose or swigRelease end
/// its use by zeroing it.
/// </summary>
public class TK_Unicode_Options : BBaseOpcodeHandler {
  /// <summary>
  /// Native handle typed as this class, distinct from the upcast pointer kept by the base class; a
  /// zero handle marks a disposed or released wrapper.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates alive for as long as native code may invoke them; a
  /// field is left null when the subclass does not override the matching method.
  /// </summary>
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_0 swigDelegate0;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_1 swigDelegate1;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_2 swigDelegate2;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_3 swigDelegate3;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_4 swigDelegate4;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_5 swigDelegate5;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_6 swigDelegate6;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_7 swigDelegate7;
  private TK_Unicode_Options.SwigDelegateTK_Unicode_Options_8 swigDelegate8;

  /// <summary>
  /// Used both by the parameterless constructor and to wrap pointers obtained from native code;
  /// only the former connects callbacks, and cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public TK_Unicode_Options(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Unicode_Options_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so callers can pass an absent object to native code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Unicode_Options obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller: the wrapper ends up disposed but the native object
  /// survives, and the returned handle is the only reference left. Fails when the wrapper does not
  /// own the object; null returns a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_Unicode_Options obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first is what stops the following Dispose from deleting the native
      // object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The handle is checked and cleared under the lock, so two threads disposing at once delete the
  /// native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Unicode_Options(swigCPtr);
        }
        // Zeroed whether or not the object was owned, so nothing later uses a pointer whose
        // lifetime this wrapper does not control.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native-facing callback shapes: pointers instead of wrappers and int instead of TK_Status,
  /// since they cross the native boundary.
  /// </summary>
  public delegate int SwigDelegateTK_Unicode_Options_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Unicode_Options_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Unicode_Options_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_Unicode_Options_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Unicode_Options_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Unicode_Options_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Unicode_Options_6();
  public delegate bool SwigDelegateTK_Unicode_Options_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate bool SwigDelegateTK_Unicode_Options_8(global::System.IntPtr tk);

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, as the connect call passes its
  /// handle.
  /// </summary>
  public TK_Unicode_Options() : this(HCSSTREAMPINVOKE.new_TK_Unicode_Options(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An override of Read gets the explicit native call, which runs the native implementation
    // without virtual dispatch; otherwise base.Read from inside that override would be sent back
    // to the override again and never finish.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Unicode_Options_ReadSwigExplicitTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Unicode_Options_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native exception is only recorded during the call; it is turned into a managed throw here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same choice as Read; the reflection scan in SwigDerivedClassHasMethod runs again on every
    // call, as the result is not cached.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Unicode_Options_WriteSwigExplicitTK_Unicode_Options(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Unicode_Options_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No override path exists for this method, so the native implementation is always called
  /// directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Unicode_Options_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Unicode_Options_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Reset takes no arguments, so it is looked up with the empty signature array
    // swigMethodTypes6.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Unicode_Options_ResetSwigExplicitTK_Unicode_Options(swigCPtr); else HCSSTREAMPINVOKE.TK_Unicode_Options_Reset(swigCPtr);
  }

  /// <summary>
  /// Passes the string to the first native SetOptions overload.
  /// </summary>
  public  void SetOptions([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string options) {
    HCSSTREAMPINVOKE.TK_Unicode_Options_SetOptions__SWIG_0(swigCPtr, options);
  }

  /// <summary>
  /// Sends only a length, to the second native SetOptions overload.
  /// </summary>
  public  void SetOptions(int length) {
    HCSSTREAMPINVOKE.TK_Unicode_Options_SetOptions__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// Returns whatever the native side currently holds for the options.
  /// </summary>
  public  string GetOptions() {
    return HCSSTREAMPINVOKE.TK_Unicode_Options_GetOptions__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// The value comes straight from the native object; nothing is kept on the managed side.
  /// </summary>
  public  int GetLength() {
    int ret = HCSSTREAMPINVOKE.TK_Unicode_Options_GetLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// For each of the nine overridable methods a delegate is created only when a subclass overrides
  /// it; the connect call then receives all nine in the fixed order the native side expects, nulls
  /// included.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Unicode_Options_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Unicode_Options_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Unicode_Options_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Unicode_Options_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Unicode_Options_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Unicode_Options_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Unicode_Options_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Unicode_Options_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Unicode_Options_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Unicode_Options_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// True only when the runtime type has a virtual method of this name and exact parameter types
  /// declared in a subclass as an override. A plain TK_Unicode_Options fails the subclass test and
  /// returns false; a subclass declaring override Reset() returns true for ("Reset",
  /// swigMethodTypes6).
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      // Overloads with other parameter types fail the exact match, and a method the subclass
      // declares new virtual fails the final test because its base definition is itself.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Unicode_Options)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls this with a raw toolkit pointer; the wrapper built here does not own it, so
  /// dropping it leaves the native toolkit alive.
  /// </summary>
  private int SwigDirectorMethodRead(global::System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(global::System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(global::System.IntPtr tk) {
    // The three-argument and two-argument Interpret wrappers below are told apart only by
    // signature, each bound to its own delegate in SwigDirectorConnect.
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(global::System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(global::System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(global::System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(global::System.IntPtr tk, global::System.IntPtr instance) {
    // Native code may pass no instance; a zero pointer is handed to the override as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(global::System.IntPtr tk) {
    // Returns the override's answer unchanged to native code.
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array is the exact parameter list searched for the method of the same index in
  /// SwigDirectorConnect.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
}
