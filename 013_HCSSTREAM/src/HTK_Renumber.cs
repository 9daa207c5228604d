/*
 * Wraps a native renumber object so managed code can call it and a C# subclass can override its
 * virtual methods. The constructors create the native object and then call SwigDirectorConnect.
 * That method uses reflection to find which of nine methods a subclass overrides, and hands native
 * code a delegate for each one and null for the rest. Native calls come back through the
 * SwigDirectorMethod handlers, which wrap raw pointers in non-owning objects and call the managed
 * virtual. Managed calls to Execute, Interpret and Interpret_special go the other way: they pick a
 * native entry point by the same reflection test and rethrow any exception the native side left
 * pending.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Renumber : TK_Renumber {
  /// <summary>
  /// Handle to the native object as this type, while the base class receives the upcast pointer
  /// separately. Holding it in a HandleRef keeps this wrapper reachable for the length of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields hold the delegates given to native code, so the garbage collector cannot reclaim one
  /// while native code may still call it. Each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHTK_Renumber_0 swigDelegate0;
  private SwigDelegateHTK_Renumber_1 swigDelegate1;
  private SwigDelegateHTK_Renumber_2 swigDelegate2;
  private SwigDelegateHTK_Renumber_3 swigDelegate3;
  private SwigDelegateHTK_Renumber_4 swigDelegate4;
  private SwigDelegateHTK_Renumber_5 swigDelegate5;
  private SwigDelegateHTK_Renumber_6 swigDelegate6;
  private SwigDelegateHTK_Renumber_7 swigDelegate7;
  private SwigDelegateHTK_Renumber_8 swigDelegate8;

  /// <summary>
  /// Serves both to wrap an existing pointer and, through this(...), the public constructors;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HTK_Renumber(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Renumber_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Renumber obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HTK_Renumber obj) {
    if (obj != null) {
      // Refuses to hand out a pointer this wrapper does not own.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and leaves the
      // native object alive; whoever called swigRelease now answers for it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete, together with zeroing the handle below, makes a
          // repeated Dispose skip both steps.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Renumber(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns what it creates; registration runs after this(...) has set swigCPtr, since
  /// the connect call needs that handle.
  /// </summary>
  public HTK_Renumber(byte opcode, long key) : this(HCSSTREAMPINVOKE.new_HTK_Renumber__SWIG_0(opcode, key), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Takes the opcode only; ownership and registration work as in the two-argument constructor.
  /// </summary>
  public HTK_Renumber(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Renumber__SWIG_1(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // If the runtime type overrides Execute, this method is reached through base.Execute from that
    // override, so the explicit entry point is used; otherwise the plain one is used. The
    // reflection test runs on every call.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Renumber_ExecuteSwigExplicitHTK_Renumber(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Renumber_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // The native call can leave a managed exception pending, for instance one thrown by an
    // override reached through a delegate, and it is rethrown here before any status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Checks swigMethodTypes3, which matches only the (toolkit, long, int) overload, so overriding
    // the two-argument Interpret does not change this choice.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Renumber_InterpretSwigExplicitHTK_Renumber__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Renumber_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    // Decides by the two-argument signature in swigMethodTypes4.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Renumber_InterpretSwigExplicitHTK_Renumber__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Renumber_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The special string is passed to whichever entry point is chosen without change.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Renumber_Interpret_specialSwigExplicitHTK_Renumber(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Renumber_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each check has its own parameter-type array, so the two Interpret overloads get separate
    // delegates.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Renumber_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Renumber_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Renumber_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Renumber_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Renumber_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Renumber_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Renumber_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Renumber_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Renumber_8(SwigDirectorMethodNeedsContext);
    // All nine slots go over in a fixed order, and native code tells the callbacks apart by
    // position.
    HCSSTREAMPINVOKE.HTK_Renumber_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a method that the runtime type or a class between it and HTK_Renumber
  /// overrides.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public instance methods are searched too, so a protected override is found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public |
	System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] methodParameters = methodInfo.GetParameters();
      // Parameter types must match exactly and in order, so a method taking a base or derived
      // parameter type does not count.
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
      // Requires a virtual method declared in a strict subclass of HTK_Renumber (IsSubclassOf is
      // false for the type itself, so HTK_Renumber's own overrides never count) that overrides an
      // inherited slot rather than opening a new one. Example: R : HTK_Renumber overriding
      // Execute(BStreamFileToolkit) has DeclaringType R and a base definition declared higher up,
      // so the result is true; a plain HTK_Renumber instance yields false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Renumber))
          && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // Native code passes a raw pointer, which is wrapped with ownership false so disposing the
    // wrapper never deletes the native toolkit; the TK_Status result is cast to int for native
    // code.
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
    // A zero instance pointer becomes null; any other pointer is wrapped in a non-owning
    // Recorded_Instance.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// The signatures mirror the native callbacks: statuses travel as int, pointers as IntPtr, and
  /// Reset takes nothing.
  /// </summary>
  public delegate int SwigDelegateHTK_Renumber_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Renumber_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Renumber_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Renumber_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Renumber_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Renumber_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Renumber_6();
  public delegate bool SwigDelegateHTK_Renumber_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Renumber_8(IntPtr tk);

  /// <summary>
  /// The parameter lists that SwigDerivedClassHasMethod checks, numbered to match the delegates, so
  /// array N belongs to delegate N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty because Reset has no parameters, so only its name and a zero count are compared.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
