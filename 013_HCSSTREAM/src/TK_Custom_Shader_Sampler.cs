/*
 * Wraps a native custom shader sampler handler in a managed object that keeps its pointer in
 * swigCPtr and forwards reads, writes, resets, setters and string lookups through
 * HCSSTREAMPINVOKE. Ownership rides on the inherited swigCMemOwn flag: the parameterless
 * constructor creates and owns the native object, swigRelease hands that ownership to the caller,
 * and Dispose deletes only what is still owned. When the runtime type overrides any of nine
 * virtuals, SwigDirectorConnect builds delegates to private bridge methods and passes them to the
 * native object. The bridges wrap raw pointers in non-owning wrappers before calling the managed
 * override. Read, Write and Reset pick their native entry point with the same reflection test.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Custom_Shader_Sampler : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer for this level of the hierarchy; the base constructor receives the upcast pointer
  /// instead, and Dispose zeroes this one so later calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn true makes this wrapper responsible for
  /// deleting it. Unlike the parameterless constructor it does not call SwigDirectorConnect, so a
  /// subclass built through this path has no callbacks registered.
  /// </summary>
  public TK_Custom_Shader_Sampler(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing sampler to native code
  /// without their own null check.
  /// </summary>
  public static HandleRef getCPtr(TK_Custom_Shader_Sampler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing the flag before Dispose makes Dispose detach the
  /// wrapper without deleting the native object, and the saved handle is returned. A wrapper that
  /// never owned its object throws ApplicationException, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Custom_Shader_Sampler obj) {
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
  /// The native delete runs at most once: the flag is cleared before the call and the handle is
  /// zeroed afterwards, so a second Dispose only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Custom_Shader_Sampler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native sampler, then registers callbacks. This must follow the chained
  /// constructor, because SwigDirectorConnect passes the swigCPtr stored there.
  /// </summary>
  public TK_Custom_Shader_Sampler() : this(HCSSTREAMPINVOKE.new_TK_Custom_Shader_Sampler(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses the explicit native entry when a subclass overrides Read and the ordinary one otherwise.
  /// The reflection check runs again on every call.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_ReadSwigExplicitTK_Custom_Shader_Sampler(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception recorded on the native side during the call is rethrown here, before any status
    // is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as Read, with swigMethodTypes1 matching Write(BStreamFileToolkit).
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_WriteSwigExplicitTK_Custom_Shader_Sampler(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii is not virtual here, so there is no override check and the native call is made
  /// directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Read and Write, Reset does not check for a pending exception after the native call.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_ResetSwigExplicitTK_Custom_Shader_Sampler(swigCPtr); else HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_Reset(swigCPtr);
  }

  public void SetName(string name) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetName__SWIG_0(swigCPtr, name);
  }

  /// <summary>
  /// This overload passes only an integer length and no text to the native side.
  /// </summary>
  public void SetName(int length) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetName__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// Both enums cross as plain ints, so their numeric values must agree with what the native side
  /// expects.
  /// </summary>
  public void SetFilter(TKO_Custom_Shader_Sampler_Option_Bits filter, TKO_Custom_Shader_Sampler_Filter value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetFilter(swigCPtr, (int)filter, (int)value);
  }

  public void SetMaxAnisotropy(int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetMaxAnisotropy(swigCPtr, value);
  }

  /// <summary>
  /// The option-bit enum is cast to int, while the float value is passed unchanged.
  /// </summary>
  public void SetLOD(TKO_Custom_Shader_Sampler_Option_Bits lod, float value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetLOD(swigCPtr, (int)lod, value);
  }

  public void SetAddress(TKO_Custom_Shader_Sampler_Option_Bits address, int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetAddress(swigCPtr, (int)address, value);
  }

  public void SetBorderColor(int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_SetBorderColor(swigCPtr, value);
  }

  /// <summary>
  /// The native call writes into the caller's StringBuilder, and its bool result is passed back
  /// unchanged. The three Get*String methods skip the pending-exception check.
  /// </summary>
  public bool GetFilterString(TKO_Custom_Shader_Sampler_Filter filter_enum, System.Text.StringBuilder filter) {
    bool ret = HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_GetFilterString(swigCPtr, (int)filter_enum, filter);
    return ret;
  }

  public bool GetAddressString(TKO_Custom_Shader_Sampler_Address address_enum, System.Text.StringBuilder address) {
    bool ret = HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_GetAddressString(swigCPtr, (int)address_enum, address);
    return ret;
  }

  public bool GetBorderColorString(TKO_Custom_Shader_Sampler_Border_Color_Value border_color_enum, System.Text.StringBuilder border_color) {
    bool ret = HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_GetBorderColorString(swigCPtr, (int)border_color_enum, border_color);
    return ret;
  }

  /// <summary>
  /// A delegate is built only for each virtual that the runtime type overrides. The others stay
  /// null and reach director_connect as null. Interpret is tested twice, once for each overload
  /// signature.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Custom_Shader_Sampler_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Custom_Shader_Sampler_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Custom_Shader_Sampler_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Custom_Shader_Sampler_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Custom_Shader_Sampler_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Custom_Shader_Sampler_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Custom_Shader_Sampler_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Custom_Shader_Sampler_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Custom_Shader_Sampler_8(SwigDirectorMethodNeedsContext);
    // The nine slots go out in order 0 to 8, which must line up with the native director_connect
    // parameters.
    HCSSTREAMPINVOKE.TK_Custom_Shader_Sampler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for one with this exact
  /// name and exact parameter types. It succeeds only if that method overrides a virtual and is
  /// declared in a class derived from this one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | 
      System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A differing parameter count rules the candidate out before the types are compared.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Types are compared position by position, so an overload with the same name and count but
      // different types is skipped.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: a subclass overriding Read(BStreamFileToolkit) has DeclaringType set to the
      // subclass, while GetBaseDefinition points higher, so the test passes. A plain
      // TK_Custom_Shader_Sampler fails, because IsSubclassOf is false for its own type.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Custom_Shader_Sampler)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Bridge behind swigDelegate0. It wraps the toolkit pointer with cMemoryOwn false, so the
  /// temporary wrapper never deletes the toolkit, and returns the status as int.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Passes key and variant through unchanged to the three-argument Interpret overload.
  /// </summary>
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
    // A zero instance pointer becomes null rather than a Recorded_Instance around a zero handle,
    // and the wrapper that is created does not own the instance.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Delegate shapes mirror the bridge methods: pointers cross as IntPtr and statuses as int.
  /// </summary>
  public delegate int SwigDelegateTK_Custom_Shader_Sampler_0(IntPtr tk);
  public delegate int SwigDelegateTK_Custom_Shader_Sampler_1(IntPtr tk);
  public delegate int SwigDelegateTK_Custom_Shader_Sampler_2(IntPtr tk);
  public delegate int SwigDelegateTK_Custom_Shader_Sampler_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Custom_Shader_Sampler_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Custom_Shader_Sampler_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Custom_Shader_Sampler_6();
  public delegate bool SwigDelegateTK_Custom_Shader_Sampler_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Custom_Shader_Sampler_8(IntPtr tk);

  /// <summary>
  /// Kept in fields so each delegate stays reachable for as long as this object lives, since native
  /// code may still call it.
  /// </summary>
  private SwigDelegateTK_Custom_Shader_Sampler_0 swigDelegate0;
  private SwigDelegateTK_Custom_Shader_Sampler_1 swigDelegate1;
  private SwigDelegateTK_Custom_Shader_Sampler_2 swigDelegate2;
  private SwigDelegateTK_Custom_Shader_Sampler_3 swigDelegate3;
  private SwigDelegateTK_Custom_Shader_Sampler_4 swigDelegate4;
  private SwigDelegateTK_Custom_Shader_Sampler_5 swigDelegate5;
  private SwigDelegateTK_Custom_Shader_Sampler_6 swigDelegate6;
  private SwigDelegateTK_Custom_Shader_Sampler_7 swigDelegate7;
  private SwigDelegateTK_Custom_Shader_Sampler_8 swigDelegate8;

  /// <summary>
  /// Signatures for SwigDerivedClassHasMethod, where index n pairs with delegate n.
  /// swigMethodTypes6 is empty because Reset takes no arguments.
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
