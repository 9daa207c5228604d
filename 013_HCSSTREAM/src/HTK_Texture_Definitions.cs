/// <summary>
/// Wraps a native object reached through HCSSTREAMPINVOKE and lets a managed subclass override its
/// nine virtual methods. Read, Write, Execute, Interpret and Interpret_special forward to native
/// code, picking a SwigExplicit entry point whenever the runtime type overrides the method. Native
/// code calls back into overrides through delegates that each public constructor registers via
/// SwigDirectorConnect. swigCPtr and swigCMemOwn record the native pointer and whether this wrapper
/// must delete it, which Dispose and swigRelease act on.
/// </summary>
public class HTK_Texture_Definitions : BBaseOpcodeHandler {
  /// <summary>
  /// Two handles exist: the base class gets the result of HTK_Texture_Definitions_SWIGUpcast, and
  /// swigCPtr keeps the original pointer. The HandleRef ties that pointer to this wrapper, so the
  /// wrapper stays alive during a native call.
  /// </summary>
  public HTK_Texture_Definitions(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Texture_Definitions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Texture_Definitions obj) {
    // A null wrapper becomes a zero handle rather than throwing, so callers may pass null through
    // to native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. swigCMemOwn is cleared first so the following Dispose only
  /// zeroes swigCPtr and never deletes, and the former handle is returned. A wrapper that does not
  /// own its object throws; null returns a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Texture_Definitions obj) {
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
  /// The lock plus the zero check mean only the first Dispose of an owned object reaches
  /// delete_HTK_Texture_Definitions. Later calls find a zero handle and go straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Texture_Definitions(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors create an owned native object, the first passing shader to it. They
  /// connect callbacks only after the chained constructor has set swigCPtr.
  /// </summary>
  public HTK_Texture_Definitions(bool shader) : this(HCSSTREAMPINVOKE.new_HTK_Texture_Definitions__SWIG_0(shader), true) {
    SwigDirectorConnect();
  }

  public HTK_Texture_Definitions() : this(HCSSTREAMPINVOKE.new_HTK_Texture_Definitions__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // With an overriding subclass, this body is reached through base.Read from the override, so
    // the SwigExplicit entry point is called; a plain instance uses the plain entry point. The int
    // status comes back as TK_Status.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.HTK_Texture_Definitions_ReadSwigExplicitHTK_Texture_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Texture_Definitions_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows an exception left pending by the native call, for example one from an override
    // invoked as a callback, before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same routing as Read, decided by whether Write(BStreamFileToolkit) is overridden.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.HTK_Texture_Definitions_WriteSwigExplicitHTK_Texture_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Texture_Definitions_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Texture_Definitions_ExecuteSwigExplicitHTK_Texture_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Texture_Definitions_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The override check uses the exact three-parameter list, so the two Interpret overloads are
    // routed independently.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Texture_Definitions_InterpretSwigExplicitHTK_Texture_Definitions__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Texture_Definitions_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Texture_Definitions_InterpretSwigExplicitHTK_Texture_Definitions__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Texture_Definitions_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The special string goes to whichever entry point is chosen; routing depends only on an
    // Interpret_special override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Texture_Definitions_Interpret_specialSwigExplicitHTK_Texture_Definitions(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Texture_Definitions_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the nine virtual methods, a delegate to the matching SwigDirectorMethod wrapper is
  /// made only when that method is overridden; null is passed for the others. Example: a subclass
  /// overriding only Write gets swigDelegate1 set and eight nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Texture_Definitions_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Texture_Definitions_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Texture_Definitions_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Texture_Definitions_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Texture_Definitions_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Texture_Definitions_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Texture_Definitions_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Texture_Definitions_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Texture_Definitions_8(SwigDirectorMethodNeedsContext);
    // Fields rather than locals hold the delegates, since native code keeps calling them after
    // this method returns and an unreferenced delegate could be collected.
    HCSSTREAMPINVOKE.HTK_Texture_Definitions_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans the runtime type's instance methods for one named methodName whose parameter types equal
  /// methodTypes in order. It counts only if virtual, declared in a strict subclass of
  /// HTK_Texture_Definitions, and not the first declaration of its slot. Example: class T :
  /// HTK_Texture_Definitions overriding Read(BStreamFileToolkit) yields a MethodInfo declared in T
  /// whose base definition is declared in a base class, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips methods without a declaring type, since IsSubclassOf below needs one.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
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
      // GetBaseDefinition returns the method itself for a new virtual slot, so a method hiding the
      // base one with new virtual fails this test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Texture_Definitions)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(System.IntPtr tk) {
    // Each callback wraps the native toolkit pointer with cMemoryOwn false so the throwaway
    // wrapper does not own the toolkit. It then returns the managed result as an int.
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
    // A zero instance pointer becomes null, so overrides must handle a null Recorded_Instance.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Native-facing signatures use pointers instead of wrappers and int instead of TK_Status.
  /// Delegate n pairs with swigDelegaten and swigMethodTypesn.
  /// </summary>
  public delegate int SwigDelegateHTK_Texture_Definitions_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Texture_Definitions_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Texture_Definitions_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Texture_Definitions_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Texture_Definitions_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Texture_Definitions_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Texture_Definitions_6();
  public delegate bool SwigDelegateHTK_Texture_Definitions_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Texture_Definitions_8(System.IntPtr tk);

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private SwigDelegateHTK_Texture_Definitions_0 swigDelegate0;
  private SwigDelegateHTK_Texture_Definitions_1 swigDelegate1;
  private SwigDelegateHTK_Texture_Definitions_2 swigDelegate2;
  private SwigDelegateHTK_Texture_Definitions_3 swigDelegate3;
  private SwigDelegateHTK_Texture_Definitions_4 swigDelegate4;
  private SwigDelegateHTK_Texture_Definitions_5 swigDelegate5;
  private SwigDelegateHTK_Texture_Definitions_6 swigDelegate6;
  private SwigDelegateHTK_Texture_Definitions_7 swigDelegate7;
  private SwigDelegateHTK_Texture_Definitions_8 swigDelegate8;
  /// <summary>
  /// Parameter lists for the override checks, indexed like the delegates. swigMethodTypes6 is empty
  /// for Reset, and swigMethodTypes7 names Recorded_Instance where the callback receives a pointer.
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
