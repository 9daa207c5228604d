/*
 * Wraps a native opcode handler that carries a streaming flag, set with SetStreaming and read with
 * GetStreaming, and lets the handler be read or written, in binary or ASCII, through a
 * BStreamFileToolkit. The no-argument constructor creates an owned native object and registers a
 * delegate for each virtual method a subclass overrides. Read and Write choose their native entry
 * point by checking for such an override. Any exception recorded natively during a stream call is
 * rethrown before the status is returned.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class TK_Streaming : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the upcast pointer passed to the
  /// base constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Does not connect callbacks, so native calls on a wrapped existing object are not routed to
  /// managed overrides.
  /// </summary>
  public TK_Streaming(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Streaming_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Streaming obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own the native object. Otherwise it
  /// clears ownership first, so the following Dispose leaves the object alive, and returns its
  /// pointer to the new owner.
  /// </summary>
  public static HandleRef swigRelease(TK_Streaming obj) {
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
    // Deletes the native object at most once: only when the handle is nonzero and owned, with the
    // flag cleared before the delete and the handle zeroed after it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Streaming(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Connecting happens only after the chained constructor has stored swigCPtr.
  /// </summary>
  public TK_Streaming() : this(HCSSTREAMPINVOKE.new_TK_Streaming(), true) {
    SwigDirectorConnect();
  }

  public delegate int SwigDelegateTK_Streaming_0(IntPtr tk);
  public delegate int SwigDelegateTK_Streaming_1(IntPtr tk);
  public delegate int SwigDelegateTK_Streaming_2(IntPtr tk);
  public delegate int SwigDelegateTK_Streaming_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Streaming_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Streaming_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Streaming_6();
  public delegate bool SwigDelegateTK_Streaming_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Streaming_8(IntPtr tk);

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit entry point avoids dispatch back through the
    // registered delegate to that override. Without an override, the ordinary native Read is
    // called.
    var ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Streaming_ReadSwigExplicitTK_Streaming(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Streaming_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows an exception that the native side recorded during the call.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    var ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Streaming_WriteSwigExplicitTK_Streaming(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Streaming_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Streaming_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Streaming_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetStreaming and GetStreaming skip the pending-exception check that the stream methods make.
  /// </summary>
  public void SetStreaming(bool s) {
    HCSSTREAMPINVOKE.TK_Streaming_SetStreaming(swigCPtr, s);
  }

  public bool GetStreaming() {
    bool ret = HCSSTREAMPINVOKE.TK_Streaming_GetStreaming(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Held in fields for the object's lifetime so native code never calls a delegate that has been
  /// collected. Delegates for methods that are not overridden stay null.
  /// </summary>
  private SwigDelegateTK_Streaming_0 swigDelegate0;
  private SwigDelegateTK_Streaming_1 swigDelegate1;
  private SwigDelegateTK_Streaming_2 swigDelegate2;
  private SwigDelegateTK_Streaming_3 swigDelegate3;
  private SwigDelegateTK_Streaming_4 swigDelegate4;
  private SwigDelegateTK_Streaming_5 swigDelegate5;
  private SwigDelegateTK_Streaming_6 swigDelegate6;
  private SwigDelegateTK_Streaming_7 swigDelegate7;
  private SwigDelegateTK_Streaming_8 swigDelegate8;

  /// <summary>
  /// Each of the nine checks pairs a method name with its parameter list. The two Interpret
  /// overloads are told apart only by swigMethodTypes3 and swigMethodTypes4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Streaming_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Streaming_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Streaming_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Streaming_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Streaming_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Streaming_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Streaming_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Streaming_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Streaming_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Streaming_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans the public and non-public instance methods of the runtime type, so an override in a
  /// further-derived class is found. A candidate counts only if its name, parameter count and every
  /// parameter type match exactly, it is virtual, and its declaring type derives from TK_Streaming.
  /// GetBaseDefinition must also name a different declaring type, which a method that hides a base
  /// member with new fails.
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
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Streaming)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // Each callback wraps the incoming toolkit pointer without ownership and forwards it to the
    // virtual method, so the subclass override runs. Enum results go back as int.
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
    // A null native instance pointer reaches the override as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Expected parameter types for each method, indexed like the delegates, with the empty array
  /// matching Reset.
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
