/*
 * Wraps a native heuristics object behind a handle and lets managed subclasses override its
 * virtual methods so that native code calls back into them. The constructors set up the handle and
 * ownership, and Dispose or swigRelease tear them down. Each overridable method first asks
 * SwigDerivedClassHasMethod, which uses reflection, whether the runtime type overrides it.
 * SwigDirectorConnect uses the same check to decide which SwigDirectorMethod callbacks it hands to
 * native code. Those callbacks wrap the raw pointers they receive in non-owning managed wrappers
 * and forward them to the virtual methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
public class HTK_Heuristics : TK_Heuristics {
  private HandleRef swigCPtr;
  private SwigDelegateHTK_Heuristics_0 swigDelegate0;
  private SwigDelegateHTK_Heuristics_1 swigDelegate1;
  private SwigDelegateHTK_Heuristics_2 swigDelegate2;
  private SwigDelegateHTK_Heuristics_3 swigDelegate3;
  private SwigDelegateHTK_Heuristics_4 swigDelegate4;
  private SwigDelegateHTK_Heuristics_5 swigDelegate5;
  private SwigDelegateHTK_Heuristics_6 swigDelegate6;
  private SwigDelegateHTK_Heuristics_7 swigDelegate7;
  private SwigDelegateHTK_Heuristics_8 swigDelegate8;

  /// <summary>
  /// The base class receives the pointer converted to its own native type, while swigCPtr keeps
  /// this class's pointer. The HandleRef ties that pointer to this object, so the object stays
  /// reachable for the length of each native call.
  /// </summary>
  public HTK_Heuristics(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Heuristics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Heuristics obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and throws if this wrapper never owned it.
  /// The flag is cleared before Dispose, so Dispose only zeroes the handle and does not delete the
  /// native object. The handle is copied first because Dispose replaces swigCPtr.
  /// </summary>
  public static HandleRef swigRelease(HTK_Heuristics obj) {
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
  /// The lock and the zero-handle check make a second call a no-op. The native object is deleted
  /// only when this wrapper owns it, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Heuristics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, that override arrives here through base.Execute. The
    // explicit entry point then runs the native implementation directly instead of dispatching
    // back into the override. A managed exception recorded during the native call is rethrown
    // after it returns.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_ExecuteSwigExplicitHTK_Heuristics(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Uses the same dispatch as Execute, applied to the three-argument overload. It is matched by
    // its parameter types so that it is not confused with the two-argument one.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_InterpretSwigExplicitHTK_Heuristics__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // The two-argument overload is checked against swigMethodTypes4 only, so overriding just one
    // Interpret overload leaves the other on the plain native path.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_InterpretSwigExplicitHTK_Heuristics__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The special string is passed through unchanged to whichever native entry point is chosen.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_Interpret_specialSwigExplicitHTK_Heuristics(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Heuristics_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then registers callbacks. This order is required because
  /// connecting needs swigCPtr to be set.
  /// </summary>
  public HTK_Heuristics() : this(HCSSTREAMPINVOKE.new_HTK_Heuristics(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only methods the runtime type actually overrides get a delegate, and every other slot is
  /// passed as null. Keeping the delegates in fields holds them alive for as long as native code
  /// may call them, since nothing else references them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Heuristics_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Heuristics_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Heuristics_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Heuristics_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Heuristics_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Heuristics_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Heuristics_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Heuristics_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Heuristics_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Heuristics_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Searches the runtime type's instance methods for one with this name and exactly these
  /// parameter types. It returns true only when that method is virtual, is declared in a subclass
  /// of HTK_Heuristics, and is not itself the original declaration. For example, a class Foo that
  /// overrides Execute(BStreamFileToolkit) returns true. A plain HTK_Heuristics returns false,
  /// because HTK_Heuristics is not a subclass of itself. A method hidden with new and not declared
  /// virtual also fails the IsVirtual test.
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
      // The base-definition test rejects a new virtual slot, because that method is its own base
      // definition and so is not an override.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Heuristics)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code passes a raw toolkit pointer, which is wrapped without ownership so that the
  /// wrapper never deletes it. The status is returned as an int.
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
  /// Carries key and variant through unchanged to the three-argument Interpret.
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

  /// <summary>
  /// A zero instance pointer becomes null, and any other pointer becomes a non-owning
  /// Recorded_Instance wrapper.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array holds the parameter list for the delegate slot with the same number. Slots 0, 1, 2
  /// and 8 share one signature, so only the method name tells them apart.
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
  /// These signatures are the ones native code calls with: raw pointers in place of wrappers, and
  /// int in place of TK_Status.
  /// </summary>
  public delegate int SwigDelegateHTK_Heuristics_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Heuristics_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Heuristics_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Heuristics_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Heuristics_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Heuristics_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Heuristics_6();
  public delegate bool SwigDelegateHTK_Heuristics_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Heuristics_8(IntPtr tk);
}
