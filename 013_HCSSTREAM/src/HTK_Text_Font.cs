/// <summary>
/// Wraps a native object reached through HCSSTREAMPINVOKE and lets managed subclasses override its
/// virtual methods. Managed calls to Execute, Interpret and Interpret_special go down to native
/// code. Native code calls back up through delegates that SwigDirectorConnect registers only for
/// methods the runtime type overrides. Both directions rely on SwigDerivedClassHasMethod, a
/// reflection check. swigCMemOwn tracks ownership: the parameterless constructor owns the native
/// object, Dispose deletes it only when owned, and swigRelease hands it off.
/// </summary>
public class HTK_Text_Font : TK_Text_Font {
  /// <summary>
  /// The base class receives the pointer converted by HTK_Text_Font_SWIGUpcast, while swigCPtr
  /// keeps the unconverted one for this class's own native calls.
  /// </summary>
  public HTK_Text_Font(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Text_Font_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Text_Font obj) {
    // Null maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. Clearing swigCMemOwn before Dispose makes Dispose zero the
  /// handle without deleting, and the saved handle is returned. Throws if this wrapper does not own
  /// the object.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Text_Font obj) {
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
  /// Locked so concurrent Dispose calls cannot both delete. Deletes only when owned, then zeroes
  /// swigCPtr so a second Dispose skips the delete; base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Text_Font(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When the runtime type overrides Execute, this body is reached through base.Execute from the
    // override, so the SwigExplicit entry point is used; otherwise the plain one is called. The
    // native int is cast back to TK_Status.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Text_Font_ExecuteSwigExplicitHTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Text_Font_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception recorded as pending during the native call, such as one thrown by an override
    // called back from native code, is rethrown here.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Checked against the three-parameter signature in swigMethodTypes3, so overriding only the
    // two-parameter Interpret does not change this routing.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Text_Font_InterpretSwigExplicitHTK_Text_Font__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Text_Font_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Text_Font_InterpretSwigExplicitHTK_Text_Font__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Text_Font_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Text_Font_Interpret_specialSwigExplicitHTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Text_Font_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDirectorConnect must follow the chained constructor, because it hands swigCPtr to native
  /// code and that field is set there.
  /// </summary>
  public HTK_Text_Font() : this(HCSSTREAMPINVOKE.new_HTK_Text_Font(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each of the nine callbacks gets a delegate only if the runtime type overrides the matching
  /// method; the rest stay null. For a plain HTK_Text_Font all nine stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Text_Font_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Text_Font_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Text_Font_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Text_Font_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Text_Font_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Text_Font_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Text_Font_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Text_Font_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Text_Font_8(SwigDirectorMethodNeedsContext);
    // The delegates are held in fields so they stay reachable while native code can still call
    // them.
    HCSSTREAMPINVOKE.HTK_Text_Font_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// True only for a method with this name and exactly these parameter types that is virtual,
  /// declared in a strict subclass of HTK_Text_Font, and overriding a method declared elsewhere.
  /// IsSubclassOf is false for HTK_Text_Font itself, so its own declarations never count.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // NonPublic is included so protected overrides are found too.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // Overloads are separated by parameter count, then by exact type equality; a parameter of a
      // derived type does not match.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Text_Font)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(System.IntPtr tk) {
    // Native callbacks wrap the raw toolkit pointer with cMemoryOwn false, so the temporary
    // wrapper does not own that toolkit. They return the TK_Status as an int.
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
    // A zero instance pointer reaches Match_Instance as null rather than as a wrapper around a
    // null pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Raw pointers and int results replace wrapper types here. Index n pairs with swigDelegaten,
  /// swigMethodTypesn and the nth check in SwigDirectorConnect.
  /// </summary>
  public delegate int SwigDelegateHTK_Text_Font_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Text_Font_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Text_Font_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Text_Font_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Text_Font_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Text_Font_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Text_Font_6();
  public delegate bool SwigDelegateHTK_Text_Font_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Text_Font_8(System.IntPtr tk);

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private SwigDelegateHTK_Text_Font_0 swigDelegate0;
  private SwigDelegateHTK_Text_Font_1 swigDelegate1;
  private SwigDelegateHTK_Text_Font_2 swigDelegate2;
  private SwigDelegateHTK_Text_Font_3 swigDelegate3;
  private SwigDelegateHTK_Text_Font_4 swigDelegate4;
  private SwigDelegateHTK_Text_Font_5 swigDelegate5;
  private SwigDelegateHTK_Text_Font_6 swigDelegate6;
  private SwigDelegateHTK_Text_Font_7 swigDelegate7;
  private SwigDelegateHTK_Text_Font_8 swigDelegate8;
  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod; swigMethodTypes6 is empty because Reset is
  /// called with no arguments.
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
