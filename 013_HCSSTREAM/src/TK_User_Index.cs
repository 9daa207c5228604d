/*
 * Wraps a native user-index opcode handler through a native pointer. It forwards reading, writing,
 * reset and access to its count, indices and values to HCSSTREAMPINVOKE. The parameterless
 * constructor finds subclass overrides by reflection and registers a native callback delegate for
 * each one, so the native handler can call managed code. That includes Execute, which this class
 * inherits rather than overrides. Whether the native object is freed on Dispose depends on the
 * ownership flag, and swigRelease can transfer that ownership to a caller.
 */
using System;
using System.Runtime.InteropServices;

public class TK_User_Index : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer typed as this class. Once Dispose has run it holds zero, and later native calls
  /// then receive a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures seen by native code. Each takes raw pointers, which the SwigDirectorMethod
  /// members wrap before calling the virtual method.
  /// </summary>
  public delegate int SwigDelegateTK_User_Index_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Index_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Index_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_User_Index_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_User_Index_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_User_Index_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_User_Index_6();
  public delegate bool SwigDelegateTK_User_Index_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_User_Index_8(System.IntPtr tk);
  /// <summary>
  /// Keeping the delegates as fields ties their lifetime to this wrapper, so a callback cannot be
  /// garbage-collected while native code still holds its pointer.
  /// </summary>
  private SwigDelegateTK_User_Index_0 swigDelegate0;
  private SwigDelegateTK_User_Index_1 swigDelegate1;
  private SwigDelegateTK_User_Index_2 swigDelegate2;
  private SwigDelegateTK_User_Index_3 swigDelegate3;
  private SwigDelegateTK_User_Index_4 swigDelegate4;
  private SwigDelegateTK_User_Index_5 swigDelegate5;
  private SwigDelegateTK_User_Index_6 swigDelegate6;
  private SwigDelegateTK_User_Index_7 swigDelegate7;
  private SwigDelegateTK_User_Index_8 swigDelegate8;

  /// <summary>
  /// Wraps a pointer without registering callbacks. The base class receives the upcast form, and
  /// cMemoryOwn controls deletion in Dispose.
  /// </summary>
  public TK_User_Index(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_User_Index_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_User_Index obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this object owns the native memory. Clearing the flag before Dispose keeps the
  /// native object alive for the caller that receives the returned handle.
  /// </summary>
  public static HandleRef swigRelease(TK_User_Index obj) {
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
  /// The lock and the zero-pointer check make repeated Dispose calls harmless. Only an owned,
  /// non-zero pointer is deleted, and base.Dispose is always reached.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_User_Index(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper, then registers callbacks once swigCPtr is
  /// set.
  /// </summary>
  public TK_User_Index() : this(HCSSTREAMPINVOKE.new_TK_User_Index(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If a subclass overrides Read, its base call takes the SwigExplicit native entry, which avoids
  /// re-entering the override through the registered callback. Otherwise the plain native Read is
  /// used.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_User_Index_ReadSwigExplicitTK_User_Index(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Index_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows any exception the native side recorded during the call.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_User_Index_WriteSwigExplicitTK_User_Index(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_User_Index_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always calls the plain native entry, because ReadAscii and WriteAscii are not virtual and are
  /// not checked for overrides.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Index_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_User_Index_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Read and Write, this call is not followed by a pending-exception check.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_User_Index_ResetSwigExplicitTK_User_Index(swigCPtr); else HCSSTREAMPINVOKE.TK_User_Index_Reset(swigCPtr);
  }

  /// <summary>
  /// Each getter here makes a fresh native call; the arrays are produced by the HCSSTREAMPINVOKE
  /// marshalling.
  /// </summary>
  public int GetCount() {
    int ret = HCSSTREAMPINVOKE.TK_User_Index_GetCount(swigCPtr);
    return ret;
  }

  public int[] GetIndices() {
    int[] ret = HCSSTREAMPINVOKE.TK_User_Index_GetIndices__SWIG_0(swigCPtr);
    return ret;
  }

  public int[] GetValues() {
    int[] ret = HCSSTREAMPINVOKE.TK_User_Index_GetValues__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each slot stays null unless the matching method is overridden. A subclass that overrides
  /// Interpret(tk, key) but not Interpret(tk, key, variant) fills only swigDelegate4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_User_Index_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_User_Index_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_User_Index_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_User_Index_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_User_Index_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_User_Index_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_User_Index_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_User_Index_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_User_Index_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_User_Index_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Checks the runtime type's public and non-public instance methods for one with this name and
  /// exactly these parameter types, in order.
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
      // True only for a virtual method declared below TK_User_Index whose base definition is in
      // another type. Methods TK_User_Index declares itself fail IsSubclassOf, so a plain instance
      // reports no overrides.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_User_Index)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code with a raw toolkit pointer, which is wrapped without ownership so the
  /// native toolkit is not deleted. The status enum is returned as int.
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
  /// Maps a zero instance pointer to null, and otherwise to a non-owning Recorded_Instance wrapper.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter-type signatures used to detect overrides, indexed like the delegate slots. Index 6
  /// is empty for Reset.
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
