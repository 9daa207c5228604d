/*
 * Wraps a native comment opcode handler that carries a text string. Every call passes the held
 * native pointer to HCSSTREAMPINVOKE, and exceptions recorded during the native call are rethrown
 * afterwards. Besides Read and Write, the wrapper overrides Execute, Interpret, Interpret_special
 * and Reset. Each of these picks an explicit or a virtually dispatched native entry point,
 * depending on whether a managed subclass overrides it. Both public constructors create and own a
 * native object, then register callbacks for the overrides found by reflection. Dispose frees the
 * native object only while the wrapper owns it, and swigRelease moves that duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Comment : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to this type's native object, kept apart from the base class's converted pointer; it
  /// is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  public TK_Comment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Comment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Comment obj) {
    // Null maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TK_Comment obj) {
    if (obj != null) {
      // A borrowed wrapper cannot release what it never owned, so the call throws instead of
      // returning a pointer the caller might free twice.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose below drop the handle without calling
      // delete_TK_Comment, leaving the native object alive for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock together with the zero-handle check lets Dispose run repeatedly, even from several
    // threads, while deleting the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Comment(swigCPtr);
        }
        // The handle is cleared whether or not the object was owned, so a disposed wrapper never
        // hands out a stale pointer through getCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The string goes to the native constructor. SwigDirectorConnect runs only after the chained
  /// constructor has set swigCPtr, which it passes to native code.
  /// </summary>
  public TK_Comment(string comment) : this(HCSSTREAMPINVOKE.new_TK_Comment__SWIG_0(comment), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same ownership and callback setup as the string constructor, but no initial text is passed.
  /// </summary>
  public TK_Comment() : this(HCSSTREAMPINVOKE.new_TK_Comment__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Comment_ReadSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Comment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Comment_WriteSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Comment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // A subclass that overrides Execute and calls base.Execute reaches this line with the override
    // detected. The explicit entry point then runs the native implementation directly instead of
    // calling back into the subclass again.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.TK_Comment_ExecuteSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Comment_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ASCII variants are not virtual and have no callbacks, so each one always calls a single
  /// native entry point.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Comment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Comment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ExecuteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Comment_ExecuteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Only the three-argument Interpret is overridden here. The two-argument overload, reached
    // through SwigDirectorMethodInterpret__SWIG_1, is the inherited one.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.TK_Comment_InterpretSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.TK_Comment_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The special string is passed to native code as given, under the same override check as the
    // other virtual methods.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.TK_Comment_Interpret_specialSwigExplicitTK_Comment(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.TK_Comment_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Reset returns nothing, so its only work is choosing between the two native entry points.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Comment_ResetSwigExplicitTK_Comment(swigCPtr); else HCSSTREAMPINVOKE.TK_Comment_Reset(swigCPtr);
  }

  public void SetComment(string comment) {
    HCSSTREAMPINVOKE.TK_Comment_SetComment__SWIG_0(swigCPtr, comment);
  }

  public void SetComment(int length) {
    // This overload passes only a length to the native setter and no text.
    HCSSTREAMPINVOKE.TK_Comment_SetComment__SWIG_1(swigCPtr, length);
  }

  public string GetComment() {
    // Each call asks native code again; the string is marshalled from the native comment on every
    // call.
    string ret = HCSSTREAMPINVOKE.TK_Comment_GetComment__SWIG_0(swigCPtr);
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Comment_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Comment_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Comment_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Comment_3(SwigDirectorMethodInterpret);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Comment_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Comment_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Comment_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Comment_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Comment_8(SwigDirectorMethodNeedsContext);
    // Nine delegates in the order of swigMethodTypes0 to swigMethodTypes8. Null entries mark
    // methods that no subclass overrides.
    HCSSTREAMPINVOKE.TK_Comment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Inherited and non-public instance methods are included, so an override declared protected is
    // still found.
    System.Reflection.MethodInfo[] candidates = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in candidates) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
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
      // True only for a virtual method declared in a strict subclass of TK_Comment that overrides
      // an earlier definition. On a plain TK_Comment instance every check fails, because
      // IsSubclassOf(typeof(TK_Comment)) is false for TK_Comment itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Comment)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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
  /// Native callbacks wrap the toolkit pointer as non-owning (false), so the temporary managed
  /// toolkit never deletes the native one.
  /// </summary>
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
    // A zero instance pointer is passed to Match_Instance as null instead of as an empty wrapper.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Holding the callbacks in fields keeps them alive for as long as this wrapper lives, since
  /// native code keeps pointers to them.
  /// </summary>
  private SwigDelegateTK_Comment_0 swigDelegate0;
  private SwigDelegateTK_Comment_1 swigDelegate1;
  private SwigDelegateTK_Comment_2 swigDelegate2;
  private SwigDelegateTK_Comment_3 swigDelegate3;
  private SwigDelegateTK_Comment_4 swigDelegate4;
  private SwigDelegateTK_Comment_5 swigDelegate5;
  private SwigDelegateTK_Comment_6 swigDelegate6;
  private SwigDelegateTK_Comment_7 swigDelegate7;
  private SwigDelegateTK_Comment_8 swigDelegate8;

  /// <summary>
  /// Signatures used by SwigDerivedClassHasMethod; list n pairs with swigDelegaten. An overload
  /// counts as overridden only if its parameter types match a list exactly.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// An empty list matches the parameterless Reset.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
  public delegate int SwigDelegateTK_Comment_0(IntPtr tk);
  public delegate int SwigDelegateTK_Comment_1(IntPtr tk);
  public delegate int SwigDelegateTK_Comment_2(IntPtr tk);
  public delegate int SwigDelegateTK_Comment_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Comment_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Comment_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Comment_6();
  public delegate bool SwigDelegateTK_Comment_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Comment_8(IntPtr tk);
}
