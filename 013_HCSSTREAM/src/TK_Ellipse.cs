/// <summary>
/// Wraps a native ellipse opcode handler held through a HandleRef. Reads, writes, ASCII variants
/// and the center, major, minor and limit accessors (in float and double forms) are forwarded to
/// HCSSTREAMPINVOKE entry points, and after each stream call any pending native exception is
/// rethrown in managed code. The opcode constructor registers director callbacks: reflection finds
/// which virtual methods a subclass overrides, and only those get delegates handed to native code,
/// so native calls can reach the subclass's overrides. Whether Dispose deletes the native object
/// depends on swigCMemOwn, which swigRelease can clear to hand ownership to the caller.
/// </summary>
public class TK_Ellipse : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as a TK_Ellipse; the base class is given the upcast pointer
  /// instead, so the two handles need not be equal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Holding these delegates in fields keeps them alive as long as this wrapper while native code
  /// may call them; a field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateTK_Ellipse_0 swigDelegate0;
  private SwigDelegateTK_Ellipse_1 swigDelegate1;
  private SwigDelegateTK_Ellipse_2 swigDelegate2;
  private SwigDelegateTK_Ellipse_3 swigDelegate3;
  private SwigDelegateTK_Ellipse_4 swigDelegate4;
  private SwigDelegateTK_Ellipse_5 swigDelegate5;
  private SwigDelegateTK_Ellipse_6 swigDelegate6;
  private SwigDelegateTK_Ellipse_7 swigDelegate7;
  private SwigDelegateTK_Ellipse_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer without connecting director callbacks; with cMemoryOwn true,
  /// Dispose deletes the native object.
  /// </summary>
  public TK_Ellipse(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Ellipse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TK_Ellipse obj) {
    // Null maps to a zero handle so native calls get a null pointer instead of failing here with a
    // null reference.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef((object)null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller and throws if this wrapper does not own the memory; a
  /// null argument yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(TK_Ellipse obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so Dispose only zeroes the handle and skips the native
      // delete, leaving the returned pointer usable.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so a second call goes
      // straight to base.Dispose.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before deleting, so the native delete runs at most once for this
          // wrapper.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Ellipse(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native handler for the opcode, then connects callbacks; SwigDirectorConnect
  /// needs swigCPtr, which the chained constructor sets first.
  /// </summary>
  public TK_Ellipse(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Ellipse(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit entry point is used; this runs the native
    // TK_Ellipse implementation directly, which is what base.Read in an override reaches, instead
    // of dispatching back into the override through the director callback.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Ellipse_ReadSwigExplicitTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Ellipse_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native failures are stored in a pending slot rather than crossing the boundary; this check
    // turns them into a managed exception before ret is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same override check and explicit-entry choice as Read, using the Write parameter list.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Ellipse_WriteSwigExplicitTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Ellipse_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // ReadAscii and WriteAscii are not virtual here, so they call native code directly with no
    // override check.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Ellipse_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Ellipse_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetCenter(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetCenter__SWIG_0(swigCPtr, x, y, z);
  }

  /// <summary>
  /// The array is passed to native code as given; its length is not checked on this side.
  /// </summary>
  public void SetCenter(float[] s) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetCenter__SWIG_1(swigCPtr, s);
  }

  public float[] GetCenter() {
    float[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetCenter(swigCPtr);
    return ret;
  }

  public void SetMajor(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMajor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetMajor(float[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMajor__SWIG_1(swigCPtr, m);
  }

  public float[] GetMajor() {
    float[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetMajor(swigCPtr);
    return ret;
  }

  public void SetMinor(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMinor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetMinor(float[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetMinor__SWIG_1(swigCPtr, m);
  }

  public float[] GetMinor() {
    float[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetMinor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Double-precision forms of the center, major and minor accessors, each going to its own native
  /// entry point.
  /// </summary>
  public void SetDCenter(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDCenter(double[] s) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDCenter__SWIG_1(swigCPtr, s);
  }

  public double[] GetDCenter() {
    double[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetDCenter(swigCPtr);
    return ret;
  }

  public void SetDMajor(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMajor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDMajor(double[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMajor__SWIG_1(swigCPtr, m);
  }

  public double[] GetDMajor() {
    double[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetDMajor(swigCPtr);
    return ret;
  }

  public void SetDMinor(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMinor__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDMinor(double[] m) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetDMinor__SWIG_1(swigCPtr, m);
  }

  public double[] GetDMinor() {
    double[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetDMinor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both values go to native code in one call; GetLimits fetches them back as an array.
  /// </summary>
  public void SetLimits(float s, float e) {
    HCSSTREAMPINVOKE.TK_Ellipse_SetLimits(swigCPtr, s, e);
  }

  public float[] GetLimits() {
    float[] ret = HCSSTREAMPINVOKE.TK_Ellipse_GetLimits(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each method a subclass overrides gets a delegate; the rest stay null and are passed as null in
  /// the single connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Ellipse_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Ellipse_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Ellipse_2(SwigDirectorMethodExecute);
    // The two Interpret overloads are told apart only by their parameter lists, swigMethodTypes3
    // and swigMethodTypes4.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Ellipse_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Ellipse_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Ellipse_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Ellipse_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Ellipse_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Ellipse_8(SwigDirectorMethodNeedsContext);
    // Delegates go in a fixed order that matches their numbering, so the position of each argument
    // decides which native virtual it serves.
    HCSSTREAMPINVOKE.TK_Ellipse_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found as well.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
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
      // Example: for a subclass overriding Read, DeclaringType is that subclass, which derives
      // from TK_Ellipse, and GetBaseDefinition points to the class that first declared Read, so
      // the test is true; on a plain TK_Ellipse, DeclaringType is TK_Ellipse, not a subclass of
      // itself, so every check returns false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Ellipse)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }
  /// <summary>
  /// Callback signatures use raw pointers and ints; status enums are returned as int and are cast
  /// at each director method.
  /// </summary>
  public delegate int SwigDelegateTK_Ellipse_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Ellipse_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Ellipse_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Ellipse_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Ellipse_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Ellipse_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Ellipse_6();
  public delegate bool SwigDelegateTK_Ellipse_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Ellipse_8(System.IntPtr tk);

  private int SwigDirectorMethodRead(System.IntPtr tk) {
    // The toolkit wrapper is made with ownership false so the temporary never deletes the native
    // toolkit it borrows.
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
    // A zero instance pointer becomes null, so an override sees null rather than a wrapper around
    // a zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter-type lists shared by the Read/Write override checks and SwigDirectorConnect; each
  /// index matches its delegate's number.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty list matches only the parameterless Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
}
