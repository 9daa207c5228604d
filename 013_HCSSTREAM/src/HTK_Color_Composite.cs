/// <summary>
/// Wraps a native color-composite opcode handler in a managed object so that managed subclasses can
/// override its virtual methods. The default constructor creates and owns the native object. It
/// then uses reflection to find which of nine virtual methods a subclass overrides, builds a
/// delegate for each match and passes all nine delegate slots to the native connect call. Public
/// calls such as Read or Interpret choose between two native entry points depending on whether an
/// override exists, then rethrow any exception the native call left pending. Dispose and
/// swigRelease share the swigCMemOwn flag and the swigCPtr handle to decide whether the native
/// object is deleted.
/// </summary>
public class HTK_Color_Composite : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base class receives the upcast
  /// pointer instead. Dispose sets it to a zero handle, after which getCPtr returns zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// First of nine delegate slots. Each swigDelegateN stays null unless the matching override is
  /// found. Holding the delegate in a field keeps it reachable for as long as this wrapper lives,
  /// because a delegate referenced only from native code could be collected.
  /// </summary>
  private SwigDelegateHTK_Color_Composite_0 swigDelegate0;
  private SwigDelegateHTK_Color_Composite_1 swigDelegate1;
  private SwigDelegateHTK_Color_Composite_2 swigDelegate2;
  private SwigDelegateHTK_Color_Composite_3 swigDelegate3;
  private SwigDelegateHTK_Color_Composite_4 swigDelegate4;
  private SwigDelegateHTK_Color_Composite_5 swigDelegate5;
  private SwigDelegateHTK_Color_Composite_6 swigDelegate6;
  private SwigDelegateHTK_Color_Composite_7 swigDelegate7;
  private SwigDelegateHTK_Color_Composite_8 swigDelegate8;

  /// <summary>
  /// The base constructor gets the pointer converted by the upcast call, while swigCPtr keeps the
  /// original. A HandleRef built with this keeps the wrapper alive until each native call using it
  /// returns.
  /// </summary>
  public HTK_Color_Composite(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Color_Composite_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass a missing handler to native calls without
  /// their own check.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Color_Composite obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own the
  /// object, and clears the flag first so that Dispose only zeroes the handle instead of deleting
  /// the object. It returns the handle saved beforehand, and the wrapper is unusable afterwards.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Color_Composite obj) {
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
  /// Runs under a lock on this wrapper. The handle check makes a second call skip the native
  /// delete, and only an owning wrapper deletes. The base class is disposed in every case,
  /// including when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Color_Composite(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object owned by this wrapper. SwigDirectorConnect runs after the chained
  /// constructor, so swigCPtr is already set when it is passed to the connect call. The
  /// pointer-taking constructor never connects delegates.
  /// </summary>
  public HTK_Color_Composite() : this(HCSSTREAMPINVOKE.new_HTK_Color_Composite(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Reflection runs on every call. When a subclass overrides Read, the explicit entry point is
  /// used; otherwise the plain one is used. A native error left pending is rethrown here as a
  /// managed exception before the status is returned.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.HTK_Color_Composite_ReadSwigExplicitHTK_Color_Composite(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_Composite_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.HTK_Color_Composite_WriteSwigExplicitHTK_Color_Composite(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_Composite_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Color_Composite_ExecuteSwigExplicitHTK_Color_Composite(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_Composite_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload is matched against swigMethodTypes3 and the two-argument one against
  /// swigMethodTypes4, so overriding one Interpret overload does not change how the other
  /// dispatches.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Color_Composite_InterpretSwigExplicitHTK_Color_Composite__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Color_Composite_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Color_Composite_InterpretSwigExplicitHTK_Color_Composite__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Color_Composite_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Color_Composite_Interpret_specialSwigExplicitHTK_Color_Composite(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Color_Composite_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Names are checked in the fixed order 0 to 8, and the connect call takes the delegates in that
  /// same order. The field, delegate type and swigMethodTypes index must therefore stay aligned.
  /// Reset, Match_Instance and NeedsContext get callbacks here although this class does not
  /// override them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Color_Composite_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Color_Composite_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Color_Composite_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Color_Composite_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Color_Composite_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Color_Composite_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Color_Composite_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Color_Composite_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Color_Composite_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Color_Composite_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method with this name and exactly these parameter types that
  /// is declared in a subclass and overrides an inherited slot. For a subclass Foo overriding Read,
  /// DeclaringType is Foo and the base definition lies higher up, so the result is true. A plain
  /// instance of this class fails the subclass test, and a new virtual Read in Foo is its own base
  /// definition, so both give false.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Color_Composite)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each callback wraps the raw toolkit pointer in a new BStreamFileToolkit object and casts the
  /// returned status to int.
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
  /// A zero instance pointer becomes null instead of a wrapper around a zero handle.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
}

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
}

  /// <summary>
  /// One parameter list per delegate index, compared by exact type. These lists are what tell the
  /// same-named Interpret overloads apart. The empty array at index 6 matches the parameterless
  /// Reset.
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
  /// Native-facing signatures use IntPtr in place of wrapper arguments and int in place of
  /// TK_Status.
  /// </summary>
  public delegate int SwigDelegateHTK_Color_Composite_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Color_Composite_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Color_Composite_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Color_Composite_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Color_Composite_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Color_Composite_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Color_Composite_6();
  public delegate bool SwigDelegateHTK_Color_Composite_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Color_Composite_8(System.IntPtr tk);
}
