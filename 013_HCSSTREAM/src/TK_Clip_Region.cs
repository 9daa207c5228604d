/*
 * Wraps a native clip-region opcode handler so C# code can create it, set and read its point data
 * and options, and run its stream read and write calls through P/Invoke. Each instance holds a
 * native pointer and an ownership flag, and Dispose uses that flag to decide whether to delete the
 * native object. At construction, reflection finds which virtual methods a C# subclass overrides.
 * Delegates for only those methods are handed to the native side, so native calls can reach back
 * into managed overrides. Read, Write and Reset then choose between the native base version and
 * the normal native call, using the same override check.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class TK_Clip_Region : BBaseOpcodeHandler {
  /// <summary>
  /// Raw native address of this object. HandleRef keeps this wrapper from being collected while a
  /// native call is using the pointer. Dispose sets it back to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class gets the pointer upcast to its own native type, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_Clip_Region(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Clip_Region_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Clip_Region obj) {
    // A null wrapper becomes a zero handle, so native calls get a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. Clearing the flag first makes the Dispose
  /// call drop only the wrapper and not delete the object, so the returned pointer stays valid. A
  /// non-owning wrapper throws instead.
  /// </summary>
  public static HandleRef swigRelease(TK_Clip_Region obj) {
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
  /// Locked so that two Dispose calls cannot both delete the object. Zeroing the handle makes any
  /// later call skip the delete, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Clip_Region(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object. The director hookup must come after the chained constructor,
  /// because it needs swigCPtr to be set.
  /// </summary>
  public TK_Clip_Region() : this(HCSSTREAMPINVOKE.new_TK_Clip_Region(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // If a subclass overrides Read, the explicit native base version is called, because the
    // virtual native call could be routed back into that same C# override and recurse. A pending
    // exception raised during the native call is rethrown here, after the status has been read.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Clip_Region_ReadSwigExplicitTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Clip_Region_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Same dispatch as Read, checked against Write overrides.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Clip_Region_WriteSwigExplicitTK_Clip_Region(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Clip_Region_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Has no override check and always calls the native implementation directly.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Clip_Region_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Clip_Region_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Uses the same explicit-versus-virtual choice as Read, but has no pending-exception check.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Clip_Region_ResetSwigExplicitTK_Clip_Region(swigCPtr); else HCSSTREAMPINVOKE.TK_Clip_Region_Reset(swigCPtr);
  }

  public void SetPoints(int count, float[] points) {
    // The count and array go to the native setter unchanged, with no check here that the array
    // length agrees with count.
    HCSSTREAMPINVOKE.TK_Clip_Region_SetPoints__SWIG_0(swigCPtr, count, points);
  }

  public void SetPoints(int count) {
    HCSSTREAMPINVOKE.TK_Clip_Region_SetPoints__SWIG_1(swigCPtr, count);
  }

  public float[] GetPoints() {
    // The array is built by the marshalling layer from native data.
    float[] ret = HCSSTREAMPINVOKE.TK_Clip_Region_GetPoints__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetDPoints(int count, double[] points) {
    // Double-precision counterpart of SetPoints, passed through the same way.
    HCSSTREAMPINVOKE.TK_Clip_Region_SetDPoints__SWIG_0(swigCPtr, count, points);
  }

  public void SetDPoints(int count) {
    HCSSTREAMPINVOKE.TK_Clip_Region_SetDPoints__SWIG_1(swigCPtr, count);
  }

  public double[] GetDPoints() {
    double[] ret = HCSSTREAMPINVOKE.TK_Clip_Region_GetDPoints__SWIG_0(swigCPtr);
    return ret;
  }

  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_Clip_Region_GetCount(swigCPtr);
    return ret;
  }

  public void SetOptions(int o) {
    HCSSTREAMPINVOKE.TK_Clip_Region_SetOptions(swigCPtr, o);
  }

  public int GetOptions() {
    int ret = HCSSTREAMPINVOKE.TK_Clip_Region_GetOptions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native callback signatures: toolkit and instance arguments arrive as raw pointers, and status
  /// results go back as int. Delegate n pairs with swigMethodTypes n and with slot n of
  /// director_connect.
  /// </summary>
  public delegate int SwigDelegateTK_Clip_Region_0(IntPtr tk);
  public delegate int SwigDelegateTK_Clip_Region_1(IntPtr tk);
  public delegate int SwigDelegateTK_Clip_Region_2(IntPtr tk);
  public delegate int SwigDelegateTK_Clip_Region_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Clip_Region_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Clip_Region_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Clip_Region_6();
  public delegate bool SwigDelegateTK_Clip_Region_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Clip_Region_8(IntPtr tk);

  /// <summary>
  /// Kept in fields so the delegates stay reachable and are not collected while native code holds
  /// callbacks built from them.
  /// </summary>
  private SwigDelegateTK_Clip_Region_0 swigDelegate0;
  private SwigDelegateTK_Clip_Region_1 swigDelegate1;
  private SwigDelegateTK_Clip_Region_2 swigDelegate2;
  private SwigDelegateTK_Clip_Region_3 swigDelegate3;
  private SwigDelegateTK_Clip_Region_4 swigDelegate4;
  private SwigDelegateTK_Clip_Region_5 swigDelegate5;
  private SwigDelegateTK_Clip_Region_6 swigDelegate6;
  private SwigDelegateTK_Clip_Region_7 swigDelegate7;
  private SwigDelegateTK_Clip_Region_8 swigDelegate8;

  /// <summary>
  /// Creates a delegate only for a method that a subclass actually overrides, and the rest stay
  /// null. All nine are passed in a fixed order that must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Clip_Region_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Clip_Region_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Clip_Region_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Clip_Region_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Clip_Region_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Clip_Region_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Clip_Region_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Clip_Region_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Clip_Region_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Clip_Region_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every instance method of the runtime type and needs an exact name and exact parameter
  /// types. It returns true only for a virtual method declared in a subclass of TK_Clip_Region
  /// whose base definition lies in another type, which means a real override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameterInfos = methodInfo.GetParameters();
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
      // Example: on a plain TK_Clip_Region, Read is declared by TK_Clip_Region itself, which is
      // not a subclass of itself, so the result is false. A subclass overriding Reset() matches
      // the empty swigMethodTypes6, and its base definition is declared higher up, so the result
      // is true.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Clip_Region)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit pointer is wrapped without ownership, so the wrapper never frees the caller's
    // native toolkit. The status is cast to int for the native side.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    // Wraps the toolkit the same way and forwards key and variant unchanged to the managed
    // Interpret.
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
    // A zero instance pointer becomes null and any other value becomes a non-owning
    // Recorded_Instance.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  // Type declarations for methods to be overriden by directors
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  /// <summary>
  /// Parameter lists for the reflection match, one array per director delegate by index; index 6 is
  /// empty for Reset.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
