/// <summary>
/// Exposes a native custom shader object to managed code and lets managed subclasses override its
/// virtual handlers. The parameterless constructor creates and owns a native object, then
/// SwigDirectorConnect uses reflection to find which of nine virtual methods the runtime type
/// overrides and registers a delegate for each of them with the native side. Native callbacks enter
/// through the SwigDirectorMethod handlers, which wrap raw pointers and forward them to those
/// methods. Dispose deletes the native object only while it is owned, and swigRelease transfers
/// that ownership away.
/// </summary>
public class HTK_Custom_Shader : TK_Custom_Shader {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each field keeps its callback delegate referenced while this object lives. The field is null,
  /// and is passed to native as null, when the matching method is not overridden. The index matches
  /// the swigMethodTypes array and the director_connect argument position.
  /// </summary>
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_0 swigDelegate0;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_1 swigDelegate1;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_2 swigDelegate2;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_3 swigDelegate3;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_4 swigDelegate4;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_5 swigDelegate5;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_6 swigDelegate6;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_7 swigDelegate7;
  HTK_Custom_Shader.SwigDelegateHTK_Custom_Shader_8 swigDelegate8;

  /// <summary>
  /// The base constructor receives the pointer after HTK_Custom_Shader_SWIGUpcast, while swigCPtr
  /// keeps cPtr unchanged, so each layer holds the address for its own type.
  /// </summary>
  public HTK_Custom_Shader(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Custom_Shader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than a null reference exception.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Custom_Shader obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the native memory. The flag is cleared before Dispose,
  /// so Dispose zeroes the handle without deleting the object, and the handle captured beforehand
  /// is returned to the new owner.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Custom_Shader obj) {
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
  /// The lock on the instance keeps concurrent disposal from deleting twice. Zeroing the handle
  /// makes later calls skip the native delete, but base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Custom_Shader(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The director is connected only after the chained constructor has stored swigCPtr, because the
  /// connect call passes it to native.
  /// </summary>
  public HTK_Custom_Shader() : this(HCSSTREAMPINVOKE.new_HTK_Custom_Shader(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The override test reflects over all instance methods on every call. When a subclass overrides
  /// Execute, the SwigExplicit entry is called, and otherwise the plain one. An exception recorded
  /// during the native call is rethrown here in place of the status.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_ExecuteSwigExplicitHTK_Custom_Shader(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as Execute. The three-parameter signature in swigMethodTypes3 keeps
  /// this overload separate from the two-parameter one below.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_InterpretSwigExplicitHTK_Custom_Shader__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_InterpretSwigExplicitHTK_Custom_Shader__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Interpret_specialSwigExplicitHTK_Custom_Shader(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, a subclass overriding only Execute gets swigDelegate2 set, and the other eight
  /// reach native as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Custom_Shader_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Custom_Shader_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Custom_Shader_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Custom_Shader_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Custom_Shader_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Custom_Shader_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Custom_Shader_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Custom_Shader_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Custom_Shader_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Custom_Shader_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// A method counts only if it is virtual, declared on a strict subclass of HTK_Custom_Shader, and
  /// declared on a different type than its base definition. A plain HTK_Custom_Shader therefore
  /// yields false, since IsSubclassOf excludes the type itself, and a new virtual method yields
  /// false because it is its own base definition.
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
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Custom_Shader)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Builds a new BStreamFileToolkit around the raw pointer on each callback, passing false as its
  /// second argument, and returns the status as int.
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
  /// A zero instance pointer becomes null, so overrides must accept a null Recorded_Instance.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  public delegate int SwigDelegateHTK_Custom_Shader_0(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_1(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_2(System.IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Custom_Shader_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Custom_Shader_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Custom_Shader_6();
  public delegate bool SwigDelegateHTK_Custom_Shader_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateHTK_Custom_Shader_8(System.IntPtr tk);

  /// <summary>
  /// Each array is matched exactly and in order against parameter types. Arrays 3 and 4 separate
  /// the Interpret overloads, and array 6 is empty for Reset.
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
