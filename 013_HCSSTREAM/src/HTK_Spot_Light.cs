/*
 * Wraps a native spot-light handler so managed code can create it, own or hand off its native
 * memory, and subclass it. The parameterless constructor creates an owned native object. It then
 * registers callback delegates only for the methods a subclass actually overrides, so native code
 * reaches those managed overrides through the SwigDirectorMethod wrappers. The public virtual
 * methods choose between two native entry points depending on whether a subclass overrides them,
 * then rethrow any exception recorded during the native call. Dispose deletes the native object
 * only while this wrapper owns it, and swigRelease hands that ownership to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Spot_Light : TK_Spot_Light {
  /// <summary>
  /// Handle to the native object typed as this class; the base class keeps its own handle built
  /// from the upcast pointer. Dispose resets it to zero, and that zero handle is what makes later
  /// Dispose calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates handed to native code; each stays null unless a subclass overrides the
  /// matching method, and keeping them in fields holds them reachable for as long as this wrapper
  /// lives.
  /// </summary>
  private SwigDelegateHTK_Spot_Light_0 swigDelegate0;
  private SwigDelegateHTK_Spot_Light_1 swigDelegate1;
  private SwigDelegateHTK_Spot_Light_2 swigDelegate2;
  private SwigDelegateHTK_Spot_Light_3 swigDelegate3;
  private SwigDelegateHTK_Spot_Light_4 swigDelegate4;
  private SwigDelegateHTK_Spot_Light_5 swigDelegate5;
  private SwigDelegateHTK_Spot_Light_6 swigDelegate6;
  private SwigDelegateHTK_Spot_Light_7 swigDelegate7;
  private SwigDelegateHTK_Spot_Light_8 swigDelegate8;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original; cMemoryOwn decides whether Dispose deletes the native object. Wrappers built through
  /// this constructor never register callbacks.
  /// </summary>
  public HTK_Spot_Light(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Spot_Light_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Spot_Light obj) {
    // A null wrapper maps to a zero handle, so callers can pass it straight into a native call
    // without a null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller: throws if this wrapper does not own the native object, clears
  /// the flag so the Dispose below leaves the native object alive, and returns the handle held
  /// before disposal. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HTK_Spot_Light obj) {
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
    // The lock plus the zeroed handle mean repeated or overlapping Dispose calls delete the native
    // object at most once; the base class is disposed on every call, even when the handle was
    // already zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later path through here can issue a
          // second delete.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Spot_Light(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, this body only runs through base.Execute, so the explicit
    // native entry is taken; the plain entry would dispatch through the registered callback back
    // into the override. Exceptions thrown by managed callbacks during the native call are held as
    // pending and rethrown here.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_ExecuteSwigExplicitHTK_Spot_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Same choice as Execute, keyed on the three-parameter signature, so overriding only the
    // two-parameter Interpret does not change which entry this overload uses.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_InterpretSwigExplicitHTK_Spot_Light__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_InterpretSwigExplicitHTK_Spot_Light__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_Interpret_specialSwigExplicitHTK_Spot_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Spot_Light_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object owned by this wrapper; callback connection has to come after this,
  /// because it needs swigCPtr to point at the new object.
  /// </summary>
  public HTK_Spot_Light() : this(HCSSTREAMPINVOKE.new_HTK_Spot_Light(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Each check uses the parameter list whose index matches the delegate number; for example,
    // Reset is matched against the empty swigMethodTypes6.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Spot_Light_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Spot_Light_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Spot_Light_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Spot_Light_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Spot_Light_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Spot_Light_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Spot_Light_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Spot_Light_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Spot_Light_8(SwigDirectorMethodNeedsContext);
    // All nine slots are passed in a fixed order, with null for every method the subclass leaves
    // alone.
    HCSSTREAMPINVOKE.HTK_Spot_Light_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Reflects over the runtime type, so the answer depends on the most derived subclass rather than
  /// on this class.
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
      // Example: for class MyLight : HTK_Spot_Light overriding Execute(BStreamFileToolkit),
      // DeclaringType is MyLight, a subclass, and GetBaseDefinition names the type that first
      // declared Execute, so the result is true. For a plain HTK_Spot_Light the declaring type is
      // not a subclass of itself, so the result is false. A new non-virtual Execute also fails
      // this test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Spot_Light)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps the native toolkit pointer without ownership, so the temporary wrapper never deletes the
  /// toolkit; the TK_Status result travels back as int.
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
    // A zero instance pointer is passed on as null rather than as a wrapper around a zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures of the callbacks that native code invokes; statuses cross the boundary as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Spot_Light_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Spot_Light_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Spot_Light_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Spot_Light_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Spot_Light_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Spot_Light_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Spot_Light_6();
  public delegate bool SwigDelegateHTK_Spot_Light_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Spot_Light_8(IntPtr tk);

  /// <summary>
  /// Exact parameter lists used to recognise overrides, indexed like the delegates; a parameter
  /// type that differs, such as int in place of long, does not count as a match.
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
