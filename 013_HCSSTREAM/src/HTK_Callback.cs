/*
 * Wraps a native callback object so managed code can call it and a managed subclass can override
 * its virtual methods for native code to call back. The parameterless constructor allocates an
 * owned native object and then runs SwigDirectorConnect, which uses reflection to find which of
 * nine virtual methods the runtime type overrides. Only those get delegates, and the delegates are
 * handed to native code. Calls in the other direction go through Execute, Interpret and
 * Interpret_special, each of which rethrows any exception the native side left pending. The
 * swigCMemOwn flag, shared by Dispose and swigRelease, decides whether the native object is
 * deleted.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this type and override its virtual methods to have native stream processing call into
/// managed code.
/// </summary>
public class HTK_Callback : TK_Callback {
  /// <summary>
  /// Raw native pointer to this object; the base class is given a separately upcast pointer, and
  /// this field is zeroed once the native object is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without connecting the director, so overrides on such a
  /// wrapper are not reached from native calls; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  public HTK_Callback(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Callback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle so it can be passed to native calls as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(HTK_Callback obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner and returns its handle after disposing the wrapper; for
  /// null it returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HTK_Callback obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away, so a borrowed pointer throws instead of
      // being released twice.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose zeroes the handle without deleting the
      // native object being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locked so that concurrent disposal deletes the native object at most once; a second call finds
  /// a zero handle and only forwards to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Callback(swigCPtr);
        }
        // Zeroed even when not owned, so later native calls get a null pointer rather than a stale
        // one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class holds its own upcast pointer and ownership state, so it is always given the
      // chance to release them.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If a subclass overrides Execute, the explicit native entry runs the native implementation
  /// directly. A subclass override that calls base.Execute therefore does not go back through the
  /// director into itself. Otherwise the normal virtual native call is used. The reflection check
  /// runs on every call.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Callback_ExecuteSwigExplicitHTK_Callback(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Callback_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions raised in managed callbacks during the native call are recorded rather than
    // unwound through native frames, and are rethrown here once control is back in managed code.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as Execute, keyed on the three-parameter Interpret
  /// overload only.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Callback_InterpretSwigExplicitHTK_Callback__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Callback_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checked against the two-parameter signature, so overriding only the three-parameter Interpret
  /// does not change which native entry this overload uses.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Callback_InterpretSwigExplicitHTK_Callback__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Callback_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The special string is passed to native code using the default string marshalling of the
  /// P/Invoke declaration.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Callback_Interpret_specialSwigExplicitHTK_Callback(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Callback_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per director slot, in the same order as the arguments of the connect call;
  /// native return values carry TK_Status as an int.
  /// </summary>
  public delegate int SwigDelegateHTK_Callback_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Callback_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Callback_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Callback_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Callback_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Callback_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Callback_6();
  public delegate bool SwigDelegateHTK_Callback_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Callback_8(IntPtr tk);

  /// <summary>
  /// These fields keep the delegates reachable for as long as the wrapper lives, because the
  /// garbage collector does not track the function pointers held by native code.
  /// </summary>
  private SwigDelegateHTK_Callback_0 swigDelegate0;
  private SwigDelegateHTK_Callback_1 swigDelegate1;
  private SwigDelegateHTK_Callback_2 swigDelegate2;
  private SwigDelegateHTK_Callback_3 swigDelegate3;
  private SwigDelegateHTK_Callback_4 swigDelegate4;
  private SwigDelegateHTK_Callback_5 swigDelegate5;
  private SwigDelegateHTK_Callback_6 swigDelegate6;
  private SwigDelegateHTK_Callback_7 swigDelegate7;
  private SwigDelegateHTK_Callback_8 swigDelegate8;

  /// <summary>
  /// Allocates an owned native object before connecting the director, because connecting needs a
  /// valid swigCPtr.
  /// </summary>
  public HTK_Callback() : this(HCSSTREAMPINVOKE.new_HTK_Callback(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Slots whose method is not overridden stay null, so native code gets null for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Callback_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Callback_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Callback_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Callback_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Callback_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Callback_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Callback_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Callback_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Callback_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Callback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method with the exact name and parameter types, declared in a
  /// proper subclass of HTK_Callback as an override of an earlier declaration. For example, if MyCb
  /// : HTK_Callback overrides Execute(BStreamFileToolkit), then DeclaringType is MyCb, which is a
  /// subclass and differs from the first declaring type, so the result is true. On a plain
  /// HTK_Callback, DeclaringType is HTK_Callback, which is not its own subclass, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so a protected override also
    // counts.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A parameter-count mismatch rules out overloads with the same name before the types are
      // compared one by one.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // A method hidden with new is not virtual, so it is never treated as an override.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Callback)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each thunk wraps the native toolkit pointer in a non-owning wrapper, so disposing that wrapper
  /// never deletes the toolkit that native code still uses.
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

  /// <summary>
  /// A zero instance pointer reaches the override as null rather than as a wrapper around address
  /// zero.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures used for override detection, indexed the same way as the delegate slots.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  /// <summary>
  /// Reset takes no parameters, so only a parameterless override matches.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(BStreamFileToolkit)};
}
