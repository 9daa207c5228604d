/// <summary>
/// Wraps a native close-segment handler so that .NET code can allocate, hold, hand over and free
/// it, and lets a .NET subclass override nine of its virtual methods. Construction through the
/// parameterless constructor creates an owned native object and then registers delegates for just
/// the methods a subclass overrides, as found by reflection. Native callbacks enter through the
/// SwigDirectorMethod wrappers and call the .NET virtual method. Calls from .NET into Execute,
/// Interpret and Interpret_special run an explicit or a virtual native call, chosen by the same
/// reflection test, and then rethrow any pending native error.
/// </summary>
public class HTK_Close_Segment : TK_Close_Segment {
  /// <summary>
  /// Shadows the base field with the pointer as this type; the base keeps the upcast form it got in
  /// the constructor.
  /// </summary>
  private new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate stays null unless its method is overridden. The field reference keeps a
  /// registered delegate from being collected while native code may still call it.
  /// </summary>
  SwigDelegateHTK_Close_Segment_0 swigDelegate0;
  SwigDelegateHTK_Close_Segment_1 swigDelegate1;
  SwigDelegateHTK_Close_Segment_2 swigDelegate2;
  SwigDelegateHTK_Close_Segment_3 swigDelegate3;
  SwigDelegateHTK_Close_Segment_4 swigDelegate4;
  SwigDelegateHTK_Close_Segment_5 swigDelegate5;
  SwigDelegateHTK_Close_Segment_6 swigDelegate6;
  SwigDelegateHTK_Close_Segment_7 swigDelegate7;
  SwigDelegateHTK_Close_Segment_8 swigDelegate8;
  /// <summary>
  /// The base receives the pointer upcast to its own type, while this class keeps the original.
  /// With cMemoryOwn false, Dispose leaves the native object alone.
  /// </summary>
  public HTK_Close_Segment(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Close_Segment_SWIGUpcast(cPtr), cMemoryOwn) {
    // Tying the handle to this keeps the wrapper alive until a native call using the handle has
    // returned.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so a null wrapper can be passed to native calls as a
  /// null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Close_Segment obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Close_Segment obj) {
    if (obj != null) {
      // A wrapper that does not own its native object has nothing to give away, so release is
      // refused.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means Dispose only zeroes the handle, and the pointer returned
      // below stays live for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper stops concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Close_Segment(swigCPtr);
        }
        // The handle is zeroed in both the owned and the borrowed case, so a repeated Dispose does
        // nothing here.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Base cleanup runs inside the same lock, after this class's handle is already zero.
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // With a subclass override present, this method only runs as base.Execute, so the explicit
    // native call is taken. A virtual native call would dispatch back into the override and loop.
    // Without an override, the normal virtual call runs.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Close_Segment_ExecuteSwigExplicitHTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Close_Segment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native failure is recorded during the call and surfaces here as a .NET exception, so ret
    // is never returned in that case.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Close_Segment_InterpretSwigExplicitHTK_Close_Segment__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Checks only the two-argument signature, so this path is independent of any override of the
    // three-argument Interpret.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Close_Segment_InterpretSwigExplicitHTK_Close_Segment__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The string is marshalled to native code in both branches; only the choice of native entry
    // point depends on an override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret_specialSwigExplicitHTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Close_Segment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this constructor connects the director. Objects built around an existing pointer keep
  /// native behaviour for every method.
  /// </summary>
  public HTK_Close_Segment() : this(HCSSTREAMPINVOKE.new_HTK_Close_Segment(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only when the reflection test finds an override; otherwise the field
    // stays null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Close_Segment_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Close_Segment_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Close_Segment_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Close_Segment_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Close_Segment_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Close_Segment_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Close_Segment_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Close_Segment_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Close_Segment_8(SwigDirectorMethodNeedsContext);
    // The delegates are passed in their fixed slot order, and null slots mark methods with no .NET
    // override.
    HCSSTREAMPINVOKE.HTK_Close_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every instance method of the runtime type. It returns true for a virtual method with the
  /// given name and exact parameter types that a strict subclass of HTK_Close_Segment declares as
  /// an override. For example, with Seg : HTK_Close_Segment overriding Reset(), the name matches,
  /// the zero-length lists agree, and the declaring type Seg differs from that of the base
  /// definition, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Name and parameter-count checks are cheap filters applied before the per-parameter type
      // comparison.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Stops at the first differing parameter type; the match must be exact, not assignable.
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // Methods declared in HTK_Close_Segment itself fail the strict subclass test. A method
      // hidden with new fails the last test, because it is its own base definition.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Close_Segment)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(nint tk) {
    // Wraps the native toolkit without ownership, so collecting that wrapper never deletes the
    // toolkit. The status is handed back as an int.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(nint tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(nint tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(nint tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(nint tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(nint tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(nint tk, nint instance) {
    // A zero instance pointer becomes null for the override, not a wrapper holding a zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(nint tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each parameter list pairs by number with a delegate and is the exact signature the reflection
  /// test looks for.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty list: Reset is detected only when overridden with no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// These delegate types give the native side its callback signatures, with pointers as nint and
  /// statuses as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Close_Segment_0(nint tk);
  public delegate int SwigDelegateHTK_Close_Segment_1(nint tk);
  public delegate int SwigDelegateHTK_Close_Segment_2(nint tk);
  public delegate int SwigDelegateHTK_Close_Segment_3(nint tk, long key, int variant);
  public delegate int SwigDelegateHTK_Close_Segment_4(nint tk, long key);
  public delegate int SwigDelegateHTK_Close_Segment_5(nint tk, long key, string special);
  public delegate void SwigDelegateHTK_Close_Segment_6();
  public delegate bool SwigDelegateHTK_Close_Segment_7(nint tk, nint instance);
  public delegate bool SwigDelegateHTK_Close_Segment_8(nint tk);
}
