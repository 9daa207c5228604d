/*
 * Wraps a native sphere handler whose center, radius, axis and ortho values can be set and read in
 * float or double form, each through its own HCSSTREAMPINVOKE entry. The wrapper holds a handle
 * and deletes the native object on Dispose only while it owns it. It can give that ownership away
 * through swigRelease. The parameterless constructor connects director callbacks for any methods a
 * managed subclass overrides. Read, Write and Reset then choose the explicit native entry, so an
 * override's base call reaches the sphere's own logic.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Sphere : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by TK_Sphere_SWIGUpcast, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  public TK_Sphere(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Sphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Sphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands off ownership. The handle is captured before Dispose replaces the field with a zero
  /// handle, and swigCMemOwn is cleared first so Dispose returns without calling delete_TK_Sphere.
  /// A wrapper that never owned its object throws ApplicationException, so a borrowed pointer
  /// cannot be handed off as owned.
  /// </summary>
  public static HandleRef swigRelease(TK_Sphere obj) {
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

  /// <summary>
  /// Holding the instance lock, deletes the native sphere only if this wrapper owns it, then zeroes
  /// the handle so later calls pass a null pointer. base.Dispose runs whether or not anything was
  /// deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Sphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public enum Flags {
    TKSPH_NONE = 0,
    TKSPH_NULL_AXIS = 1
  }

  /// <summary>
  /// Creates an owned native sphere. Director registration runs after the chained constructor has
  /// stored swigCPtr.
  /// </summary>
  public TK_Sphere() : this(HCSSTREAMPINVOKE.new_TK_Sphere(), true) {
  SwigDirectorConnect();
  }

  /// <summary>
  /// Dispatch depends on the runtime type. A subclass override of Read selects the explicit native
  /// read, and otherwise the ordinary one is called. A null toolkit is passed as a zero handle.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Sphere_ReadSwigExplicitTK_Sphere(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Sphere_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows any exception left pending by native code, for example one raised inside a managed
    // override that was called back during the read.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Sphere_WriteSwigExplicitTK_Sphere(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Sphere_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no override check here: the native ASCII reader is always called directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Sphere_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Sphere_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as Read and Write. With a subclass override, the explicit native
  /// reset runs, so that override's base.Reset reaches the sphere's own reset instead of
  /// dispatching back into the override. Unlike Read, there is no pending-exception check
  /// afterwards.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      HCSSTREAMPINVOKE.TK_Sphere_ResetSwigExplicitTK_Sphere(swigCPtr);
    else HCSSTREAMPINVOKE.TK_Sphere_Reset(swigCPtr);
  }

  /// <summary>
  /// Float center overloads take either three components or an array. GetCenter returns a float
  /// array from the native call.
  /// </summary>
  public void SetCenter(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Sphere_SetCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetCenter(float[] s) {
    HCSSTREAMPINVOKE.TK_Sphere_SetCenter__SWIG_1(swigCPtr, s);
  }

  public float[] GetCenter() {
    return HCSSTREAMPINVOKE.TK_Sphere_GetCenter(swigCPtr);
  }

  public void SetRadius(float r) {
    HCSSTREAMPINVOKE.TK_Sphere_SetRadius(swigCPtr, r);
  }

  public float GetRadius() {
    float ret = HCSSTREAMPINVOKE.TK_Sphere_GetRadius(swigCPtr);
    return ret;
  }

  public void SetAxis(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Sphere_SetAxis__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetAxis(float[] s) {
    HCSSTREAMPINVOKE.TK_Sphere_SetAxis__SWIG_1(swigCPtr, s);
  }

  public float[] GetAxis() {
    return HCSSTREAMPINVOKE.TK_Sphere_GetAxis(swigCPtr);
  }

  public void SetOrtho(float x, float y, float z) {
    HCSSTREAMPINVOKE.TK_Sphere_SetOrtho__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetOrtho(float[] s) {
    HCSSTREAMPINVOKE.TK_Sphere_SetOrtho__SWIG_1(swigCPtr, s);
  }

  public float[] GetOrtho() {
    return HCSSTREAMPINVOKE.TK_Sphere_GetOrtho(swigCPtr);
  }

  /// <summary>
  /// The double-precision setters and getters use separate native entries from their float
  /// counterparts.
  /// </summary>
  public void SetDCenter(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDCenter__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDCenter(double[] s) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDCenter__SWIG_1(swigCPtr, s);
  }

  public double[] GetDCenter() {
    return HCSSTREAMPINVOKE.TK_Sphere_GetDCenter(swigCPtr);
  }

  public void SetDRadius(double r) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDRadius(swigCPtr, r);
  }

  public double GetDRadius() {
    double ret = HCSSTREAMPINVOKE.TK_Sphere_GetDRadius(swigCPtr);
    return ret;
  }

  public void SetDAxis(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDAxis__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDAxis(double[] s) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDAxis__SWIG_1(swigCPtr, s);
  }

  public double[] GetDAxis() {
    return HCSSTREAMPINVOKE.TK_Sphere_GetDAxis(swigCPtr);
  }

  public void SetDOrtho(double x, double y, double z) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDOrtho__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetDOrtho(double[] s) {
    HCSSTREAMPINVOKE.TK_Sphere_SetDOrtho__SWIG_1(swigCPtr, s);
  }

  public double[] GetDOrtho() {
    return HCSSTREAMPINVOKE.TK_Sphere_GetDOrtho(swigCPtr);
  }

  /// <summary>
  /// Registers callbacks only for the overridden methods. Nine delegates go to native code in a
  /// fixed order, with null for each method not overridden. Keeping them in fields prevents their
  /// collection while this object lives.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Sphere_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Sphere_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Sphere_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Sphere_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Sphere_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Sphere_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Sphere_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Sphere_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Sphere_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Sphere_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// The IsSubclassOf test excludes methods declared by TK_Sphere itself, so Reset, which TK_Sphere
  /// overrides, does not count for a plain TK_Sphere. Comparing with GetBaseDefinition excludes a
  /// subclass method that starts a new virtual slot with the same name instead of overriding.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Sphere)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each director method wraps raw pointers in non-owning wrappers and calls the virtual method so
  /// the override runs. It then converts the enum result to an int.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)this.Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)this.Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)this.Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    this.Reset();
  }

  /// <summary>
  /// Passes null rather than a wrapper when native code supplies a zero instance pointer.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return this.Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures for the nine callbacks, indexed the same way as the delegates. Read, Write, Execute
  /// and NeedsContext share the single-toolkit shape and are told apart only by the method name
  /// searched.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(BStreamFileToolkit)};
  /// <summary>
  /// Delegate shapes seen by native code: pointers arrive as IntPtr, statuses return as int, and
  /// Interpret_special's text arrives as a string.
  /// </summary>
  public delegate int SwigDelegateTK_Sphere_0(IntPtr tk);
  public delegate int SwigDelegateTK_Sphere_1(IntPtr tk);
  public delegate int SwigDelegateTK_Sphere_2(IntPtr tk);
  public delegate int SwigDelegateTK_Sphere_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Sphere_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Sphere_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Sphere_6();
  public delegate bool SwigDelegateTK_Sphere_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Sphere_8(IntPtr tk);

  private SwigDelegateTK_Sphere_0 swigDelegate0;
  private SwigDelegateTK_Sphere_1 swigDelegate1;
  private SwigDelegateTK_Sphere_2 swigDelegate2;
  private SwigDelegateTK_Sphere_3 swigDelegate3;
  private SwigDelegateTK_Sphere_4 swigDelegate4;
  private SwigDelegateTK_Sphere_5 swigDelegate5;
  private SwigDelegateTK_Sphere_6 swigDelegate6;
  private SwigDelegateTK_Sphere_7 swigDelegate7;
  private SwigDelegateTK_Sphere_8 swigDelegate8;
}
