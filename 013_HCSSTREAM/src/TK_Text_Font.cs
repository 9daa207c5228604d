/// <summary>
/// Wraps a native text-font opcode handler that is reached through a handle, and forwards each
/// property getter and setter to a matching native entry point in HCSSTREAMPINVOKE. The value-based
/// constructor adopts an existing native object, and its ownership flag decides whether Dispose
/// deletes that object; swigRelease passes ownership to the caller. The parameterless constructor
/// also uses reflection to find which virtual handler methods a C# subclass overrides, and
/// registers a delegate for each one with the native object so native calls come back into those
/// overrides. Read, Write and Reset run the same reflection check on each call to pick which native
/// variant to call.
/// </summary>
public class TK_Text_Font : BBaseOpcodeHandler {
  /// <summary>
  /// Holds the native pointer together with this wrapper. Dispose sets it to a zero handle, so any
  /// later call passes a null pointer to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields keep the callbacks handed to native code reachable for as long as this
  /// wrapper lives. A delegate that is only referenced from native code can be garbage collected
  /// while its function pointer is still in use. Each field stays null unless SwigDirectorConnect
  /// finds a matching override.
  /// </summary>
  private SwigDelegateTK_Text_Font_0 swigDelegate0;
  private SwigDelegateTK_Text_Font_1 swigDelegate1;
  private SwigDelegateTK_Text_Font_2 swigDelegate2;
  private SwigDelegateTK_Text_Font_3 swigDelegate3;
  private SwigDelegateTK_Text_Font_4 swigDelegate4;
  private SwigDelegateTK_Text_Font_5 swigDelegate5;
  private SwigDelegateTK_Text_Font_6 swigDelegate6;
  private SwigDelegateTK_Text_Font_7 swigDelegate7;
  private SwigDelegateTK_Text_Font_8 swigDelegate8;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// raw pointer. cMemoryOwn true means Dispose will delete the native object. This constructor
  /// never calls SwigDirectorConnect, so overrides on a wrapper built from an existing pointer get
  /// no callbacks.
  /// </summary>
  public TK_Text_Font(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Text_Font_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing on a null dereference here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Text_Font obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the caller the native pointer and the duty to free it. The wrapper is disposed and can't
  /// be used afterwards. A null argument yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_Text_Font obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field, so the returned value still points
      // at the live native object.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below skip the native delete, so the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Safe to call twice: after the first call the handle is zero, so only base.Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // The flag is cleared before the native delete, so a repeated or concurrent path can't
        // delete the same object twice. Non-owning wrappers only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Text_Font(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native object, then connects director callbacks. The connect step must
  /// follow the chained constructor, because it passes swigCPtr, which that constructor sets.
  /// </summary>
  public TK_Text_Font() : this(HCSSTREAMPINVOKE.new_TK_Text_Font(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides Read, the explicit native variant is called, so that a base.Read
  /// call from the override reaches the native code directly rather than being routed back through
  /// the callback into the override.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Text_Font_ReadSwigExplicitTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Text_Font_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A managed exception raised while native code was running is held as pending and rethrown
    // here, after the native call has returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Text_Font_WriteSwigExplicitTK_Text_Font(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Text_Font_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and has no override check, so it always calls the native ASCII reader directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Text_Font_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Text_Font_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native variant with the same override test as Read. Unlike Read and Write, it does
  /// not check for a pending exception afterwards.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Text_Font_ResetSwigExplicitTK_Text_Font(swigCPtr); else HCSSTREAMPINVOKE.TK_Text_Font_Reset(swigCPtr);
  }

  public void SetMask(int m) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetMask(swigCPtr, m);
  }

  public int GetMask() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetMask(swigCPtr);
    return ret;
  }

