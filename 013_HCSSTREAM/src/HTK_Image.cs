/*
 * Wraps a native image object and routes its virtual methods both ways between managed and native
 * code. Managed overrides are found by reflection, and native code is given delegates only for
 * those overrides. Ownership, release and disposal work through the handle and flag exactly as in
 * HTK_Heuristics.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
public class HTK_Image : TK_Image {
  private HandleRef swigCPtr;
  private SwigDelegateHTK_Image_0 swigDelegate0;
  private SwigDelegateHTK_Image_1 swigDelegate1;
  private SwigDelegateHTK_Image_2 swigDelegate2;
  private SwigDelegateHTK_Image_3 swigDelegate3;
  private SwigDelegateHTK_Image_4 swigDelegate4;
  private SwigDelegateHTK_Image_5 swigDelegate5;
  private SwigDelegateHTK_Image_6 swigDelegate6;
  private SwigDelegateHTK_Image_7 swigDelegate7;
  private SwigDelegateHTK_Image_8 swigDelegate8;

  /// <summary>
  /// The base receives an upcast pointer while this class keeps its own, and the HandleRef keeps
  /// the wrapper reachable during native calls.
  /// </summary>
  public HTK_Image(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Image_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(HTK_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller and throws when the wrapper is not the owner. Because
  /// ownership is cleared before Dispose, the native image survives and only the wrapper's handle
  /// is zeroed.
  /// </summary>
  public static HandleRef swigRelease(HTK_Image obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Safe to repeat, since the handle is zero after the first call. The native image is deleted
  /// only if owned, and the base cleanup always follows.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native image must exist before director callbacks can be connected to it, so creation
  /// comes first.
  /// </summary>
  public HTK_Image() : this(HCSSTREAMPINVOKE.new_HTK_Image(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // An override in a subclass reaches this method by calling base.Execute. The explicit native
    // entry then runs the native implementation so that the call does not recurse into the
    // override. A pending exception raised by a callback is thrown here.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Image_ExecuteSwigExplicitHTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Image_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The reflection check runs on every call rather than once, so its cost repeats with each
    // Interpret.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Image_InterpretSwigExplicitHTK_Image__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Image_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Matched separately from the three-argument overload, so each overload's override status is
    // independent.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Image_InterpretSwigExplicitHTK_Image__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Image_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // Uses the same dispatch as Execute, with key and special forwarded to the native entry point.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Image_Interpret_specialSwigExplicitHTK_Image(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Image_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null is passed for every method that is not overridden. The stored delegates must remain
  /// referenced while native code holds them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Image_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Image_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Image_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Image_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Image_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Image_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Image_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Image_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Image_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Image_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Lists public and non-public instance methods of the runtime type and requires an exact name
  /// and parameter type match. The method must be virtual, be declared below HTK_Image, and have a
  /// base definition elsewhere. An override of Read(BStreamFileToolkit) in a subclass therefore
  /// returns true, while an HTK_Image instance itself returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Image)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each callback wraps the incoming toolkit pointer as non-owning, so disposing that wrapper
  /// leaves the native toolkit alive.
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

  /// <summary>
  /// Reset takes no arguments, so this callback simply forwards the call.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// A zero pointer maps to a null instance instead of a wrapper around address zero.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The index of each array matches the delegate slot that SwigDirectorConnect checks it for.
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
  /// <summary>
  /// Native callers use these signatures: pointers in place of wrappers and int in place of
  /// TK_Status.
  /// </summary>
  public delegate int SwigDelegateHTK_Image_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Image_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Image_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Image_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Image_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Image_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Image_6();
  public delegate bool SwigDelegateHTK_Image_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Image_8(IntPtr tk);
}
