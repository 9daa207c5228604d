/*
 * Wraps a native opcode handler object so managed code can call it and can also override its
 * virtual steps by subclassing. The opcode constructor creates the native object, takes ownership
 * of it, and then connects director callbacks. For each virtual method a subclass overrides, a
 * delegate is handed to native code so that native calls come back into that override. Execute,
 * Interpret and Interpret_special choose between the native class's own implementation and its
 * virtual entry, and each native call is followed by a check that rethrows a recorded exception.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Ellipse : TK_Ellipse {
  /// <summary>
  /// Pointer to the native derived object. The base class is given a separately upcast pointer, so
  /// the two values may differ. HandleRef keeps this wrapper reachable for the whole of each
  /// P/Invoke call that uses it.
  /// </summary>
  private HandleRef swigCPtr;

  public HTK_Ellipse(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Ellipse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Ellipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose skips the native delete but still zeroes this wrapper's handle; the copy taken
  /// beforehand is what is returned. It throws when the memory is not owned, and null gives a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(HTK_Ellipse obj) {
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
  /// The lock stops two threads from both passing the non-zero check. Clearing the flag before the
  /// native delete and zeroing the handle afterwards make a second call do nothing here, while
  /// base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Ellipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HTK_Ellipse(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Ellipse(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // With a subclass override, a call here normally comes from that override's base.Execute, so
    // the native class's own implementation is called directly. Going through the virtual entry
    // would dispatch back into the override and recurse.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_ExecuteSwigExplicitHTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception that the native layer recorded during the call, for example one thrown in a
    // callback, is rethrown here before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_InterpretSwigExplicitHTK_Ellipse__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_InterpretSwigExplicitHTK_Ellipse__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_Interpret_specialSwigExplicitHTK_Ellipse(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Ellipse_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only overridden methods get a delegate, and the others are passed as null. The delegates stay
  /// referenced in fields because native code keeps only function pointers, so a collected delegate
  /// would leave a dangling callback.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Ellipse_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Ellipse_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Ellipse_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Ellipse_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Ellipse_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Ellipse_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Ellipse_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Ellipse_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Ellipse_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Ellipse_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for this name with
  /// exactly these parameter types. It returns true only for an override declared in a subclass.
  /// For a MyEllipse that overrides Execute(BStreamFileToolkit), the declaring type is MyEllipse
  /// and the base definition lives in an ancestor, so the result is true. For a plain HTK_Ellipse
  /// the declaring type is HTK_Ellipse itself, which IsSubclassOf rejects. A method declared with
  /// new virtual is its own base definition, so it also fails. The scan runs on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Ellipse)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  public delegate int SwigDelegateHTK_Ellipse_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Ellipse_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Ellipse_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Ellipse_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Ellipse_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Ellipse_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Ellipse_6();
  public delegate bool SwigDelegateHTK_Ellipse_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Ellipse_8(IntPtr tk);

  /// <summary>
  /// Native code passes the toolkit as a raw pointer. It is wrapped with ownership false so the
  /// wrapper never deletes the native toolkit, and the TK_Status result goes back as its integer
  /// value.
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
    // A zero instance pointer becomes null rather than a wrapper around nothing.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  private SwigDelegateHTK_Ellipse_0 swigDelegate0;
  private SwigDelegateHTK_Ellipse_1 swigDelegate1;
  private SwigDelegateHTK_Ellipse_2 swigDelegate2;
  private SwigDelegateHTK_Ellipse_3 swigDelegate3;
  private SwigDelegateHTK_Ellipse_4 swigDelegate4;
  private SwigDelegateHTK_Ellipse_5 swigDelegate5;
  private SwigDelegateHTK_Ellipse_6 swigDelegate6;
  private SwigDelegateHTK_Ellipse_7 swigDelegate7;
  private SwigDelegateHTK_Ellipse_8 swigDelegate8;

  /// <summary>
  /// Parameter lists that SwigDerivedClassHasMethod matches, one per delegate slot. The empty list
  /// in slot 6 matches the parameterless Reset.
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
