/*
 * Lets managed code use and subclass a native TK_Dictionary opcode handler. Each operation
 * forwards through HCSSTREAMPINVOKE to the native object in swigCPtr and then rethrows any
 * exception the native side left pending. The parameterless constructor creates an owned native
 * object and registers callbacks for each of nine virtual methods that the runtime type overrides,
 * so native calls reach those managed overrides. swigCMemOwn records whether this wrapper owns the
 * native object; Dispose and swigRelease check it before freeing or handing the object over.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Dictionary : BBaseOpcodeHandler
{
  /// <summary>
  /// Pointer to the native object as this type. The base constructor receives the upcast pointer
  /// instead, so the two values can differ. HandleRef keeps this wrapper reachable while a native
  /// call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. This
  /// constructor does not call SwigDirectorConnect, so no managed overrides are registered for an
  /// object wrapped this way.
  /// </summary>
  public TK_Dictionary(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Dictionary_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so callers can pass a missing object on to native calls
  /// without checking first.
  /// </summary>
  public static HandleRef getCPtr(TK_Dictionary obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller. swigCMemOwn is cleared before Dispose, so Dispose only zeroes
  /// the handle and leaves the native object alive, and the saved handle is returned. A wrapper
  /// that never owned its object throws, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Dictionary obj) {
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
  /// The lock keeps concurrent Dispose calls from deleting twice. The native object is deleted only
  /// when owned, but the handle is zeroed either way, so a second call goes straight to
  /// base.Dispose, which runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if(swigCMemOwn)
        {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Dictionary(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SwigDirectorConnect must come after this(...) has stored swigCPtr, because it registers the
  /// callbacks on that pointer.
  /// </summary>
  public TK_Dictionary() : this(HCSSTREAMPINVOKE.new_TK_Dictionary(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type overrides Read, the explicit native entry runs TK_Dictionary's own
  /// native code. That lets an override call base.Read without the native virtual call coming back
  /// through the callback into the override. Otherwise the ordinary virtual native entry is used.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_ReadSwigExplicitTK_Dictionary(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Exceptions raised during the native call are stored rather than thrown across the boundary,
    // and are rethrown here before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Follows the same explicit-or-virtual choice as Read, keyed on swigMethodTypes1.
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_WriteSwigExplicitTK_Dictionary(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Not virtual and has no callback slot, so it always calls the native implementation directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override TK_Status Execute(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_ExecuteSwigExplicitTK_Dictionary(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// swigMethodTypes3 (toolkit, long, int) separates this overload from the two-argument one. Each
  /// overload has its own pair of native entries, __SWIG_0 here and __SWIG_1 below.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_InterpretSwigExplicitTK_Dictionary__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_InterpretSwigExplicitTK_Dictionary__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Interpret_specialSwigExplicitTK_Dictionary(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Unlike the other wrappers, this one does not check for a pending native exception after the
  /// call.
  /// </summary>
  public override void Reset()
  {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Dictionary_ResetSwigExplicitTK_Dictionary(swigCPtr); else HCSSTREAMPINVOKE.TK_Dictionary_Reset(swigCPtr);
  }

  /// <summary>
  /// Callback shapes that native code invokes: the toolkit and the instance arrive as raw pointers,
  /// and statuses go back as int. Numbers 0 to 8 follow the same order as the swigMethodTypes
  /// arrays.
  /// </summary>
  public delegate int SwigDelegateTK_Dictionary_0(IntPtr tk);
  public delegate int SwigDelegateTK_Dictionary_1(IntPtr tk);
  public delegate int SwigDelegateTK_Dictionary_2(IntPtr tk);
  public delegate int SwigDelegateTK_Dictionary_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Dictionary_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Dictionary_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Dictionary_6();
  public delegate bool SwigDelegateTK_Dictionary_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Dictionary_8(IntPtr tk);

  /// <summary>
  /// The delegates are kept in fields so they live as long as this wrapper. A collected delegate
  /// would leave native code holding a dead function pointer. A field stays null when its method is
  /// not overridden.
  /// </summary>
  private SwigDelegateTK_Dictionary_0 swigDelegate0;
  private SwigDelegateTK_Dictionary_1 swigDelegate1;
  private SwigDelegateTK_Dictionary_2 swigDelegate2;
  private SwigDelegateTK_Dictionary_3 swigDelegate3;
  private SwigDelegateTK_Dictionary_4 swigDelegate4;
  private SwigDelegateTK_Dictionary_5 swigDelegate5;
  private SwigDelegateTK_Dictionary_6 swigDelegate6;
  private SwigDelegateTK_Dictionary_7 swigDelegate7;
  private SwigDelegateTK_Dictionary_8 swigDelegate8;

  /// <summary>
  /// For example, a subclass that overrides only Execute gets a delegate in the third slot and null
  /// in the other eight, and all nine go to director_connect in one call.
  /// </summary>
  private void SwigDirectorConnect()
  {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Dictionary_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Dictionary_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Dictionary_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Dictionary_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Dictionary_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Dictionary_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Dictionary_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Dictionary_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Dictionary_8(SwigDirectorMethodNeedsContext);

    HCSSTREAMPINVOKE.TK_Dictionary_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type and returns true only
  /// for an override in a class derived from TK_Dictionary. Each wrapper call repeats this
  /// reflection scan.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
				System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.Public |
				System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Types must be equal, so a parameter of a derived type or a by-ref parameter does not
        // match.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // For a plain TK_Dictionary, Read is declared on TK_Dictionary itself, which is not its own
      // subclass, so the result is false. For a subclass overriding Read, the method is declared
      // on the subclass and its base definition on an ancestor, so the result is true. A new
      // virtual method that hides rather than overrides is its own base definition, so it fails.
      if (methodInfo.IsVirtual &&
          methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Dictionary)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callbacks enter here. The raw toolkit pointer is wrapped as non-owning (false) so the
  /// temporary wrapper never deletes a toolkit that native code still uses. The resulting status is
  /// cast back to int.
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
  /// A zero instance pointer becomes null rather than a wrapper around a zero pointer.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Expected parameter lists for SwigDerivedClassHasMethod, one per callback number. The empty
  /// array for Reset matches only a parameterless method.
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
}
