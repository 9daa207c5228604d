/*
 * Wraps a native user-data opcode handler reached through a native pointer, and forwards stream
 * reads, writes, execution, reset and byte-buffer access to HCSSTREAMPINVOKE entry points. When
 * the parameterless constructor builds the object, it uses reflection to find which virtual
 * methods a subclass overrides. It then gives the native object one callback delegate for each
 * override, so native stream processing calls back into managed code. Ownership of the native
 * object is tracked by swigCMemOwn and ends in Dispose or swigRelease.
 */
using System;
using System.Runtime.InteropServices;

public class TK_User_Data : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this exact type, kept apart from the upcast pointer handed to
  /// the base class; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Signatures of the native callbacks. Raw IntPtr arguments are wrapped into managed objects by
  /// the SwigDirectorMethod members below.
  /// </summary>
  public delegate int SwigDelegateTK_User_Data_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Data_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Data_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Data_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_User_Data_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_User_Data_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_User_Data_6();
  public delegate bool SwigDelegateTK_User_Data_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_User_Data_8(System.IntPtr tk);
  /// <summary>
  /// These fields keep each delegate passed to native code referenced by this object, so the
  /// garbage collector cannot reclaim a delegate whose function pointer native code still holds.
  /// </summary>
  private SwigDelegateTK_User_Data_0 swigDelegate0;
  private SwigDelegateTK_User_Data_1 swigDelegate1;
  private SwigDelegateTK_User_Data_2 swigDelegate2;
  private SwigDelegateTK_User_Data_3 swigDelegate3;
  private SwigDelegateTK_User_Data_4 swigDelegate4;
  private SwigDelegateTK_User_Data_5 swigDelegate5;
  private SwigDelegateTK_User_Data_6 swigDelegate6;
  private SwigDelegateTK_User_Data_7 swigDelegate7;
  private SwigDelegateTK_User_Data_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks. cMemoryOwn decides whether
  /// Dispose deletes the native object, and the base class gets the pointer converted to its own
  /// type.
  /// </summary>
  public TK_User_Data(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_User_Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native calls get a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(TK_User_Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose zeroes
  /// swigCPtr but skips the delete, and the handle copied beforehand stays valid for the caller. It
  /// throws if this object never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(TK_User_Data obj) {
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
  /// Runs under a lock on this object. The native object is deleted only when the pointer is
  /// non-zero and owned, and the flag is cleared first so a second Dispose does nothing.
  /// base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_User_Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object. Callbacks can be connected only after this(...) has
  /// stored swigCPtr, because SwigDirectorConnect passes that pointer to native code.
  /// </summary>
  public TK_User_Data() : this(HCSSTREAMPINVOKE.new_TK_User_Data(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If a subclass overrides Read, this base call uses the native entry named SwigExplicit rather
  /// than the plain one. Going through the plain virtual entry could dispatch back through the
  /// connected callback into the override.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_User_Data_ReadSwigExplicitTK_User_Data(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Data_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // A native-side error is stored as a pending exception during the call and is rethrown here,
    // after the native call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_User_Data_WriteSwigExplicitTK_User_Data(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Data_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method is not virtual and has no override check, so it always calls the plain native
  /// entry. WriteAscii works the same way.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Data_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Data_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.TK_User_Data_ExecuteSwigExplicitTK_User_Data(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Data_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override check as Read, but there is no pending-exception check after the native
  /// call.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_User_Data_ResetSwigExplicitTK_User_Data(swigCPtr); else HCSSTREAMPINVOKE.TK_User_Data_Reset(swigCPtr);
  }

  /// <summary>
  /// Values are passed straight to native code. size is not checked against bytes.Length here, so
  /// any agreement between them depends on the caller.
  /// </summary>
  public void SetUserData(int size, byte[] bytes) {
    HCSSTREAMPINVOKE.TK_User_Data_SetUserData__SWIG_0(swigCPtr, size, bytes);
  }

  public void SetUserData(int size) {
    HCSSTREAMPINVOKE.TK_User_Data_SetUserData__SWIG_1(swigCPtr, size);
  }

  public byte[] GetUserData() {
    byte[] ret = HCSSTREAMPINVOKE.TK_User_Data_GetUserData__SWIG_0(swigCPtr);
    return ret;
  }

  public int GetSize() {
    int ret = HCSSTREAMPINVOKE.TK_User_Data_GetSize(swigCPtr);
    return ret;
  }

  public void Resize(int size) {
    HCSSTREAMPINVOKE.TK_User_Data_Resize(swigCPtr, size);
  }

  public void SetSize(int size) {
    HCSSTREAMPINVOKE.TK_User_Data_SetSize(swigCPtr, size);
  }

  /// <summary>
  /// Creates a delegate only for methods the runtime type overrides, and every other slot is passed
  /// as null. For example, a subclass that overrides only Write sends just swigDelegate1. The two
  /// Interpret overloads are told apart by their parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_User_Data_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_User_Data_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_User_Data_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_User_Data_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_User_Data_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_User_Data_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_User_Data_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_User_Data_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_User_Data_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_User_Data_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type. A candidate must match
  /// the name and the exact parameter types in order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Counts only a virtual method declared in a subclass of TK_User_Data whose base definition
      // lies in a different type, which means a real override. For a plain TK_User_Data, or a
      // method hidden with "new virtual", the result is false. This reflection runs again on every
      // Read, Write, Execute and Reset call.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_User_Data)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Entered from native code. The toolkit pointer is wrapped with ownership false, so the wrapper
  /// never deletes the native toolkit. The returned TK_Status is cast to int for native use.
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
  /// A zero instance pointer becomes null instead of a wrapper around a null pointer. A non-zero
  /// one is wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Exact parameter-type lists used to recognise overrides, one for each callback slot with
  /// matching numbers. The empty list at index 6 matches the parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
}
