/*
 * Wraps a native matrix opcode handler so that C# subclasses can override its virtual methods and
 * have native code call those overrides. Creating one from an opcode makes and owns a native
 * object, then passes the native side one delegate for each method the runtime type overrides.
 * Managed calls to Execute and Interpret go to the native implementation, and any native exception
 * recorded during the call is rethrown here. Dispose and swigRelease share the native pointer and
 * the ownership flag, and they decide whether the native object is deleted.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Matrix : TK_Matrix {
  /// <summary>
  /// The base class gets the pointer converted to its own type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  public HTK_Matrix(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Matrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Matrix obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: it returns the handle and leaves the
  /// object alive, but only if this wrapper owned it.
  /// </summary>
  public static HandleRef swigRelease(HTK_Matrix obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose stops Dispose from deleting the native object whose
      // handle is about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock and the zeroed handle make a second Dispose, from a finalizer or another thread,
    // skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes only when owned; wrappers made with false, such as those built in the
          // callbacks below, never free native memory.
          HCSSTREAMPINVOKE.delete_HTK_Matrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HTK_Matrix(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Matrix(opcode), true) {
    // Must run after the native object exists, since it registers callbacks on swigCPtr.
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // If a subclass overrides Execute, the explicit native entry runs the native implementation
    // directly, so a call reaching here (for example a base call from an override) does not go
    // back out through the connected delegate.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Matrix_ExecuteSwigExplicitHTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Matrix_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Matrix_InterpretSwigExplicitHTK_Matrix__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Matrix_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Matrix_InterpretSwigExplicitHTK_Matrix__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Matrix_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Matrix_Interpret_specialSwigExplicitHTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Matrix_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate matches one overridable method; status results cross the boundary as int and are
  /// cast back to TK_Status on the managed side.
  /// </summary>
  public delegate int SwigDelegateHTK_Matrix_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Matrix_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Matrix_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Matrix_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Matrix_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Matrix_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Matrix_6();
  public delegate bool SwigDelegateHTK_Matrix_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Matrix_8(IntPtr tk);

  /// <summary>
  /// Only overridden methods get a delegate; the rest stay null, and those null slots go to the
  /// native side as well.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Matrix_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Matrix_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Matrix_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Matrix_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Matrix_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Matrix_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Matrix_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Matrix_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Matrix_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Matrix_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly these parameter
  /// types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (var it in methodInfo) {
      if (it.DeclaringType == null) {
        continue;
      }
      if (it.Name != methodName) {
        continue;
      }
      var paramInfo = it.GetParameters();
      if ((paramInfo.Length != methodTypes.Length)) {
        continue;
      }
      bool continueNext = false;
      for (int j = 0; j < paramInfo.Length; j++) {
        if (paramInfo[j].ParameterType != methodTypes[j]) {
          continueNext = true;
          break;
        }
      }
      if (continueNext) {
        continue;
      }
      // Example: a subclass declaring an override Execute(BStreamFileToolkit) passes, because it
      // is virtual, its declaring type derives from HTK_Matrix, and its base definition is
      // declared elsewhere. On a plain HTK_Matrix the declaring type is not a subclass of itself,
      // so the result is false.
      if (it.IsVirtual && it.DeclaringType.IsSubclassOf(typeof(HTK_Matrix)) && it.DeclaringType != it.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    return false;
  }


  private int SwigDirectorMethodRead(IntPtr tk) {
    // Wraps the native toolkit pointer without taking ownership, so the temporary wrapper never
    // deletes the caller's toolkit.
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
    // A zero instance pointer reaches the override as null, not as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Points at the native object as this class's type; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable while the native side may still call
  /// them.
  /// </summary>
  private SwigDelegateHTK_Matrix_0 swigDelegate0;
  private SwigDelegateHTK_Matrix_1 swigDelegate1;
  private SwigDelegateHTK_Matrix_2 swigDelegate2;
  private SwigDelegateHTK_Matrix_3 swigDelegate3;
  private SwigDelegateHTK_Matrix_4 swigDelegate4;
  private SwigDelegateHTK_Matrix_5 swigDelegate5;
  private SwigDelegateHTK_Matrix_6 swigDelegate6;
  private SwigDelegateHTK_Matrix_7 swigDelegate7;
  private SwigDelegateHTK_Matrix_8 swigDelegate8;
  /// <summary>
  /// Parameter signatures used to find overrides; swigMethodTypesN pairs with swigDelegateN and
  /// with the method named beside it in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so only a parameterless Reset override matches.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
