/// <summary>
/// Wraps a native custom shader definition object for managed code so that managed subclasses can
/// override its virtual handlers. The parameterless constructor creates and owns a native object,
/// then SwigDirectorConnect finds the overridden methods of the runtime type and registers
/// callbacks for them with the native side. Native calls come back through the SwigDirectorMethod
/// handlers, which wrap raw pointers and forward them to the virtual methods. Dispose frees the
/// native object only while swigCMemOwn is set, and swigRelease hands that ownership to a caller.
/// </summary>
public class HTK_Custom_Shader_Definition : TK_Custom_Shader_Definition {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These callback fields keep each delegate passed to director_connect referenced for as long as
  /// this object lives. A field stays null when its method is not overridden, and null is what the
  /// native side receives for it.
  /// </summary>
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_0 swigDelegate0;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_1 swigDelegate1;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_2 swigDelegate2;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_3 swigDelegate3;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_4 swigDelegate4;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_5 swigDelegate5;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_6 swigDelegate6;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_7 swigDelegate7;
  HTK_Custom_Shader_Definition.SwigDelegateHTK_Custom_Shader_Definition_8 swigDelegate8;

  /// <summary>
  /// The base class gets the upcast pointer while swigCPtr keeps cPtr as given, so each layer
  /// addresses the object as its own type.
  /// </summary>
  public HTK_Custom_Shader_Definition(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Custom_Shader_Definition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Custom_Shader_Definition obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller. The flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting the native object. The returned handle is captured before that
  /// happens. A wrapper that does not own its memory throws, and null yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Custom_Shader_Definition obj) {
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
  /// The instance lock stops two threads from both passing the owned check. The native delete
  /// happens at most once because the flag and the handle are both reset, yet base.Dispose runs on
  /// each call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Custom_Shader_Definition(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Connecting happens in the body, after the chained constructor has set swigCPtr, which
  /// director_connect needs.
  /// </summary>
  public HTK_Custom_Shader_Definition() : this(HCSSTREAMPINVOKE.new_HTK_Custom_Shader_Definition(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each call reflects over the runtime type. If a subclass overrides Execute, the SwigExplicit
  /// native entry is used, and otherwise the plain one. A pending exception raised during the
  /// native call is rethrown instead of returning the status.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Definition_ExecuteSwigExplicitHTK_Custom_Shader_Definition(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Definition_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test and pending-exception rethrow as Execute, keyed on the signature
  /// in swigMethodTypes5.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Definition_Interpret_specialSwigExplicitHTK_Custom_Shader_Definition(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Definition_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nine independent checks run here. The Interpret ones still apply because a subclass may
  /// override the inherited overloads, and swigMethodTypes3 and swigMethodTypes4 keep those two
  /// overloads apart.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Custom_Shader_Definition_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Custom_Shader_Definition_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Custom_Shader_Definition_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Custom_Shader_Definition_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Custom_Shader_Definition_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Custom_Shader_Definition_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Custom_Shader_Definition_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Custom_Shader_Definition_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Custom_Shader_Definition_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Custom_Shader_Definition_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// A match needs the same name, the exact parameter types in order, a virtual method, a declaring
  /// type that is a strict subclass of HTK_Custom_Shader_Definition, and a declaring type that
  /// differs from that of its base definition. For example, on a subclass overriding
  /// Execute(BStreamFileToolkit), DeclaringType is the subclass and the base definition's declaring
  /// type is an ancestor, so the result is true. On a plain instance it is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Custom_Shader_Definition)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each callback builds a fresh BStreamFileToolkit around the raw pointer with false as its
  /// second argument, and converts the returned TK_Status to int.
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

  /// <summary>
  /// A zero instance pointer reaches Match_Instance as null.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Numbered to match the callback fields, the swigMethodTypes arrays and the director_connect
  /// argument order.
  /// </summary>
  public delegate int SwigDelegateHTK_Custom_Shader_Definition_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_Definition_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_Definition_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_Definition_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Custom_Shader_Definition_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Custom_Shader_Definition_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Custom_Shader_Definition_6();
  public delegate bool SwigDelegateHTK_Custom_Shader_Definition_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Custom_Shader_Definition_8(System.IntPtr tk);

  /// <summary>
  /// These parameter lists identify overloads for the reflection test. The empty array stands for
  /// Reset, which takes no arguments.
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
