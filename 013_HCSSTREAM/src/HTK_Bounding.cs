/*
 * Wraps a native bounding object, built from an opcode alone, from min and max arrays, or from a
 * center and radius, so that managed subclasses can override its virtual methods. Each public
 * constructor creates a native object owned by the wrapper. It then connects callback delegates
 * for whichever of nine methods the runtime type overrides, found by reflection. Native calls
 * enter through the private director methods, which wrap raw pointers without taking ownership.
 * Managed calls to Execute and the Interpret overloads pick an explicit or virtual native entry
 * point and rethrow pending native exceptions.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Bounding : TK_Bounding {
  /// <summary>
  /// Handle to the native object typed as HTK_Bounding; the constructor passes a separately upcast
  /// pointer to the base class.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields hold the registered callbacks for the lifetime of the wrapper, so the garbage
  /// collector cannot reclaim one that native code may still invoke; unset ones remain null.
  /// </summary>
  private SwigDelegateHTK_Bounding_0 swigDelegate0;
  private SwigDelegateHTK_Bounding_1 swigDelegate1;
  private SwigDelegateHTK_Bounding_2 swigDelegate2;
  private SwigDelegateHTK_Bounding_3 swigDelegate3;
  private SwigDelegateHTK_Bounding_4 swigDelegate4;
  private SwigDelegateHTK_Bounding_5 swigDelegate5;
  private SwigDelegateHTK_Bounding_6 swigDelegate6;
  private SwigDelegateHTK_Bounding_7 swigDelegate7;
  private SwigDelegateHTK_Bounding_8 swigDelegate8;

  /// <summary>
  /// Does not register callback delegates; only the public constructors below call
  /// SwigDirectorConnect.
  /// </summary>
  public HTK_Bounding(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Bounding_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Bounding obj) {
    // Zero handle for null, so callers can pass an absent object as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the native object, because ownership it lacks cannot be
  /// handed on.
  /// </summary>
  public static HandleRef swigRelease(HTK_Bounding obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With ownership already cleared, Dispose only zeroes the stored handle; the returned copy
      // keeps the address for the new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking on the wrapper makes concurrent Dispose calls run one after another; the later one
    // sees a zero handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before delete_HTK_Bounding, so the native delete happens at most
          // once per owned object.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Bounding(swigCPtr);
        }
        // Zeroed even when not owned, so the wrapper never hands out a pointer it has let go of.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor creates and owns a new native object, then connects the director.
  /// </summary>
  public HTK_Bounding(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Bounding__SWIG_0(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// min and max go straight to the native constructor with no checks in managed code.
  /// </summary>
  public HTK_Bounding(byte opcode, float[] min, float[] max) : this(HCSSTREAMPINVOKE.new_HTK_Bounding__SWIG_1(opcode, min, max), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Alternative native constructor taking a center array and a radius instead of min and max.
  /// </summary>
  public HTK_Bounding(byte opcode, float[] center, float radius) : this(HCSSTREAMPINVOKE.new_HTK_Bounding__SWIG_2(opcode, center, radius), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // The reflection check runs on every call. If the runtime type overrides Execute, the explicit
    // native entry point is used, so a base.Execute call from the override does not dispatch back
    // through the director into that same override.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_ExecuteSwigExplicitHTK_Bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows in managed code any exception the native call left pending.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The three-parameter overload checks only swigMethodTypes3, so an override of one Interpret
    // overload does not change how the other is dispatched.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_InterpretSwigExplicitHTK_Bounding__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_InterpretSwigExplicitHTK_Bounding__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_Interpret_specialSwigExplicitHTK_Bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Bounding_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates are created only for overridden methods, and all nine go to native code in one call,
  /// in the order of swigMethodTypes0 through 8.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Bounding_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Bounding_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Bounding_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Bounding_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Bounding_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Bounding_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Bounding_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Bounding_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Bounding_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Bounding_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for the given name and exact
  /// parameter types. Example: take a subclass overriding Interpret(BStreamFileToolkit, long). With
  /// swigMethodTypes4, the name matches, both parameters match, and the declaring subclass differs
  /// from the ancestor that holds the base definition, so the result is true. With
  /// swigMethodTypes3, the length check fails and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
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
      // Requires a virtual method declared in a strict subclass of HTK_Bounding that overrides an
      // earlier declaration; methods declared on HTK_Bounding itself, or introduced with new, do
      // not count.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Bounding)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code. The toolkit wrapper is created with ownership false so it never
  /// deletes the native toolkit, and the virtual call reaches the subclass override.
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
    // A zero instance pointer becomes null; otherwise the instance is wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists used by the reflection check, one per delegate index; swigMethodTypes6 is
  /// empty because Reset takes no arguments.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static private Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  static private Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  static private Type[] swigMethodTypes6 = new Type[]{  };
  static private Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static private Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
  /// <summary>
  /// Signatures for the native callbacks: raw pointers for toolkit and instance, int for the status
  /// values the director methods cast, and bool for the two predicates.
  /// </summary>
  public delegate int SwigDelegateHTK_Bounding_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Bounding_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Bounding_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Bounding_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Bounding_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Bounding_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Bounding_6();
  public delegate bool SwigDelegateHTK_Bounding_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Bounding_8(IntPtr tk);
}
