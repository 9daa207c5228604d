/*
 * Wraps a native color opcode handler and exposes its properties. Handle ownership, disposal,
 * Read/Write dispatch and callback wiring work as in the close-segment wrapper, and Reset is also
 * overridable here, dispatched the same way. The accessors pass straight through to
 * HCSSTREAMPINVOKE with swigCPtr. Each of diffuse, specular, mirror, transmission and emission can
 * be set from three floats, a float array, a string name or an int length, and read back as a
 * float array or a name. Environment and bump take only names, while gloss and index take one
 * float. After Dispose every accessor passes a zero handle, since none checks the handle itself.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Color : BBaseOpcodeHandler {
  /// <summary>
  /// The native pointer seen from this class; the base holds the upcast one. It is zeroed by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The callback wrappers that wrap the toolkit pass false for cMemoryOwn; the default constructor
  /// passes true.
  /// </summary>
  public TK_Color(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Color_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when nothing is owned, because handing back a pointer this wrapper cannot free would
  /// give the caller a false ownership claim. Otherwise the flag is cleared first so Dispose leaves
  /// the native object alive.
  /// </summary>
  public static HandleRef swigRelease(TK_Color obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Deletion happens at most once: the owner flag is reset before delete_TK_Color, and a zero
    // handle skips the whole block. base.Dispose still runs on a repeat call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object, then registers callbacks for whatever the runtime subclass
  /// overrides.
  /// </summary>
  public TK_Color() : this(HCSSTREAMPINVOKE.new_TK_Color(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit entry point is chosen, so a base.Read call from
    // that override runs the native TK_Color Read instead of calling back into it.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Color_ReadSwigExplicitTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Any exception the native side left pending is thrown here, before ret reaches the caller.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Color_WriteSwigExplicitTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // ReadAscii and WriteAscii are not virtual, so they skip the override check.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Same choice as Read: an overriding subclass gets the explicit entry point so base.Reset does
    // not call back into itself. No pending-exception check follows here.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Color_ResetSwigExplicitTK_Color(swigCPtr); else HCSSTREAMPINVOKE.TK_Color_Reset(swigCPtr);
  }

  /// <summary>
  /// Geometry and channels are plain int pass-throughs; no range is checked on this side.
  /// </summary>
  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Color_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Color_GetGeometry(swigCPtr);
    return ret;
  }

  public void SetChannels(int c) {
    HCSSTREAMPINVOKE.TK_Color_SetChannels(swigCPtr, c);
  }

  public int GetChannels() {
    int ret = HCSSTREAMPINVOKE.TK_Color_GetChannels(swigCPtr);
    return ret;
  }

  public void SetDiffuse(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetDiffuse__SWIG_0(swigCPtr, r, g, b);
  }

  /// <summary>
  /// Array form of the three-float setter; how many elements are read is decided by
  /// HCSSTREAMPINVOKE and native code, not here.
  /// </summary>
  public void SetDiffuse(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetDiffuse__SWIG_1(swigCPtr, rgb);
  }

  public void SetDiffuseName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetDiffuseName__SWIG_0(swigCPtr, name);
  }

  /// <summary>
  /// Overload taking an int length instead of the name text; the value reaches native code
  /// unchanged.
  /// </summary>
  public void SetDiffuseName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetDiffuseName__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// Returns the array HCSSTREAMPINVOKE produces for the diffuse value, with no length check or
  /// copy added by this wrapper.
  /// </summary>
  public float[] GetDiffuse() {
    return HCSSTREAMPINVOKE.TK_Color_GetDiffuse(swigCPtr);
  }

  public string GetDiffuseName() {
    return HCSSTREAMPINVOKE.TK_Color_GetDiffuseName__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Specular, mirror, transmission and emission repeat the diffuse shape of four setters and two
  /// getters, each with its own native entry points.
  /// </summary>
  public void SetSpecular(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecular__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetSpecular(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecular__SWIG_1(swigCPtr, rgb);
  }

  public void SetSpecularName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecularName__SWIG_0(swigCPtr, name);
  }

  public void SetSpecularName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetSpecularName__SWIG_1(swigCPtr, length);
  }

  public float[] GetSpecular() {
    return HCSSTREAMPINVOKE.TK_Color_GetSpecular(swigCPtr);
  }

  public string GetSpecularName() {
    return HCSSTREAMPINVOKE.TK_Color_GetSpecularName__SWIG_0(swigCPtr);
  }

  public void SetMirror(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetMirror__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetMirror(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetMirror__SWIG_1(swigCPtr, rgb);
  }

  public void SetMirrorName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetMirrorName__SWIG_0(swigCPtr, name);
  }

  public void SetMirrorName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetMirrorName__SWIG_1(swigCPtr, length);
  }

  public float[] GetMirror() {
    return HCSSTREAMPINVOKE.TK_Color_GetMirror(swigCPtr);
  }

  public string GetMirrorName() {
    return HCSSTREAMPINVOKE.TK_Color_GetMirrorName__SWIG_0(swigCPtr);
  }

  public void SetTransmission(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmission__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetTransmission(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmission__SWIG_1(swigCPtr, rgb);
  }

  public void SetTransmissionName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmissionName__SWIG_0(swigCPtr, name);
  }

  public void SetTransmissionName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetTransmissionName__SWIG_1(swigCPtr, length);
  }

  public float[] GetTransmission() {
    return HCSSTREAMPINVOKE.TK_Color_GetTransmission(swigCPtr);
  }

  public string GetTransmissionName() {
    return HCSSTREAMPINVOKE.TK_Color_GetTransmissionName__SWIG_0(swigCPtr);
  }

  public void SetEmission(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_SetEmission__SWIG_0(swigCPtr, r, g, b);
  }

  public void SetEmission(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_SetEmission__SWIG_1(swigCPtr, rgb);
  }

  public void SetEmissionName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetEmissionName__SWIG_0(swigCPtr, name);
  }

  public void SetEmissionName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetEmissionName__SWIG_1(swigCPtr, length);
  }

  public float[] GetEmission() {
    return HCSSTREAMPINVOKE.TK_Color_GetEmission(swigCPtr);
  }

  public string GetEmissionName() {
    return HCSSTREAMPINVOKE.TK_Color_GetEmissionName__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Environment and bump have name forms only, with no float colour setter or getter.
  /// </summary>
  public void SetEnvironmentName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetEnvironmentName__SWIG_0(swigCPtr, name);
  }

  public void SetEnvironmentName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetEnvironmentName__SWIG_1(swigCPtr, length);
  }

  public string GetEnvironmentName() {
    return HCSSTREAMPINVOKE.TK_Color_GetEnvironmentName__SWIG_0(swigCPtr);
  }

  public void SetBumpName(string name) {
    HCSSTREAMPINVOKE.TK_Color_SetBumpName__SWIG_0(swigCPtr, name);
  }

  public void SetBumpName(int length) {
    HCSSTREAMPINVOKE.TK_Color_SetBumpName__SWIG_1(swigCPtr, length);
  }

  public string GetBumpName() {
    return HCSSTREAMPINVOKE.TK_Color_GetBumpName__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Gloss and index each hold a single float, passed through unchanged.
  /// </summary>
  public void SetGloss(float g) {
    HCSSTREAMPINVOKE.TK_Color_SetGloss(swigCPtr, g);
  }

  public float GetGloss() {
    float ret = HCSSTREAMPINVOKE.TK_Color_GetGloss(swigCPtr);
    return ret;
  }

  public void SetIndex(float i) {
    HCSSTREAMPINVOKE.TK_Color_SetIndex(swigCPtr, i);
  }

  public float GetIndex() {
    float ret = HCSSTREAMPINVOKE.TK_Color_GetIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Callback signatures for native code: wrappers become IntPtr and TK_Status becomes int, with _6
  /// for Reset taking no arguments.
  /// </summary>
  public delegate int SwigDelegateTK_Color_0(IntPtr tk);
  public delegate int SwigDelegateTK_Color_1(IntPtr tk);
  public delegate int SwigDelegateTK_Color_2(IntPtr tk);
  public delegate int SwigDelegateTK_Color_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Color_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Color_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Color_6();
  public delegate bool SwigDelegateTK_Color_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Color_8(IntPtr tk);

  /// <summary>
  /// Stored so the garbage collector does not reclaim delegates that native code may still call;
  /// any method not overridden leaves its delegate null.
  /// </summary>
  private SwigDelegateTK_Color_0 swigDelegate0;
  private SwigDelegateTK_Color_1 swigDelegate1;
  private SwigDelegateTK_Color_2 swigDelegate2;
  private SwigDelegateTK_Color_3 swigDelegate3;
  private SwigDelegateTK_Color_4 swigDelegate4;
  private SwigDelegateTK_Color_5 swigDelegate5;
  private SwigDelegateTK_Color_6 swigDelegate6;
  private SwigDelegateTK_Color_7 swigDelegate7;
  private SwigDelegateTK_Color_8 swigDelegate8;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Color_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Color_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Color_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Color_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Color_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Color_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Color_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Color_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Color_8(SwigDirectorMethodNeedsContext);
    // Argument order here must match the native connect call, because the delegates are matched by
    // position, not by name.
    HCSSTREAMPINVOKE.TK_Color_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Includes non-public instance methods, so a protected override in a subclass is still found.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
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
      // Requires a virtual method declared in a strict subclass of TK_Color that differs from its
      // base definition's declarer. A Reset() override in MyColor : TK_Color therefore counts,
      // while TK_Color's own Reset and a new virtual Reset do not.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Color)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // Called from native code; the toolkit is wrapped with ownership false so this temporary
    // wrapper never deletes it.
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
    // Virtual call, so an overriding subclass's Reset runs; a base.Reset inside it takes the
    // explicit native path.
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer reaches Match_Instance as null rather than as a wrapper around zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists checked by SwigDerivedClassHasMethod, in the same index order as the
  /// delegates; the two Interpret overloads are told apart by length.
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
