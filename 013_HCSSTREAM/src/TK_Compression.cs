/*
 * Wraps a native compression opcode handler so managed code can drive it and managed subclasses
 * can extend it through callbacks. Each object holds a native pointer in swigCPtr. Read, Write,
 * Execute, Interpret and Interpret_special go to the native side, and each picks an explicit entry
 * point when a subclass overrides that method. The opcode constructor creates an owned native
 * object, then registers a callback delegate for each overridden method, so native calls of those
 * methods come back into the managed overrides. Dispose frees the native object only while this
 * wrapper owns it, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// To be detected, an override of Read, Write, Execute, Interpret, Interpret_special, Reset,
/// Match_Instance or NeedsContext must use exactly the parameter types in swigMethodTypes0 to
/// swigMethodTypes8; a signature that differs in any parameter type gets no callback.
/// </summary>
public class TK_Compression : BBaseOpcodeHandler {
  /// <summary>
  /// The pointer goes through TK_Compression_SWIGUpcast to the base wrapper, while the unconverted
  /// pointer is kept for this class's own native calls; this constructor registers no callbacks
  /// itself.
  /// </summary>
  public TK_Compression(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Compression_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty handle for null, so a missing handler is passed on as a zero pointer instead
  /// of causing an exception.
  /// </summary>
  public static HandleRef getCPtr(TK_Compression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so Dispose only drops the handle and does not delete, and
  /// the returned handle still points to the live native object. A wrapper that never owned its
  /// object throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Compression obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two threads from both deleting. After the first run the handle is zero, so
  /// later calls skip the native part but still reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the delete, so if the delete throws, a later Dispose does
          // not delete a second time.
          HCSSTREAMPINVOKE.delete_TK_Compression(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The chained constructor has already set swigCPtr, which SwigDirectorConnect needs to register
  /// the callbacks.
  /// </summary>
  public TK_Compression(char opcode) : this(HCSSTREAMPINVOKE.new_TK_Compression(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // Reflection checks for a subclass override on every call: with one, the SwigExplicit entry is
    // used, which is where a subclass's base.Read lands; without one, the plain native Read is
    // used.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Compression_ReadSwigExplicitTK_Compression(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Compression_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception recorded while the native call ran, for instance one thrown inside a managed
    // callback, is rethrown here once the call has returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Compression_WriteSwigExplicitTK_Compression(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Compression_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii is not virtual and has no callback slot, so no override check is made and the call
  /// always goes straight to the native method.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Compression_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Compression_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.TK_Compression_ExecuteSwigExplicitTK_Compression(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Compression_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ExecuteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Compression_ExecuteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the three-argument Interpret is overridden here; the two-argument form behind callback
  /// slot 4 is inherited.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.TK_Compression_InterpretSwigExplicitTK_Compression(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.TK_Compression_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.TK_Compression_Interpret_specialSwigExplicitTK_Compression(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.TK_Compression_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is built only for the methods the runtime type overrides. Slots left null are
  /// passed as null to TK_Compression_director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Compression_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Compression_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Compression_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Compression_3(SwigDirectorMethodInterpret);
    // Slot 4 matches the two-argument Interpret(tk, key) overload and differs from slot 3 only by
    // parameter count.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Compression_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Compression_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Compression_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Compression_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Compression_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Compression_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Example: if MyComp : TK_Compression overrides Read(BStreamFileToolkit), Read's DeclaringType
  /// is MyComp, a subclass of TK_Compression, and its base definition is declared higher up, so the
  /// result is true. On a plain TK_Compression, IsSubclassOf(TK_Compression) is false, so the
  /// result is false. A method declared with new virtual is its own base definition and is rejected
  /// too.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int index = 0; index < parameterInfos.Length; index++) {
        // Types must match exactly, so a more derived parameter type or a ref parameter fails the
        // check.
        if (parameterInfos[index].ParameterType != methodTypes[index]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Compression)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callback entry for native Read. The toolkit pointer is wrapped without ownership so the
  /// temporary wrapper never deletes the native toolkit, and the status comes back as its integer
  /// value.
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

  private int SwigDirectorMethodInterpret(IntPtr tk, long key, int variant) {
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
    // A zero instance pointer becomes null rather than a wrapper around a zero pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  public delegate int SwigDelegateTK_Compression_0(IntPtr tk);
  public delegate int SwigDelegateTK_Compression_1(IntPtr tk);
  public delegate int SwigDelegateTK_Compression_2(IntPtr tk);
  public delegate int SwigDelegateTK_Compression_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Compression_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Compression_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Compression_6();
  public delegate bool SwigDelegateTK_Compression_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Compression_8(IntPtr tk);

  /// <summary>
  /// Native pointer typed as this class. Dispose zeroes it, after which native calls receive a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable while native code holds them. A
  /// collected delegate would leave the native side with a dangling callback.
  /// </summary>
  private SwigDelegateTK_Compression_0 swigDelegate0;
  private SwigDelegateTK_Compression_1 swigDelegate1;
  private SwigDelegateTK_Compression_2 swigDelegate2;
  private SwigDelegateTK_Compression_3 swigDelegate3;
  private SwigDelegateTK_Compression_4 swigDelegate4;
  private SwigDelegateTK_Compression_5 swigDelegate5;
  private SwigDelegateTK_Compression_6 swigDelegate6;
  private SwigDelegateTK_Compression_7 swigDelegate7;
  private SwigDelegateTK_Compression_8 swigDelegate8;

  /// <summary>
  /// Signatures checked by SwigDerivedClassHasMethod; the number in each name pairs it with the
  /// delegate slot of the same number.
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
