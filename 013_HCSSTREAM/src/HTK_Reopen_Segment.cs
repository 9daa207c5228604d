/*
 * Exposes a native reopen-segment object to managed code and forwards its virtual methods to any
 * C# subclass that overrides them. The parameterless constructor builds an owned native object and
 * then registers callbacks. For each of nine methods it creates a delegate only when reflection
 * finds a subclass override, and passes all of them, nulls included, to
 * HTK_Reopen_Segment_director_connect. Native code then calls back through the private handlers,
 * which wrap incoming pointers without taking ownership. The public overrides choose between two
 * native entry points per method and rethrow exceptions recorded during the native call.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Reopen_Segment : TK_Reopen_Segment {
  /// <summary>
  /// Pointer to the native object typed as this class, separate from the upcast pointer given to
  /// the base; the HandleRef keeps the wrapper alive across native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate is referenced from a field so it stays reachable for as long as native code
  /// might invoke it; null means the method was not overridden.
  /// </summary>
  private SwigDelegateHTK_Reopen_Segment_0 swigDelegate0;
  private SwigDelegateHTK_Reopen_Segment_1 swigDelegate1;
  private SwigDelegateHTK_Reopen_Segment_2 swigDelegate2;
  private SwigDelegateHTK_Reopen_Segment_3 swigDelegate3;
  private SwigDelegateHTK_Reopen_Segment_4 swigDelegate4;
  private SwigDelegateHTK_Reopen_Segment_5 swigDelegate5;
  private SwigDelegateHTK_Reopen_Segment_6 swigDelegate6;
  private SwigDelegateHTK_Reopen_Segment_7 swigDelegate7;
  private SwigDelegateHTK_Reopen_Segment_8 swigDelegate8;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for deleting the native object in Dispose.
  /// </summary>
  public HTK_Reopen_Segment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Reopen_Segment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Reopen_Segment obj) {
    // Gives a zero handle for a null wrapper instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HTK_Reopen_Segment obj) {
    if (obj != null) {
      // Only an owning wrapper may give up its pointer; otherwise an exception is thrown.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership first means the following Dispose clears the handle but deletes
      // nothing, and the returned pointer now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Serialised so concurrent disposals cannot delete the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, and the handle is reset afterwards, so later
          // Dispose calls find a zero handle and do nothing native.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Reopen_Segment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs the base cleanup whether or not a native object was freed here.
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // With an Execute override present on the runtime type, this body runs only via base.Execute,
    // so the explicit native entry point is chosen; without one, the ordinary entry point is.
    // Reflection is repeated on every call.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Reopen_Segment_ExecuteSwigExplicitHTK_Reopen_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Reopen_Segment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Surfaces an exception stored during the native call, such as one from an overridden
    // callback, instead of returning its status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Keys off the three-parameter signature only; an override of the other Interpret overload
    // does not affect this path.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Reopen_Segment_InterpretSwigExplicitHTK_Reopen_Segment__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Reopen_Segment_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Uses the (toolkit, long) signature for the same override test.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Reopen_Segment_InterpretSwigExplicitHTK_Reopen_Segment__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Reopen_Segment_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // Same selection for Interpret_special, with key and special passed through as given.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Reopen_Segment_Interpret_specialSwigExplicitHTK_Reopen_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Reopen_Segment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, and registers callbacks once swigCPtr has been set by
  /// this(...).
  /// </summary>
  public HTK_Reopen_Segment() : this(HCSSTREAMPINVOKE.new_HTK_Reopen_Segment(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Read and Write are not overridden in this class, yet a subclass override of either is still
    // detected and wired up.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Reopen_Segment_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Reopen_Segment_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Reopen_Segment_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Reopen_Segment_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Reopen_Segment_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Reopen_Segment_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Reopen_Segment_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Reopen_Segment_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Reopen_Segment_8(SwigDirectorMethodNeedsContext);
    // Delegate order is fixed; native code identifies each callback by its slot.
    HCSSTREAMPINVOKE.HTK_Reopen_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// True only when some class derived from HTK_Reopen_Segment overrides the named method with
  /// exactly these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public |
	System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] methodParameters = methodInfo.GetParameters();
      // A different parameter count rules the method out before the types are compared one by one.
      if (methodParameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < methodParameters.Length; i++) {
        if (methodParameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // The declaring type must be a proper subclass, which excludes HTK_Reopen_Segment's own
      // overrides, and must differ from where the slot was first declared. A `new virtual` method
      // therefore fails, because its base definition is itself. Example: S : HTK_Reopen_Segment
      // overriding Reset() passes every test, so the result is true.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Reopen_Segment))
          && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The pointer from native code is wrapped with ownership false so the native toolkit outlives
    // this temporary wrapper; the status goes back as int.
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
    // Reset takes no arguments and returns nothing, so it is forwarded directly.
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // Passes null to Match_Instance when native code supplies a zero instance pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These match the native callback signatures, with status results as int and native objects as
  /// IntPtr.
  /// </summary>
  public delegate int SwigDelegateHTK_Reopen_Segment_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Reopen_Segment_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Reopen_Segment_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Reopen_Segment_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Reopen_Segment_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Reopen_Segment_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Reopen_Segment_6();
  public delegate bool SwigDelegateHTK_Reopen_Segment_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Reopen_Segment_8(IntPtr tk);

  /// <summary>
  /// Signatures tested by SwigDerivedClassHasMethod; the index of each array matches the delegate
  /// and field it guards.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset's empty list, so a match depends only on the name and on having no parameters.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
