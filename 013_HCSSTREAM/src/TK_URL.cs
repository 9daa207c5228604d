/// <summary>
/// Wraps a native opcode handler behind a managed class and lets managed subclasses override its
/// virtual behaviour. The parameterless constructor creates and owns the native object, then
/// registers a callback delegate for each virtual method a subclass overrides, so native code
/// reaches managed overrides through the SwigDirectorMethod members. Read, Write and Reset choose
/// between the native dispatching entry point and an explicit one depending on whether such an
/// override exists. Every native call passes swigCPtr, which stays usable until Dispose or
/// swigRelease zeroes it, and exceptions raised natively during a call are rethrown as managed
/// ones.
/// </summary>
public class TK_URL : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object as this class; the base class receives a separately upcast
  /// pointer, and this one is reset to a zero handle once disposed or released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Kept in fields so the delegates handed to native code in SwigDirectorConnect stay reachable
  /// for the garbage collector while this wrapper lives; a field stays null when its method is not
  /// overridden.
  /// </summary>
  private TK_URL.SwigDelegateTK_URL_0 swigDelegate0;
  private TK_URL.SwigDelegateTK_URL_1 swigDelegate1;
  private TK_URL.SwigDelegateTK_URL_2 swigDelegate2;
  private TK_URL.SwigDelegateTK_URL_3 swigDelegate3;
  private TK_URL.SwigDelegateTK_URL_4 swigDelegate4;
  private TK_URL.SwigDelegateTK_URL_5 swigDelegate5;
  private TK_URL.SwigDelegateTK_URL_6 swigDelegate6;
  private TK_URL.SwigDelegateTK_URL_7 swigDelegate7;
  private TK_URL.SwigDelegateTK_URL_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks; with cMemoryOwn false this
  /// wrapper never deletes the native object. The base constructor is given the pointer after the
  /// native upcast, not cPtr itself.
  /// </summary>
  public TK_URL(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_URL_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so a missing object can still be passed to native calls.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_URL obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: returns its handle and leaves this wrapper
  /// disposed without deleting it. Throws when this wrapper does not own the object; null yields a
  /// zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_URL obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership must be cleared before Dispose, otherwise Dispose would delete the native object
      // the returned handle still points to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from both deleting the native object, and the zero
  /// check makes repeated calls skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_URL(swigCPtr);
        }
        // Cleared even when not owned, so later calls see a zero handle rather than a pointer into
        // memory owned elsewhere.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callback signatures seen by native code: toolkit and instance arrive as raw pointers, and
  /// status results travel as int.
  /// </summary>
  public delegate int SwigDelegateTK_URL_0(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_URL_1(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_URL_2(global::System.IntPtr tk);
  public delegate int SwigDelegateTK_URL_3(global::System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_URL_4(global::System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_URL_5(global::System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_URL_6();
  public delegate bool SwigDelegateTK_URL_7(global::System.IntPtr tk, global::System.IntPtr instance);
  public delegate bool SwigDelegateTK_URL_8(global::System.IntPtr tk);

  /// <summary>
  /// Creates an owned native object first, because SwigDirectorConnect passes swigCPtr and needs it
  /// set.
  /// </summary>
  public TK_URL() : this(HCSSTREAMPINVOKE.new_TK_URL(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit native call runs the native implementation
    // directly; the virtual native call would route back to the override, so a base.Read inside
    // that override would recurse without end.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_URL_ReadSwigExplicitTK_URL(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_URL_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions raised during the native call are stored on that side and rethrown here, after
    // the result has been taken.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_URL_WriteSwigExplicitTK_URL(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_URL_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and has no callback, so it always goes straight to the native implementation.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_URL_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_URL_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_URL_ResetSwigExplicitTK_URL(swigCPtr); else HCSSTREAMPINVOKE.TK_URL_Reset(swigCPtr);
  }

  public  void SetString(string string_) {
    HCSSTREAMPINVOKE.TK_URL_SetString__SWIG_0(swigCPtr, string_);
  }

  /// <summary>
  /// Forwards only a length, to a different native overload than the string form above.
  /// </summary>
  public  void SetString(int length) {
    HCSSTREAMPINVOKE.TK_URL_SetString__SWIG_1(swigCPtr, length);
  }

  public  string GetString() {
    return HCSSTREAMPINVOKE.TK_URL_GetString__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Tests each of the nine overridable methods and creates a delegate only for those a subclass
  /// overrides; all nine fields, null or not, are then passed in a fixed order that must match the
  /// native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_URL_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_URL_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_URL_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_URL_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_URL_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_URL_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_URL_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_URL_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_URL_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_URL_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly these parameter
  /// types. For a plain TK_URL it returns false, since TK_URL is not a subclass of itself; for a
  /// subclass with override Read(BStreamFileToolkit) it returns true.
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
      // The subclass test drops methods declared on TK_URL or its bases; the base definition test
      // drops virtual methods a subclass introduces itself, such as one declared new virtual,
      // rather than overrides.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_URL)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callback target for native code: wraps the raw toolkit pointer in a non-owning
  /// BStreamFileToolkit, so that temporary wrapper never deletes the native toolkit, then returns
  /// the status as int.
  /// </summary>
  private int SwigDirectorMethodRead(global::System.IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(global::System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Execute, Interpret, Interpret_special, Match_Instance and NeedsContext are inherited from the
  /// base class; these wrappers make their overrides callable from native code.
  /// </summary>
  private int SwigDirectorMethodExecute(global::System.IntPtr tk) {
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
    // A zero instance pointer becomes null rather than a wrapper around address zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == global::System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(global::System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures for SwigDerivedClassHasMethod; index n pairs with swigDelegate n, and the
  /// empty array matches the parameterless Reset.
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
