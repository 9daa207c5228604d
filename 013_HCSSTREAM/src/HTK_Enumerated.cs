/*
 * Wraps a native opcode handler object and lets managed subclasses override its virtual steps
 * through director callbacks. The opcode constructor creates and owns the native object, then
 * registers a delegate for each overridden method so that native code calls back into managed
 * code. Managed calls to Execute, Interpret and Interpret_special go to the native class's own
 * implementation when a subclass overrides them and to the virtual entry otherwise. A further
 * one-argument Interpret always calls native code directly. Dispose frees the native object only
 * while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Enumerated : TK_Enumerated {
  /// <summary>
  /// Handle to the native derived object. It is zeroed by Dispose, and after that no native method
  /// should be called through it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object. With cMemoryOwn false, Dispose leaves the native object
  /// alone. This constructor does not connect director callbacks.
  /// </summary>
  public HTK_Enumerated(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Enumerated_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(HTK_Enumerated obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HTK_Enumerated obj) {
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
  /// Deletes the native object only when owned. The flag is cleared first and the handle zeroed
  /// after, so repeated or concurrent calls delete at most once, and base.Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Enumerated(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object must exist before SwigDirectorConnect registers callbacks on its pointer.
  /// </summary>
  public HTK_Enumerated(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Enumerated(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_ExecuteSwigExplicitHTK_Enumerated(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // If a subclass overrides this three-argument Interpret, the call likely comes from its
    // base.Interpret. The native class's own implementation is therefore called directly, so
    // native dispatch cannot route back into the override and loop.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_InterpretSwigExplicitHTK_Enumerated__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_InterpretSwigExplicitHTK_Enumerated__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and without a director slot, so subclasses cannot override it for native callers.
  /// It always calls the native virtual entry and rethrows a pending exception.
  /// </summary>
  public TK_Status Interpret(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_Interpret__SWIG_2(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_Interpret_specialSwigExplicitHTK_Enumerated(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Enumerated_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs one reflection check per slot, nine in total. Slots a subclass does not override keep a
  /// null delegate, and all nine are passed to native code in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Enumerated_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Enumerated_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Enumerated_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Enumerated_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Enumerated_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Enumerated_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Enumerated_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Enumerated_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Enumerated_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Enumerated_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Instance methods of every visibility on the runtime type, inherited ones included, so an
    // override declared in any subclass level is found.
    System.Reflection.MethodInfo[] candidates = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in candidates) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      // This counts only a virtual method declared below HTK_Enumerated whose declaring type
      // differs from its base definition's, which means a real override. For a subclass overriding
      // Interpret(BStreamFileToolkit, long), the declaring type is that subclass and the base
      // definition is in an ancestor, so the result is true. The one-argument Interpret never
      // matches slot 3 or 4, because the parameter counts differ.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Enumerated)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callback signatures in slot order 0 to 8. Status results cross as int, Reset returns
  /// nothing, and Match_Instance and NeedsContext return bool.
  /// </summary>
  public delegate int SwigDelegateHTK_Enumerated_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Enumerated_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Enumerated_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Enumerated_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Enumerated_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Enumerated_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Enumerated_6();
  public delegate bool SwigDelegateHTK_Enumerated_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Enumerated_8(IntPtr tk);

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

  /// <summary>
  /// A non-owning Recorded_Instance wraps the native instance pointer, and a zero pointer is passed
  /// as null.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// References that keep the registered callbacks alive while native code holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateHTK_Enumerated_0 swigDelegate0;
  private SwigDelegateHTK_Enumerated_1 swigDelegate1;
  private SwigDelegateHTK_Enumerated_2 swigDelegate2;
  private SwigDelegateHTK_Enumerated_3 swigDelegate3;
  private SwigDelegateHTK_Enumerated_4 swigDelegate4;
  private SwigDelegateHTK_Enumerated_5 swigDelegate5;
  private SwigDelegateHTK_Enumerated_6 swigDelegate6;
  private SwigDelegateHTK_Enumerated_7 swigDelegate7;
  private SwigDelegateHTK_Enumerated_8 swigDelegate8;

  /// <summary>
  /// Exact parameter types to match per slot. A parameter of a derived or base type does not count
  /// as a match.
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
