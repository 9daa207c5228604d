/*
 * Wraps a native cylinder opcode handler: an axis given by start and end points, a radius and
 * capping flags, each with float and double setters and getters forwarded through
 * HCSSTREAMPINVOKE. The parameterless constructor creates and owns the native object, then
 * registers callbacks so native code can call methods that a subclass overrides. Read, Write and
 * Reset use reflection on each call to pick the explicit native entry when a subclass overrides
 * them. Dispose deletes the native object only while ownership is held, and swigRelease transfers
 * that ownership out.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Cylinder : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the unmanaged cylinder. After Dispose it is a zero handle, which getCPtr then
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields keep the delegates reachable while native code holds their callback pointers. Each
  /// stays null unless the subclass overrides the matching method.
  /// </summary>
  private SwigDelegateTK_Cylinder_0 swigDelegate0;
  private SwigDelegateTK_Cylinder_1 swigDelegate1;
  private SwigDelegateTK_Cylinder_2 swigDelegate2;
  private SwigDelegateTK_Cylinder_3 swigDelegate3;
  private SwigDelegateTK_Cylinder_4 swigDelegate4;
  private SwigDelegateTK_Cylinder_5 swigDelegate5;
  private SwigDelegateTK_Cylinder_6 swigDelegate6;
  private SwigDelegateTK_Cylinder_7 swigDelegate7;
  private SwigDelegateTK_Cylinder_8 swigDelegate8;
  
  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps the pointer as passed.
  /// cMemoryOwn controls whether Dispose deletes it.
  /// </summary>
  public TK_Cylinder(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Cylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Cylinder obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose zeroes the handle without deleting, and the
  /// caller must free the returned pointer. Throws if this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(TK_Cylinder obj) {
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
    // The handle is zeroed on the first call, so a repeated Dispose skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so the delete runs at most once.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Cylinder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so base state is still released.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Bit flags for SetCaps. TKCYL_BOTH (3) equals TKCYL_FIRST (1) | TKCYL_SECOND (2), so the two
  /// single flags can be OR-ed and passed as an int.
  /// </summary>
  public enum Capping_Options {
    TKCYL_NONE = 0,
    TKCYL_FIRST = 1,
    TKCYL_SECOND = 2,
    TKCYL_BOTH = 3
  }

  /// <summary>
  /// SwigDirectorConnect uses swigCPtr, so it runs after the chained constructor has set it.
  /// </summary>
  public TK_Cylinder() : this(HCSSTREAMPINVOKE.new_TK_Cylinder(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An overriding subclass gets the explicit native entry, so a base.Read call from the override
    // runs the native code instead of dispatching back to the override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Cylinder_ReadSwigExplicitTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cylinder_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native exception is stored as pending and rethrown here once the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Cylinder_WriteSwigExplicitTK_Cylinder(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cylinder_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ASCII variants are not overridable and always call native code directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Cylinder_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Cylinder_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start point (x1, y1, z1) and end point (x2, y2, z2) as six separate floats.
  /// </summary>
  public void SetAxis(float x1, float y1, float z1, float x2, float y2, float z2) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetAxis__SWIG_0(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  public void SetAxis(float[] s, float[] e) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetAxis__SWIG_1(swigCPtr, s, e);
  }

  /// <summary>
  /// The axis as a single array. How many values are read from it is decided natively.
  /// </summary>
  public void SetAxis(float[] a) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetAxis__SWIG_2(swigCPtr, a);
  }

  public float[] GetAxis() {
    return HCSSTREAMPINVOKE.TK_Cylinder_GetAxis(swigCPtr);
  }

  public float[] GetStart() {
    return HCSSTREAMPINVOKE.TK_Cylinder_GetStart(swigCPtr);
  }

  public float[] GetEnd() {
    return HCSSTREAMPINVOKE.TK_Cylinder_GetEnd(swigCPtr);
  }

  public void SetRadius(float r) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetRadius(swigCPtr, r);
  }

  public float GetRadius() {
    float ret = HCSSTREAMPINVOKE.TK_Cylinder_GetRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Double-precision counterparts of the axis setters, with the same three overload shapes.
  /// </summary>
  public void SetDAxis(double x1, double y1, double z1, double x2, double y2, double z2) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDAxis__SWIG_0(swigCPtr, x1, y1, z1, x2, y2, z2);
  }

  public void SetDAxis(double[] s, double[] e) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDAxis__SWIG_1(swigCPtr, s, e);
  }

  public void SetDAxis(double[] a) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDAxis__SWIG_2(swigCPtr, a);
  }

  public double[] GetDAxis() {
    return HCSSTREAMPINVOKE.TK_Cylinder_GetDAxis(swigCPtr);
  }

  public double[] GetDStart() {
    return HCSSTREAMPINVOKE.TK_Cylinder_GetDStart(swigCPtr);
  }

  public double[] GetDEnd() {
    return HCSSTREAMPINVOKE.TK_Cylinder_GetDEnd(swigCPtr);
  }

  public void SetDRadius(double r) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetDRadius(swigCPtr, r);
  }

  public double GetDRadius() {
    double ret = HCSSTREAMPINVOKE.TK_Cylinder_GetDRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the flag value as an int. For example, (int)Capping_Options.TKCYL_FIRST |
  /// (int)Capping_Options.TKCYL_SECOND gives 3, the same as TKCYL_BOTH.
  /// </summary>
  public void SetCaps(int f) {
    HCSSTREAMPINVOKE.TK_Cylinder_SetCaps(swigCPtr, f);
  }

  public int GetCaps() {
    int ret = HCSSTREAMPINVOKE.TK_Cylinder_GetCaps(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each overridden method, leaving the rest null. All nine go to
  /// native code in slot order in a single connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) swigDelegate0 = new SwigDelegateTK_Cylinder_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) swigDelegate1 = new SwigDelegateTK_Cylinder_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) swigDelegate2 = new SwigDelegateTK_Cylinder_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) swigDelegate3 = new SwigDelegateTK_Cylinder_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) swigDelegate4 = new SwigDelegateTK_Cylinder_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) swigDelegate5 = new SwigDelegateTK_Cylinder_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) swigDelegate6 = new SwigDelegateTK_Cylinder_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) swigDelegate7 = new SwigDelegateTK_Cylinder_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8)) swigDelegate8 = new SwigDelegateTK_Cylinder_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Cylinder_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only when the runtime type has a matching virtual method declared in a subclass
  /// of TK_Cylinder, whose declaring type differs from that of its base definition. For a plain
  /// TK_Cylinder every check fails, because IsSubclassOf is false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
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
      // The GetBaseDefinition comparison rejects a virtual method that a subclass introduces with
      // new, so only overrides count.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Cylinder)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // Wraps the toolkit pointer without ownership, so the temporary wrapper never deletes it. The
    // enum result is cast to int for native code.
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
    // A zero instance pointer is passed on as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures in slot order, paired by index with swigMethodTypes and swigDelegate
  /// fields.
  /// </summary>
  public delegate int SwigDelegateTK_Cylinder_0(IntPtr tk);
  public delegate int SwigDelegateTK_Cylinder_1(IntPtr tk);
  public delegate int SwigDelegateTK_Cylinder_2(IntPtr tk);
  public delegate int SwigDelegateTK_Cylinder_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Cylinder_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Cylinder_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Cylinder_6();
  public delegate bool SwigDelegateTK_Cylinder_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Cylinder_8(IntPtr tk);

  /// <summary>
  /// Parameter lists checked by SwigDerivedClassHasMethod. Index 6 is empty for the argument-less
  /// Reset.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static private Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  static private Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  static private Type[] swigMethodTypes6 = new Type[]{  };
  static private Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static private Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
}
