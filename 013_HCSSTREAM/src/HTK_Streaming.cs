/*
 * Managed wrapper for a native streaming handler, letting a program create the handler, control
 * who deletes its native memory and override its virtual methods in C#. The parameterless
 * constructor builds an owned native object, then hands native code delegates only for the methods
 * a subclass overrides, so the native side calls those overrides through the private
 * SwigDirectorMethod wrappers. Each public override picks a native entry point based on whether a
 * subclass overrides that method and rethrows any exception left pending by the native call.
 * Ownership ends either in Dispose, which deletes only owned objects, or in swigRelease, which
 * passes the native object to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Streaming : TK_Streaming {
  /// <summary>
  /// Native pointer as this class's type; the base class holds a separate handle built from the
  /// upcast pointer. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to native code for callbacks; a slot remains null when no subclass override
  /// exists, and the fields keep the delegates referenced while this wrapper is alive.
  /// </summary>
  private SwigDelegateHTK_Streaming_0 swigDelegate0;
  private SwigDelegateHTK_Streaming_1 swigDelegate1;
  private SwigDelegateHTK_Streaming_2 swigDelegate2;
  private SwigDelegateHTK_Streaming_3 swigDelegate3;
  private SwigDelegateHTK_Streaming_4 swigDelegate4;
  private SwigDelegateHTK_Streaming_5 swigDelegate5;
  private SwigDelegateHTK_Streaming_6 swigDelegate6;
  private SwigDelegateHTK_Streaming_7 swigDelegate7;
  private SwigDelegateHTK_Streaming_8 swigDelegate8;

  /// <summary>
  /// The base class gets the pointer converted to its type; cMemoryOwn sets whether Dispose deletes
  /// the native object. This constructor registers no callbacks.
  /// </summary>
  public HTK_Streaming(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Streaming_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Streaming obj) {
    // A null wrapper becomes a zero handle, so it can be passed to native calls without special
    // handling.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: throws if this wrapper does not own the native object, clears
  /// ownership so Dispose below skips the delete, and returns the pre-disposal handle. Null gives a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(HTK_Streaming obj) {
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
    // The lock and the zeroed handle ensure the native object is deleted at most once across
    // repeated calls; base Dispose runs every time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Streaming(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An overriding subclass reaches this body only via base.Execute, so the explicit native entry
    // is used; the plain entry would route back into the override through the callback. Pending
    // exceptions from managed callbacks are rethrown after the native call returns.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_ExecuteSwigExplicitHTK_Streaming(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Same pattern as Execute; the override check uses the three-parameter signature.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_InterpretSwigExplicitHTK_Streaming__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Checked independently of the three-parameter overload, so each Interpret overload picks its
    // native entry on its own.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_InterpretSwigExplicitHTK_Streaming__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_Interpret_specialSwigExplicitHTK_Streaming(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Streaming_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect runs, since connection passes swigCPtr
  /// to native code.
  /// </summary>
  public HTK_Streaming() : this(HCSSTREAMPINVOKE.new_HTK_Streaming(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Delegate indices line up with the swigMethodTypes arrays; Match_Instance, for example, is
    // matched against swigMethodTypes7.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Streaming_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Streaming_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Streaming_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Streaming_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Streaming_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Streaming_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Streaming_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Streaming_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Streaming_8(SwigDirectorMethodNeedsContext);
    // All nine slots go to native code in a fixed order, with the null ones included.
    HCSSTREAMPINVOKE.HTK_Streaming_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Inspects the runtime type, so the result reflects the most derived subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
      // Example: a class MyStream : HTK_Streaming overriding Interpret(BStreamFileToolkit, long)
      // has DeclaringType MyStream, a subclass, and a base definition declared elsewhere, so it
      // counts. An HTK_Streaming instance is not a subclass of itself and returns false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Streaming)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// The toolkit wrapper does not own its pointer, so discarding it leaves the native toolkit
  /// intact; the status is returned as int.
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
    // A zero instance pointer reaches Match_Instance as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Callback signatures the native side calls; TK_Status values pass as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Streaming_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Streaming_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Streaming_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Streaming_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Streaming_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Streaming_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Streaming_6();
  public delegate bool SwigDelegateHTK_Streaming_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Streaming_8(IntPtr tk);

  /// <summary>
  /// Exact parameter types used to detect overrides, ordered like the delegates; an overload with
  /// any different type does not match.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] { };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
