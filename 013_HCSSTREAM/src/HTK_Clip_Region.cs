/// <summary>
/// Wraps a native clip-region handler so that .NET code can create, own and release it, and lets a
/// .NET subclass override its Read, Write, Execute, Interpret, Interpret_special, Reset,
/// Match_Instance and NeedsContext methods. The parameterless constructor allocates the native
/// object. SwigDirectorConnect then uses reflection to find which of those methods a subclass
/// overrides, and gives the native side one delegate per override. Native calls return through the
/// SwigDirectorMethod wrappers, which wrap raw pointers in non-owning objects and call the virtual
/// .NET method. The public overrides choose between an explicit and a virtual native call,
/// depending on whether a subclass overrides the method, and rethrow native errors afterwards.
/// </summary>
public class HTK_Clip_Region : TK_Clip_Region {
  /// <summary>
  /// Hides the base field. This one holds the pointer as this type, while the base keeps the upcast
  /// pointer it was given in the constructor.
  /// </summary>
  private new System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate stays null unless the matching method is overridden. Keeping them in fields
  /// holds them alive for as long as the native object may call through them.
  /// </summary>
  SwigDelegateHTK_Clip_Region_0 swigDelegate0;
  SwigDelegateHTK_Clip_Region_1 swigDelegate1;
  SwigDelegateHTK_Clip_Region_2 swigDelegate2;
  SwigDelegateHTK_Clip_Region_3 swigDelegate3;
  SwigDelegateHTK_Clip_Region_4 swigDelegate4;
  SwigDelegateHTK_Clip_Region_5 swigDelegate5;
  SwigDelegateHTK_Clip_Region_6 swigDelegate6;
  SwigDelegateHTK_Clip_Region_7 swigDelegate7;
  SwigDelegateHTK_Clip_Region_8 swigDelegate8;
  /// <summary>
  /// The pointer is upcast before it reaches the base, so the base and this class each hold the
  /// pointer form their own native calls use. If cMemoryOwn is false, Dispose never deletes the
  /// native object.
  /// </summary>
  public HTK_Clip_Region(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Clip_Region_SWIGUpcast(cPtr), cMemoryOwn) {
    // Passing this into the HandleRef keeps the wrapper from being collected while a native call
    // that uses the handle is still running.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into a native call.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Clip_Region obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Clip_Region obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose runs. Dispose then clears the handle without deleting
      // the native object, so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing ownership set and deleting the native object
    // twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Clip_Region(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native delete, whether or not this
        // wrapper owned the object.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, this body is reached through base.Execute. The explicit
    // native call then runs the native implementation directly, because the virtual call would
    // route back into the override and recurse. The reflection check scans the type's methods on
    // every call.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Clip_Region_ExecuteSwigExplicitHTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Clip_Region_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Errors raised natively during the call are stored there and are rethrown here as .NET
    // exceptions.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Uses the same choice as Execute. swigMethodTypes3 matches only the three-argument overload,
    // so overriding the two-argument Interpret does not change this path.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Clip_Region_InterpretSwigExplicitHTK_Clip_Region__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Clip_Region_InterpretSwigExplicitHTK_Clip_Region__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret_specialSwigExplicitHTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Clip_Region_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The director is connected only here. A wrapper built from an existing pointer therefore never
  /// forwards native calls to .NET overrides.
  /// </summary>
  public HTK_Clip_Region() : this(HCSSTREAMPINVOKE.new_HTK_Clip_Region(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Clip_Region_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Clip_Region_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Clip_Region_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Clip_Region_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Clip_Region_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Clip_Region_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Clip_Region_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Clip_Region_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Clip_Region_8(SwigDirectorMethodNeedsContext);
    // All nine delegates are passed in a fixed order. A null entry marks a method that has no .NET
    // override.
    HCSSTREAMPINVOKE.HTK_Clip_Region_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method with this exact name and parameter types that is
  /// declared in a strict subclass of HTK_Clip_Region and overrides an earlier declaration. For
  /// example, take MyClip : HTK_Clip_Region overriding Execute(BStreamFileToolkit): the method's
  /// declaring type MyClip differs from the declaring type of its base definition, so the result is
  /// true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // A method declared with new rather than override is its own base definition, so it fails
      // the last test. On a plain HTK_Clip_Region every candidate fails the subclass test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Clip_Region)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(nint tk) {
    // The native toolkit pointer is wrapped without ownership, so this short-lived wrapper never
    // deletes the toolkit. The status enum goes back to native code as an int.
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
    // A zero instance pointer reaches the override as null rather than as a wrapper around a zero
    // handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(nint tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These parameter lists are used to detect overrides. Each array index matches the delegate
  /// field and delegate type with the same number.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so only an override with an empty parameter list is detected.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Native callback signatures: pointers arrive as nint, and statuses are returned as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Clip_Region_0(nint tk);
  public delegate int SwigDelegateHTK_Clip_Region_1(nint tk);
  public delegate int SwigDelegateHTK_Clip_Region_2(nint tk);
  public delegate int SwigDelegateHTK_Clip_Region_3(nint tk, long key, int variant);
  public delegate int SwigDelegateHTK_Clip_Region_4(nint tk, long key);
  public delegate int SwigDelegateHTK_Clip_Region_5(nint tk, long key, string special);
  public delegate void SwigDelegateHTK_Clip_Region_6();
  public delegate bool SwigDelegateHTK_Clip_Region_7(nint tk, nint instance);
  public delegate bool SwigDelegateHTK_Clip_Region_8(nint tk);
}
