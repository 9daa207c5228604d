/*
 * Wraps a native spot-light opcode handler so managed code can set and read its position, target,
 * outer and inner values, concentration and options, and read or write it through a
 * BStreamFileToolkit. Each call passes swigCPtr to a matching HCSSTREAMPINVOKE entry point. The
 * no-argument constructor creates and owns the native object. It then registers callbacks for
 * whichever virtual methods a subclass overrides, so native code can call back into those managed
 * overrides. Dispose frees the native object only while the inherited swigCMemOwn flag is set, and
 * swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class TK_Spot_Light : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to this class's own native pointer, while the base class receives the upcast pointer
  /// instead. HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks, and cMemoryOwn decides whether
  /// Dispose later deletes it.
  /// </summary>
  public TK_Spot_Light(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Spot_Light_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Spot_Light obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own it,
  /// and clears the flag before Dispose so Dispose only drops the pointer without deleting it. It
  /// then returns the pointer that was held, or a zero handle for a null argument.
  /// </summary>
  public static HandleRef swigRelease(TK_Spot_Light obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes disposal on this instance. Zeroing the handle makes any later call skip
    // the native delete, while base.Dispose still runs every time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so no path can delete the same native object twice.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Spot_Light(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SwigDirectorConnect must come after the chained constructor because it passes swigCPtr, which
  /// that constructor sets.
  /// </summary>
  public TK_Spot_Light() : this(HCSSTREAMPINVOKE.new_TK_Spot_Light(), true) {
    SwigDirectorConnect();
  }

  public delegate int SwigDelegateTK_Spot_Light_0(IntPtr tk);
  public delegate int SwigDelegateTK_Spot_Light_1(IntPtr tk);
  public delegate int SwigDelegateTK_Spot_Light_2(IntPtr tk);
  public delegate int SwigDelegateTK_Spot_Light_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Spot_Light_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Spot_Light_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Spot_Light_6();
  public delegate bool SwigDelegateTK_Spot_Light_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Spot_Light_8(IntPtr tk);

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicitly named native entry point is used instead of
    // the virtual one. This way a base.Read call made from the override is not dispatched back
    // through the registered delegate into the override again. The reflection scan runs on every
    // call.
    var ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Spot_Light_ReadSwigExplicitTK_Spot_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Spot_Light_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native failure is recorded as a pending exception rather than thrown across the boundary,
    // and this rethrows it in managed code before any status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    var ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Spot_Light_WriteSwigExplicitTK_Spot_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Spot_Light_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // ReadAscii and WriteAscii always call their native entry point, with no override check.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Spot_Light_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Spot_Light_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetPosition(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetPosition(float[] p) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetPosition__SWIG_1(swigCPtr, p);
  }

  public float[] GetPosition() {
    float[] ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Double-precision counterparts of the float position accessors, with each overload sent to its
  /// own native entry point; the target accessors below follow the same pattern.
  /// </summary>
  public void SetDPosition(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetDPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDPosition(double[] p) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetDPosition__SWIG_1(swigCPtr, p);
  }

  public double[] GetDPosition() {
    double[] ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetDPosition(swigCPtr);
    return ret;
  }

  public void SetTarget(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetTarget__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetTarget(float[] t) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetTarget__SWIG_1(swigCPtr, t);
  }

  public float[] GetTarget() {
    float[] ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetTarget(swigCPtr);
    return ret;
  }

  public void SetDTarget(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetDTarget__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDTarget(double[] t) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetDTarget__SWIG_1(swigCPtr, t);
  }

  public double[] GetDTarget() {
    double[] ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetDTarget(swigCPtr);
    return ret;
  }

  public void SetOuter(float o) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetOuter(swigCPtr, o);
  }

  public float GetOuter() {
    float ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetOuter(swigCPtr);
    return ret;
  }

  public void SetInner(float i) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetInner(swigCPtr, i);
  }

  public float GetInner() {
    float ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetInner(swigCPtr);
    return ret;
  }

  public void SetConcentration(float c) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetConcentration(swigCPtr, c);
  }

  public float GetConcentration() {
    float ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetConcentration(swigCPtr);
    return ret;
  }

  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_Spot_Light_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    int ret = HCSSTREAMPINVOKE.TK_Spot_Light_GetOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The delegates are kept in fields so the garbage collector does not reclaim them while native
  /// code holds their function pointers. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateTK_Spot_Light_0 swigDelegate0;
  private SwigDelegateTK_Spot_Light_1 swigDelegate1;
  private SwigDelegateTK_Spot_Light_2 swigDelegate2;
  private SwigDelegateTK_Spot_Light_3 swigDelegate3;
  private SwigDelegateTK_Spot_Light_4 swigDelegate4;
  private SwigDelegateTK_Spot_Light_5 swigDelegate5;
  private SwigDelegateTK_Spot_Light_6 swigDelegate6;
  private SwigDelegateTK_Spot_Light_7 swigDelegate7;
  private SwigDelegateTK_Spot_Light_8 swigDelegate8;

  private void SwigDirectorConnect() {
    // Only overridden methods get a delegate. For a plain TK_Spot_Light all nine stay null, and
    // they are passed to director_connect as they are.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Spot_Light_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Spot_Light_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Spot_Light_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Spot_Light_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Spot_Light_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Spot_Light_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Spot_Light_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Spot_Light_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Spot_Light_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Spot_Light_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method with this exact name and these parameter types that is
  /// declared in a subclass of TK_Spot_Light and whose declaring type differs from that of its base
  /// definition. Example: for class MyLight : TK_Spot_Light overriding Read(BStreamFileToolkit),
  /// the Read query matches MyLight.Read and returns true. For TK_Spot_Light itself, every
  /// declaring type fails IsSubclassOf, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly, so a parameter of a derived or base type does not count.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Spot_Light)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The native toolkit pointer is wrapped with ownership false, so the temporary wrapper never
    // deletes the caller's toolkit. The status goes back as its integer value.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null, and any other pointer is passed as a non-owning
    // Recorded_Instance wrapper.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod compares against, where index n pairs with
  /// delegate n. swigMethodTypes6 is empty because Reset takes no arguments.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