  public void SetValue(int v) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetValue(swigCPtr, v);
  }

  public int GetValue() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled to the native setter. The int overload below goes to a separate
  /// native overload that takes a length.
  /// </summary>
  public void SetNames(string names) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetNames__SWIG_0(swigCPtr, names);
  }

  public void SetNames(int length) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetNames__SWIG_1(swigCPtr, length);
  }

  public string GetNames() {
    return HCSSTREAMPINVOKE.TK_Text_Font_GetNames__SWIG_0(swigCPtr);
  }

  public void SetShape(string shape) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetShape__SWIG_0(swigCPtr, shape);
  }

  public void SetShape(int length) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetShape__SWIG_1(swigCPtr, length);
  }

  public string GetShape() {
    return HCSSTREAMPINVOKE.TK_Text_Font_GetShape__SWIG_0(swigCPtr);
  }

  public void SetStyle(string shape) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetStyle__SWIG_0(swigCPtr, shape);
  }

  public void SetStyle(int length) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetStyle__SWIG_1(swigCPtr, length);
  }

  public string GetStyle() {
    return HCSSTREAMPINVOKE.TK_Text_Font_GetStyle__SWIG_0(swigCPtr);
  }

  public void SetSize(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetSize(swigCPtr, s);
  }

  public float GetSize() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetSize(swigCPtr);
    return ret;
  }

  public void SetSizeUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetSizeUnits(swigCPtr, u);
  }

  public int GetSizeUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetSizeUnits(swigCPtr);
    return ret;
  }

  public void SetTolerance(float t) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetTolerance(swigCPtr, t);
  }

  public float GetTolerance() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetTolerance(swigCPtr);
    return ret;
  }

  public void SetToleranceUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetToleranceUnits(swigCPtr, u);
  }

  public int GetToleranceUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetToleranceUnits(swigCPtr);
    return ret;
  }

  public void SetRotation(float r) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRotation(swigCPtr, r);
  }

  public float GetRotation() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRotation(swigCPtr);
    return ret;
  }

  public void SetSlant(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetSlant(swigCPtr, s);
  }

  public float GetSlant() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetSlant(swigCPtr);
    return ret;
  }

  public void SetWidthScale(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetWidthScale(swigCPtr, s);
  }

  public float GetWidthScale() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetWidthScale(swigCPtr);
    return ret;
  }

  public void SetExtraSpace(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetExtraSpace(swigCPtr, s);
  }

  public float GetExtraSpace() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetExtraSpace(swigCPtr);
    return ret;
  }

  public void SetExtraSpaceUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetExtraSpaceUnits(swigCPtr, u);
  }

  public int GetExtraSpaceUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetExtraSpaceUnits(swigCPtr);
    return ret;
  }

  public void SetLineSpacing(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetLineSpacing(swigCPtr, s);
  }

  public float GetLineSpacing() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetLineSpacing(swigCPtr);
    return ret;
  }

  public void SetTransforms(int t) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetTransforms(swigCPtr, t);
  }

  public int GetTransforms() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetTransforms(swigCPtr);
    return ret;
  }

  public void SetGreekingLimit(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetGreekingLimit(swigCPtr, s);
  }

  public float GetGreekingLimit() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetGreekingLimit(swigCPtr);
    return ret;
  }

  public void SetGreekingLimitUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetGreekingLimitUnits(swigCPtr, u);
  }

  public int GetGreekingLimitUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetGreekingLimitUnits(swigCPtr);
    return ret;
  }

  public void SetGreekingMode(int m) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetGreekingMode(swigCPtr, m);
  }

  public int GetGreekingMode() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetGreekingMode(swigCPtr);
    return ret;
  }

  public void SetRenderer(int r) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRenderer(swigCPtr, r);
  }

  public int GetRenderer() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRenderer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets both renderer values in one native call. GetRenderers returns them as an int array.
  /// </summary>
  public void SetRenderers(int r1, int r2) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRenderers(swigCPtr, r1, r2);
  }

  public int[] GetRenderers() {
    return HCSSTREAMPINVOKE.TK_Text_Font_GetRenderers(swigCPtr);
  }

  public void SetRendererCutoff(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRendererCutoff(swigCPtr, s);
  }

  public float GetRendererCutoff() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRendererCutoff(swigCPtr);
    return ret;
  }

  public void SetRendererCutoffUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetRendererCutoffUnits(swigCPtr, u);
  }

  public int GetRendererCutoffUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetRendererCutoffUnits(swigCPtr);
    return ret;
  }

  public void SetPreference(int r) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreference(swigCPtr, r);
  }

  public int GetPreference() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreference(swigCPtr);
    return ret;
  }

  public void SetPreferences(int r1, int r2) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreferences(swigCPtr, r1, r2);
  }

  public int[] GetPreferences() {
    return HCSSTREAMPINVOKE.TK_Text_Font_GetPreferences(swigCPtr);
  }

  public void SetPreferenceCutoff(float s) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreferenceCutoff(swigCPtr, s);
  }

  public float GetPreferenceCutoff() {
    float ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreferenceCutoff(swigCPtr);
    return ret;
  }

  public void SetPreferenceCutoffUnits(int u) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetPreferenceCutoffUnits(swigCPtr, u);
  }

  public int GetPreferenceCutoffUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetPreferenceCutoffUnits(swigCPtr);
    return ret;
  }

  public void SetLayout(int l) {
    HCSSTREAMPINVOKE.TK_Text_Font_SetLayout(swigCPtr, l);
  }

  public int GetLayout() {
    int ret = HCSSTREAMPINVOKE.TK_Text_Font_GetLayout(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each registration pairs a name with the parameter-type array that has the same index, for
  /// example swigMethodTypes3 with the three-argument Interpret. The order here must match the
  /// argument order of director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Text_Font_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Text_Font_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Text_Font_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Text_Font_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Text_Font_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Text_Font_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Text_Font_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Text_Font_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Text_Font_8(SwigDirectorMethodNeedsContext);
    // Delegates for methods that are not overridden are passed as null, which leaves those methods
    // to native code.
    HCSSTREAMPINVOKE.TK_Text_Font_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Reflects over the public and non-public instance methods of the runtime type. A method counts
  /// only if it is declared below TK_Text_Font, has the same name, and has exactly matching
  /// parameter types. The result is recomputed on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo method in methods) {
      // Declarations on TK_Text_Font itself are skipped. Methods inherited from BBaseOpcodeHandler
      // fail the IsSubclassOf test below, so a plain TK_Text_Font instance always yields false.
      if (method.DeclaringType == typeof(TK_Text_Font))
        continue;
      if (method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] param_types = method.GetParameters();
      if (param_types.Length != methodTypes.Length)
        continue;
      bool parameters_match = true;
      for(int i=0; i < param_types.Length; i++) {
        if (param_types[i].ParameterType != methodTypes[i]) {
          parameters_match = false;
          break;
        }
      }
      if (!parameters_match)
        continue;
      // Example: MyFont overrides Read(BStreamFileToolkit), so its base definition is declared
      // higher up and the method counts. If MyFont instead declares a new virtual Read, its base
      // definition is MyFont itself, so it only hides the base method and is skipped.
      if (method.IsVirtual && method.DeclaringType.IsSubclassOf(typeof(TK_Text_Font))) {
        if (method.DeclaringType == method.GetBaseDefinition().DeclaringType) {
          continue;
        }
        return true;
      }
    }
    return false;
  }
  /// <summary>
  /// Called from native code. It wraps the raw toolkit pointer in a non-owning BStreamFileToolkit,
  /// so the temporary wrapper never deletes the native toolkit, and returns the status enum as its
  /// int value.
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

  /// <summary>
  /// Matches the three-argument Interpret overload, with key passed as long. The two-argument
  /// callback below maps to the other overload.
  /// </summary>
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
  /// A zero instance pointer becomes null, and any other pointer becomes a non-owning
  /// Recorded_Instance wrapper.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These parameter-type arrays are indexed like the delegate fields. swigMethodTypes6 is empty
  /// because Reset takes no arguments.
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
  /// These are the signatures native code uses when it calls back. The toolkit and instance
  /// arguments arrive as raw pointers, and the status results come back as int.
  /// </summary>
  public delegate int SwigDelegateTK_Text_Font_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Text_Font_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Text_Font_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Text_Font_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Text_Font_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Text_Font_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Text_Font_6();
  public delegate bool SwigDelegateTK_Text_Font_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Text_Font_8(System.IntPtr tk);
}
