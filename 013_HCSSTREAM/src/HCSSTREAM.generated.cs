/*
 * Wraps two native stream-toolkit handlers, HTK_Line_Styles and HTK_LOD, as C# objects that hold a
 * native pointer and an ownership flag shared with their base classes. The ownership flag decides
 * whether Dispose deletes the native object and is cleared by swigRelease when ownership passes
 * elsewhere. The overridable methods forward to native entry points through HCSSTREAMPINVOKE,
 * picking a different entry point when a C# subclass overrides the method, and rethrow any
 * exception recorded during the native call. Only the parameterless constructors register callback
 * delegates. Through these delegates native code can reach C# overrides, and a reflection check
 * finds which methods a subclass overrides.
 */
#pragma warning disable 1591

using System;

public class HTK_Line_Styles : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer typed for this class; the HandleRef keeps this wrapper reachable while a native
  /// call that receives it is running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the upcast pointer while this field keeps the pointer as passed;
  /// cMemoryOwn decides whether Dispose deletes the native object. This constructor registers no
  /// callbacks, so overrides on a wrapper built this way are not reachable from native code.
  /// </summary>
  public HTK_Line_Styles(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Line_Styles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_Line_Styles obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: it throws if this wrapper never owned it,
  /// and clears the flag before Dispose so Dispose only zeroes the handle and does not delete.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_Line_Styles obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serialises disposal between threads. Clearing the flag before the delete and zeroing
  /// the handle afterward make a second call a no-op apart from base.Dispose, which runs every
  /// time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Line_Styles(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then registers callbacks for whatever
  /// methods the runtime type overrides.
  /// </summary>
  public HTK_Line_Styles() : this(HCSSTREAMPINVOKE.new_HTK_Line_Styles(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type overrides Read, the explicit entry point is called; otherwise the
  /// ordinary one. The native int result is cast to TK_Status, and an exception recorded during the
  /// native call (for example one thrown inside a C# callback) is rethrown here.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.HTK_Line_Styles_ReadSwigExplicitHTK_Line_Styles(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Line_Styles_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// Same dispatch as Read; the reflection check runs on every call, not once per instance.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.HTK_Line_Styles_WriteSwigExplicitHTK_Line_Styles(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Line_Styles_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  public override TK_Status Execute(BStreamFileToolkit tk) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Line_Styles_ExecuteSwigExplicitHTK_Line_Styles(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Line_Styles_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// The three-argument overload is matched against swigMethodTypes3, so an override of only the
  /// two-argument form does not switch this one to the explicit entry point.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Line_Styles_InterpretSwigExplicitHTK_Line_Styles__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Line_Styles_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Line_Styles_InterpretSwigExplicitHTK_Line_Styles__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Line_Styles_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// special is passed to native code as given; a null string is not checked here.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Line_Styles_Interpret_specialSwigExplicitHTK_Line_Styles(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Line_Styles_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// For each of the nine callback slots, a delegate is built only if the runtime type overrides
  /// that method; other slots stay null and are passed as null. The delegates are kept in fields so
  /// they stay referenced as long as this wrapper does.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Line_Styles_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Line_Styles_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Line_Styles_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Line_Styles_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Line_Styles_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Line_Styles_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Line_Styles_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Line_Styles_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Line_Styles_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Line_Styles_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans the instance methods of the runtime type for one with this name and exactly these
  /// parameter types. It counts as an override only if it is virtual, declared in a strict subclass
  /// of HTK_Line_Styles, and declared in a different type from its base definition. Example: a
  /// subclass overriding Read(BStreamFileToolkit) gives a DeclaringType that is the subclass and a
  /// base definition declared higher up, so the result is true. On a plain HTK_Line_Styles,
  /// IsSubclassOf(HTK_Line_Styles) is false, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads are told apart first by parameter count: Interpret(tk, key) has 2 parameters and
      // Interpret(tk, key, variant) has 3.
      if (parameters.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly; a parameter of a derived or base type does not count.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // A method hidden with new virtual is its own base definition, so it fails the last test and
      // is not treated as an override.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Line_Styles))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Parameter list used both to detect a Read override and to decide how Read dispatches.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Line_Styles_0(IntPtr tk);
  private SwigDelegateHTK_Line_Styles_0 swigDelegate0;
  /// <summary>
  /// Callback target for native code: the raw pointer is wrapped without ownership (false), so
  /// disposing this temporary wrapper never deletes the native toolkit. The call is virtual, so it
  /// reaches the subclass override.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Line_Styles_1(IntPtr tk);
  private SwigDelegateHTK_Line_Styles_1 swigDelegate1;
  /// <summary>
  /// Same non-owning wrap as the Read callback; the TK_Status result is returned to native code as
  /// its int value.
  /// </summary>
  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_Line_Styles_2(IntPtr tk);
  private SwigDelegateHTK_Line_Styles_2 swigDelegate2;
  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  public delegate int SwigDelegateHTK_Line_Styles_3(IntPtr tk, long key, int variant);
  private SwigDelegateHTK_Line_Styles_3 swigDelegate3;
  /// <summary>
  /// Forwards to the three-argument Interpret overload with key and variant passed unchanged.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  public delegate int SwigDelegateHTK_Line_Styles_4(IntPtr tk, long key);
  private SwigDelegateHTK_Line_Styles_4 swigDelegate4;
  /// <summary>
  /// Forwards to the two-argument Interpret overload.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  public delegate int SwigDelegateHTK_Line_Styles_5(IntPtr tk, long key, string special);
  private SwigDelegateHTK_Line_Styles_5 swigDelegate5;
  /// <summary>
  /// Forwards the string received from native code unchanged.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  /// <summary>
  /// An empty list matches only a Reset that takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  public delegate void SwigDelegateHTK_Line_Styles_6();
  private SwigDelegateHTK_Line_Styles_6 swigDelegate6;
  /// <summary>
  /// Reset takes and returns nothing, so this adapter only forwards the call.
  /// </summary>
  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// The second type is the managed wrapper type, while the delegate receives a raw pointer that
  /// the adapter converts.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  public delegate bool SwigDelegateHTK_Line_Styles_7(IntPtr tk, IntPtr instance);
  private SwigDelegateHTK_Line_Styles_7 swigDelegate7;
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null; any other value is wrapped without ownership, like the
    // toolkit.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate bool SwigDelegateHTK_Line_Styles_8(IntPtr tk);
  private SwigDelegateHTK_Line_Styles_8 swigDelegate8;
  /// <summary>
  /// The bool result goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

}
/// <summary>
/// Same wrapper pattern as HTK_Line_Styles over TK_LOD. Read and Write are not overridden here, so
/// direct calls use TK_LOD's versions, while the callback adapters below still call them virtually.
/// </summary>
public class HTK_LOD : TK_LOD {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Same ownership contract as the HTK_Line_Styles constructor: the base gets the upcast pointer,
  /// and no callbacks are registered.
  /// </summary>
  public HTK_LOD(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_LOD_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HTK_LOD obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer works as in HTK_Line_Styles: throws if not owned, and the handle is
  /// captured before Dispose zeroes it.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HTK_LOD obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native HTK_LOD only while owned; the flag and handle are cleared so a repeated
  /// Dispose does nothing beyond base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_LOD(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) { 
    // Uses swigMethodTypes2 to detect an Execute override in a subclass of HTK_LOD, then rethrows
    // any pending native-side exception.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_LOD_ExecuteSwigExplicitHTK_LOD(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_LOD_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) { 
    // Dispatch depends on an override of this exact three-parameter signature.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_LOD_InterpretSwigExplicitHTK_LOD__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_LOD_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) { 
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_LOD_InterpretSwigExplicitHTK_LOD__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_LOD_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) { 
    // Same dispatch and exception rethrow for Interpret_special.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_LOD_Interpret_specialSwigExplicitHTK_LOD(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_LOD_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// Only this constructor both creates an owned native object and registers the callbacks.
  /// </summary>
  public HTK_LOD() : this(HCSSTREAMPINVOKE.new_HTK_LOD(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_LOD_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_LOD_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_LOD_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_LOD_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_LOD_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_LOD_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_LOD_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_LOD_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_LOD_8(SwigDirectorMethodNeedsContext);
    // All nine slots are passed in fixed order; a null entry means that method has no C# override.
    HCSSTREAMPINVOKE.HTK_LOD_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Identical scan to the HTK_Line_Styles version, except the subclass test is against HTK_LOD, so
  /// a plain HTK_LOD instance always yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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

      // Excludes methods declared by HTK_LOD itself and methods that are their own base
      // definition.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_LOD))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    return false;
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_LOD_0(IntPtr tk);
  private SwigDelegateHTK_LOD_0 swigDelegate0;
  /// <summary>
  /// Read is not overridden in HTK_LOD, so this virtual call reaches a subclass override or
  /// TK_LOD's Read.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_LOD_1(IntPtr tk);
  private SwigDelegateHTK_LOD_1 swigDelegate1;
  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateHTK_LOD_2(IntPtr tk);
  private SwigDelegateHTK_LOD_2 swigDelegate2;
  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  public delegate int SwigDelegateHTK_LOD_3(IntPtr tk, long key, int variant);
  private SwigDelegateHTK_LOD_3 swigDelegate3;
  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  public delegate int SwigDelegateHTK_LOD_4(IntPtr tk, long key);
  private SwigDelegateHTK_LOD_4 swigDelegate4;
  /// <summary>
  /// Non-owning wrap of the toolkit pointer, forwarding key to the two-argument overload.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  public delegate int SwigDelegateHTK_LOD_5(IntPtr tk, long key, string special);
  private SwigDelegateHTK_LOD_5 swigDelegate5;
  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private static Type[] swigMethodTypes6 = new Type[] {  };
  public delegate void SwigDelegateHTK_LOD_6();
  private SwigDelegateHTK_LOD_6 swigDelegate6;
  private void SwigDirectorMethodReset() {
    Reset();
  }

  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  public delegate bool SwigDelegateHTK_LOD_7(IntPtr tk, IntPtr instance);
  private SwigDelegateHTK_LOD_7 swigDelegate7;
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null; otherwise the instance is wrapped without taking
    // ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
  public delegate bool SwigDelegateHTK_LOD_8(IntPtr tk);
  private SwigDelegateHTK_LOD_8 swigDelegate8;
  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    // Result passed back to native code unchanged.
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

}
