/*
 * Wraps a native cutting-plane opcode handler. Each instance holds a pointer to an unmanaged
 * object and forwards the plane setters, the getters and the binary and ASCII read and write calls
 * to it through HCSSTREAMPINVOKE. The parameterless constructor creates and owns the native
 * object, then registers managed callbacks so native code can reach methods that a subclass
 * overrides. Read, Write and Reset use reflection on every call to choose between the virtual
 * native entry and the explicit one. Dispose deletes the native object only while this wrapper
 * owns it, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Cutting_Plane : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the unmanaged object, with this wrapper as the HandleRef owner. After Dispose it
  /// becomes a zero handle, and getCPtr then returns that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are kept in fields so they stay reachable while native code holds the callback
  /// pointers passed in SwigDirectorConnect. A field stays null when the subclass does not override
  /// the matching method.
  /// </summary>
  private SwigDelegateTK_Cutting_Plane_0 swigDelegate0;
  private SwigDelegateTK_Cutting_Plane_1 swigDelegate1;
  private SwigDelegateTK_Cutting_Plane_2 swigDelegate2;
  private SwigDelegateTK_Cutting_Plane_3 swigDelegate3;
  private SwigDelegateTK_Cutting_Plane_4 swigDelegate4;
  private SwigDelegateTK_Cutting_Plane_5 swigDelegate5;
  private SwigDelegateTK_Cutting_Plane_6 swigDelegate6;
  private SwigDelegateTK_Cutting_Plane_7 swigDelegate7;
  private SwigDelegateTK_Cutting_Plane_8 swigDelegate8;
  
  /// <summary>
  /// The pointer is upcast for the base class, while swigCPtr keeps the pointer as passed.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_Cutting_Plane(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Cutting_Plane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Cutting_Plane obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose means Dispose only zeroes the handle and skips the delete.
  /// The returned handle is then the caller's to free. Throws when this wrapper never owned the
  /// object.
  /// </summary>
  public static HandleRef swigRelease(TK_Cutting_Plane obj) {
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
    // The handle check makes a second Dispose call skip the delete, because the first call zeroes
    // swigCPtr.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is deleted at most once.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Cutting_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base class still releases its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Connecting callbacks needs swigCPtr, so it runs after the chained constructor has set it.
  /// </summary>
  public TK_Cutting_Plane() : this(HCSSTREAMPINVOKE.new_TK_Cutting_Plane(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit native entry runs the native implementation
    // directly. A call arriving here, for instance from the override through base.Read, therefore
    // does not dispatch back into the override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Cutting_Plane_ReadSwigExplicitTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cutting_Plane_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Native code records an exception as pending, and it is rethrown here after the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Cutting_Plane_WriteSwigExplicitTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Cutting_Plane_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not overridable, so this goes straight to the native implementation without the reflection
  /// check.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Cutting_Plane_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Cutting_Plane_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Same choice as Read: the explicit entry is used only when a subclass overrides Reset().
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Cutting_Plane_ResetSwigExplicitTK_Cutting_Plane(swigCPtr); else HCSSTREAMPINVOKE.TK_Cutting_Plane_Reset(swigCPtr);
  }

  /// <summary>
  /// Passes the count and the array unchanged. How many values native code reads from p is decided
  /// there.
  /// </summary>
  public void SetPlanes(int count, float[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlanes__SWIG_0(swigCPtr, count, p);
  }

  /// <summary>
  /// Passes only the count, with no coefficient array.
  /// </summary>
  public void SetPlanes(int count) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlanes__SWIG_1(swigCPtr, count);
  }

  public void SetDPlanes(int count, double[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlanes__SWIG_0(swigCPtr, count, p);
  }

  public void SetDPlanes(int count) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlanes__SWIG_1(swigCPtr, count);
  }

  /// <summary>
  /// One plane given as four separate coefficients.
  /// </summary>
  public void SetPlane(float a, float b, float c, float d) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetDPlane(double a, double b, double c, double d) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlane__SWIG_0(swigCPtr, a, b, c, d);
  }

  public void SetPlane(float[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetPlane__SWIG_1(swigCPtr, p);
  }

  public void SetDPlane(double[] p) {
    HCSSTREAMPINVOKE.TK_Cutting_Plane_SetDPlane__SWIG_1(swigCPtr, p);
  }

  public float[] GetPlane() {
    return HCSSTREAMPINVOKE.TK_Cutting_Plane_GetPlane(swigCPtr);
  }

  public double[] GetDPlane() {
    return HCSSTREAMPINVOKE.TK_Cutting_Plane_GetDPlane(swigCPtr);
  }

  public float[] GetPlanes() {
    return HCSSTREAMPINVOKE.TK_Cutting_Plane_GetPlanes(swigCPtr);
  }

  public double[] GetDPlanes() {
    return HCSSTREAMPINVOKE.TK_Cutting_Plane_GetDPlanes(swigCPtr);
  }

  /// <summary>
  /// The count is read from the native object, so it reflects the most recent SetPlanes or
  /// SetDPlanes call made there.
  /// </summary>
  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_Cutting_Plane_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method a subclass overrides, leaving the other fields null.
  /// All nine are passed in one call, and the argument order must match the native slot order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) swigDelegate0 = new SwigDelegateTK_Cutting_Plane_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) swigDelegate1 = new SwigDelegateTK_Cutting_Plane_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) swigDelegate2 = new SwigDelegateTK_Cutting_Plane_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) swigDelegate3 = new SwigDelegateTK_Cutting_Plane_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) swigDelegate4 = new SwigDelegateTK_Cutting_Plane_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) swigDelegate5 = new SwigDelegateTK_Cutting_Plane_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) swigDelegate6 = new SwigDelegateTK_Cutting_Plane_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) swigDelegate7 = new SwigDelegateTK_Cutting_Plane_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8)) swigDelegate8 = new SwigDelegateTK_Cutting_Plane_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Cutting_Plane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for an override: the runtime type must have an instance method with this
  /// name and exactly these parameter types, declared in a subclass, virtual, and not its own base
  /// definition. On a plain TK_Cutting_Plane every candidate fails, because a type is not a
  /// subclass of itself. For example, a subclass overriding Read(BStreamFileToolkit) gives true for
  /// "Read" with swigMethodTypes0.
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
      // IsSubclassOf excludes methods declared on TK_Cutting_Plane itself. Comparing with
      // GetBaseDefinition excludes a virtual method that a subclass introduces with new, so only
      // true overrides count.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Cutting_Plane)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The raw toolkit pointer is wrapped with ownership false, so this temporary wrapper never
    // deletes the native toolkit. The TK_Status result is cast to int for the native side.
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
    // A zero instance pointer becomes null rather than a wrapper around a null pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures in slot order. Delegate n pairs with swigMethodTypes n and swigDelegate n.
  /// </summary>
  public delegate int SwigDelegateTK_Cutting_Plane_0(IntPtr tk);
  public delegate int SwigDelegateTK_Cutting_Plane_1(IntPtr tk);
  public delegate int SwigDelegateTK_Cutting_Plane_2(IntPtr tk);
  public delegate int SwigDelegateTK_Cutting_Plane_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Cutting_Plane_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Cutting_Plane_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Cutting_Plane_6();
  public delegate bool SwigDelegateTK_Cutting_Plane_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Cutting_Plane_8(IntPtr tk);

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed like the delegates. Entry 6 is
  /// empty because Reset takes no arguments.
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
