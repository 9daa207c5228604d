/// <summary>
/// Wraps a native color-map opcode handler deriving from TK_Color_Map and routes native virtual
/// calls back into managed overrides. The default constructor creates and owns the native object,
/// then registers a delegate for each of nine virtual methods that a managed subclass overrides,
/// leaving the other slots null. Execute, both Interpret overloads and Interpret_special choose a
/// native entry point by reflection and rethrow any pending native exception. Read and Write are
/// not overridden here, yet their callbacks are still registered when a subclass overrides them.
/// Dispose and swigRelease use swigCMemOwn to decide whether the native object is deleted.
/// </summary>
public class HTK_Color_Map : TK_Color_Map {
  /// <summary>
  /// Original pointer to the native color-map object, while the base class holds the upcast one.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Nine delegate fields, indexed 0 to 8. A field stays null when no override exists. Storing the
  /// delegate here keeps it from being garbage collected while the wrapper lives.
  /// </summary>
  private SwigDelegateHTK_Color_Map_0 swigDelegate0;
  private SwigDelegateHTK_Color_Map_1 swigDelegate1;
  private SwigDelegateHTK_Color_Map_2 swigDelegate2;
  private SwigDelegateHTK_Color_Map_3 swigDelegate3;
  private SwigDelegateHTK_Color_Map_4 swigDelegate4;
  private SwigDelegateHTK_Color_Map_5 swigDelegate5;
  private SwigDelegateHTK_Color_Map_6 swigDelegate6;
  private SwigDelegateHTK_Color_Map_7 swigDelegate7;
  private SwigDelegateHTK_Color_Map_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks. The cMemoryOwn flag decides
  /// whether Dispose deletes the native object.
  /// </summary>
  public HTK_Color_Map(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Color_Map_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls can receive an absent map.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Color_Map obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. It throws unless the wrapper owns the object, and clears the flag before
  /// Dispose so only the handle is zeroed. It returns the saved handle, and a null argument gives a
  /// zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Color_Map obj) {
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
  /// The lock stops two disposals from both deleting. Only the first call with a nonzero, owned
  /// handle reaches delete_HTK_Color_Map, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Color_Map(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a subclass overrides Execute, the explicit entry point is called; otherwise the plain one
  /// is called. The reflection scan repeats on every call, and a pending native exception is thrown
  /// before the status is returned.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Color_Map_ExecuteSwigExplicitHTK_Color_Map(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_Map_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes3, so only an override taking (BStreamFileToolkit, long, int) selects the
  /// explicit entry point here.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Color_Map_InterpretSwigExplicitHTK_Color_Map__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Color_Map_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Color_Map_InterpretSwigExplicitHTK_Color_Map__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Color_Map_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Color_Map_Interpret_specialSwigExplicitHTK_Color_Map(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Color_Map_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor sets swigCPtr and ownership first, so SwigDirectorConnect already has
  /// a valid handle to pass to the connect call.
  /// </summary>
  public HTK_Color_Map() : this(HCSSTREAMPINVOKE.new_HTK_Color_Map(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The connect call takes the delegates by position, so the field, delegate type and
  /// swigMethodTypes index must agree for each of the nine methods.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Color_Map_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Color_Map_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Color_Map_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Color_Map_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Color_Map_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Color_Map_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Color_Map_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Color_Map_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Color_Map_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Color_Map_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for an exact name and
  /// parameter match. A match counts only when it is virtual, declared in a subclass of
  /// HTK_Color_Map, and not its own base definition. A method declared on this class therefore
  /// gives false, and so does a new virtual slot introduced in a subclass.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Color_Map)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each native callback builds a fresh toolkit wrapper. Because this class does not override
  /// Read, the call reaches whatever TK_Color_Map or a subclass provides.
  /// </summary>
  private int SwigDirectorMethodRead(System.IntPtr tk) {
    return (int) Read(new BStreamFileToolkit(tk, false));
}

  private int SwigDirectorMethodWrite(System.IntPtr tk) {
    return (int) Write(new BStreamFileToolkit(tk, false));
}

  private int SwigDirectorMethodExecute(System.IntPtr tk) {
    return (int) Execute(new BStreamFileToolkit(tk, false));
}

  private int SwigDirectorMethodInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int) Interpret(new BStreamFileToolkit(tk, false), key, variant);
}

  private int SwigDirectorMethodInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int) Interpret(new BStreamFileToolkit(tk, false), key);
}

  private int SwigDirectorMethodInterpret_special(System.IntPtr tk, long key, string special) {
    return (int) Interpret_special(new BStreamFileToolkit(tk, false), key, special);
}

  private void SwigDirectorMethodReset() {
    Reset();
}

  /// <summary>
  /// A zero instance pointer is passed on as null.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
}

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
}

  /// <summary>
  /// Index 4 lists (BStreamFileToolkit, long), which keeps the two-argument Interpret overload
  /// distinct from the three-argument one at index 3.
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

  /// <summary>
  /// Signatures seen by native code use pointers in place of wrapper objects and int in place of
  /// TK_Status. The two predicate callbacks keep bool.
  /// </summary>
  public delegate int SwigDelegateHTK_Color_Map_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Color_Map_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Color_Map_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Color_Map_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Color_Map_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Color_Map_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Color_Map_6();
  public delegate bool SwigDelegateHTK_Color_Map_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Color_Map_8(System.IntPtr tk);
}
