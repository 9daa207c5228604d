/*
 * Exposes two native classes to managed code so that a C# subclass can override their virtual
 * toolkit callbacks. Each wrapper holds a HandleRef to its native object plus an ownership flag:
 * Dispose deletes the native object only while it is owned, and swigRelease hands that ownership
 * to the caller. Every public constructor creates the native object, then calls
 * SwigDirectorConnect, which uses reflection to find the callbacks a subclass overrides and
 * registers delegates for those with native code. Native callbacks enter through the private
 * SwigDirectorMethod adapters, which wrap raw pointers in non-owning managed objects. The
 * overridden Execute and Interpret methods use the same reflection check to pick an explicit or a
 * virtual native entry point, then rethrow any exception that native code left pending.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy whose native counterpart can call back into overrides written in a C# subclass;
/// HTK_Line below follows the same pattern.
/// </summary>
public class HTK_Instance : TK_Instance {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class receives the upcast
  /// pointer, so the two values can differ while both refer to the same object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless its callback is overridden. Keeping the delegates in
  /// fields keeps them reachable by the garbage collector for as long as native code may call them
  /// through the function pointers passed in SwigDirectorConnect.
  /// </summary>
  private SwigDelegateHTK_Instance_0 swigDelegate0;
  private SwigDelegateHTK_Instance_1 swigDelegate1;
  private SwigDelegateHTK_Instance_2 swigDelegate2;
  private SwigDelegateHTK_Instance_3 swigDelegate3;
  private SwigDelegateHTK_Instance_4 swigDelegate4;
  private SwigDelegateHTK_Instance_5 swigDelegate5;
  private SwigDelegateHTK_Instance_6 swigDelegate6;
  private SwigDelegateHTK_Instance_7 swigDelegate7;
  private SwigDelegateHTK_Instance_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks; cMemoryOwn decides whether
  /// Dispose deletes the native object. The public constructors chain here with true.
  /// </summary>
  public HTK_Instance(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Instance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// caller getting a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(HTK_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Gives the native object to the caller. The flag is cleared before Dispose, so Dispose zeroes
  /// the handle but skips the delete, and the returned HandleRef still holds the old pointer. This
  /// throws if the wrapper never owned the object; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HTK_Instance obj) {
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
  /// The lock stops two concurrent Dispose calls from both deleting the native object. Zeroing the
  /// handle turns later calls into no-ops at this level, while base.Dispose still runs on every
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor calls the native constructor overload that takes the same arguments,
  /// takes ownership and then connects callbacks. SwigDirectorConnect runs after this(...) has
  /// finished, so swigCPtr is already set.
  /// </summary>
  public HTK_Instance(int from_index, int from_variant, int to_index, int to_variant, int options, float[] xform) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_0(from_index, from_variant, to_index, to_variant, options, xform), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant, int to_index, int to_variant, int options) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_1(from_index, from_variant, to_index, to_variant, options), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant, int to_index, int to_variant) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_2(from_index, from_variant, to_index, to_variant), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant, int to_index) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_3(from_index, from_variant, to_index), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index, int from_variant) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_4(from_index, from_variant), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance(int from_index) : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_5(from_index), true) {
    SwigDirectorConnect();
  }

  public HTK_Instance() : this(HCSSTREAMPINVOKE.new_HTK_Instance__SWIG_6(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, the explicit entry point runs the native HTK_Instance
    // implementation directly, so a base.Execute call inside the override does not route back into
    // the override. Otherwise the ordinary virtual native call is used.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Instance_ExecuteSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Instance_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk))));
    // When a callback throws during the native call, the exception is recorded as pending and
    // rethrown here, after the native call has returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Same explicit-or-virtual choice as Execute, keyed on the three-argument signature; this
    // class does not override the two-argument Interpret.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Instance_InterpretSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Instance_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Instance_Interpret_specialSwigExplicitHTK_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Instance_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers with native code only the callbacks a subclass overrides; slots for callbacks that
  /// are not overridden are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Instance_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Instance_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Instance_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Instance_3(SwigDirectorMethodInterpret);
    // Interpret is checked twice, once for each overload, and the two-argument form gets its own
    // delegate slot.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Instance_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Instance_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Instance_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Instance_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Instance_8(SwigDirectorMethodNeedsContext);
    // The nine slots are passed in a fixed order that matches the numbering of the delegate types
    // and the swigMethodTypes arrays.
    HCSSTREAMPINVOKE.HTK_Instance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method with this exact name and parameter list that overrides
  /// it in a type derived from HTK_Instance. For class Foo : HTK_Instance with an override of
  /// Execute(BStreamFileToolkit), DeclaringType is Foo, a subclass, and the base definition is
  /// declared higher up, so the result is true. A plain HTK_Instance fails IsSubclassOf, because a
  /// type is not its own subclass. A method redeclared with new virtual is its own base definition,
  /// so it also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Non-public instance methods are included so that protected overrides are found as well.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
        // Parameter types must be equal; a parameter of a derived or base type does not count as a
        // match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Instance)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls these adapters through the delegates. Each wraps the raw toolkit pointer in
  /// a BStreamFileToolkit created with false, so disposing that wrapper never frees the toolkit,
  /// and each returns TK_Status to native code as an int.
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

  private int SwigDirectorMethodInterpret(IntPtr tk, long key, int variant) {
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
    // A zero instance pointer becomes null rather than a wrapper around address zero; a non-zero
    // pointer is wrapped without ownership.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod. The digit in each name matches the
  /// delegate slot, and arrays with identical contents are told apart by the method name they are
  /// paired with.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so only a zero-parameter method named Reset matches.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
  /// <summary>
  /// Signatures exposed to native code: toolkit and instance arguments travel as raw pointers, and
  /// TK_Status results travel as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Instance_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Instance_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Instance_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Instance_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Instance_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Instance_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Instance_6();
  public delegate bool SwigDelegateHTK_Instance_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Instance_8(IntPtr tk);
}

/// <summary>
/// Same wrapping, ownership and callback scheme as HTK_Instance, applied to TK_Line. Unlike
/// HTK_Instance, this class overrides both Interpret overloads, and each has its own explicit and
/// virtual native entry points.
/// </summary>
public class HTK_Line : TK_Line {
  private HandleRef swigCPtr;
  private SwigDelegateHTK_Line_0 swigDelegate0;
  private SwigDelegateHTK_Line_1 swigDelegate1;
  private SwigDelegateHTK_Line_2 swigDelegate2;
  private SwigDelegateHTK_Line_3 swigDelegate3;
  private SwigDelegateHTK_Line_4 swigDelegate4;
  private SwigDelegateHTK_Line_5 swigDelegate5;
  private SwigDelegateHTK_Line_6 swigDelegate6;
  private SwigDelegateHTK_Line_7 swigDelegate7;
  private SwigDelegateHTK_Line_8 swigDelegate8;

  /// <summary>
  /// The upcast pointer goes to TK_Line, while swigCPtr keeps the pointer used for the HTK_Line
  /// entry points.
  /// </summary>
  public HTK_Line(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Line_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(HTK_Line obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Ownership transfer as in HTK_Instance.swigRelease. It throws when the memory is not owned, and
  /// afterwards this wrapper no longer deletes the returned pointer.
  /// </summary>
  public static HandleRef swigRelease(HTK_Line obj) {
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
  /// Deletes the native line only when owned, then zeroes the handle so that a second Dispose skips
  /// the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Line(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The opcode goes to the native constructor unchanged; the parameterless form below calls a
  /// different native constructor.
  /// </summary>
  public HTK_Line(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Line__SWIG_0(opcode), true) {
    SwigDirectorConnect();
  }

  public HTK_Line() : this(HCSSTREAMPINVOKE.new_HTK_Line__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Line_ExecuteSwigExplicitHTK_Line(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Line_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk))));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Line_InterpretSwigExplicitHTK_Line__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Line_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload keys its choice on swigMethodTypes4, so a subclass that overrides
  /// only the three-argument form leaves this overload on the virtual native path.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Line_InterpretSwigExplicitHTK_Line__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Line_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Line_Interpret_specialSwigExplicitHTK_Line(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Line_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Line_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Line_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Line_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Line_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Line_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Line_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Line_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Line_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Line_8(SwigDirectorMethodNeedsContext);
    // The slot order matches HTK_Instance; a subclass that overrides only Execute passes one
    // non-null delegate, in slot 2.
    HCSSTREAMPINVOKE.HTK_Line_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Same check as in HTK_Instance, but the declaring type must derive from HTK_Line. The
  /// reflection scan runs on every Execute and Interpret call, not only at construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Line)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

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
  /// Both Interpret overloads have adapters here, matching the two overrides above.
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

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero pointer maps to null, as in HTK_Instance.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Same signature tables as HTK_Instance, declared again here because those arrays are private
  /// static.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
  /// <summary>
  /// The delegate types are nested in each class, so HTK_Line and HTK_Instance delegates cannot be
  /// assigned to each other even where their signatures are identical.
  /// </summary>
  public delegate int SwigDelegateHTK_Line_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Line_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Line_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Line_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Line_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Line_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Line_6();
  public delegate bool SwigDelegateHTK_Line_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Line_8(IntPtr tk);
}
