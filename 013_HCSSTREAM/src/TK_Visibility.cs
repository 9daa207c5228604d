/*
 * Wraps a native visibility opcode handler behind a HandleRef and lets subclasses override its
 * virtual methods so that native code calls back into those overrides. The public constructor
 * creates an owned native object, then uses reflection to find which virtual methods the runtime
 * type overrides and registers a delegate for each with the native side. Read and Write choose the
 * explicit base-class native entry when a subclass overrides them. After most native calls, an
 * exception queued by the native side is rethrown in managed code. Dispose deletes the native
 * object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Visibility : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object as this type; the base class receives the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. It does
  /// not connect callbacks, so overrides are wired only by the parameterless constructor.
  /// </summary>
  public TK_Visibility(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Visibility_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(TK_Visibility obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The owned flag is cleared before Dispose, so Dispose drops the
  /// handle without deleting the native object. Throws if the wrapper does not own the native
  /// object.
  /// </summary>
  public new static HandleRef swigRelease(TK_Visibility obj) {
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
    // The lock serialises disposal so two threads cannot both pass the owned check and delete the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a repeated call cannot reach the delete
          // again.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Visibility(swigCPtr);
        }
        // With the handle zeroed, later calls skip this block, but base.Dispose still runs each
        // time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Callbacks are connected only after this(...) has stored swigCPtr, because the connect call
  /// passes that handle.
  /// </summary>
  public TK_Visibility() : this(HCSSTREAMPINVOKE.new_TK_Visibility(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // If a subclass overrides Read, calling the virtual native Read would route back through the
    // delegate into the override. A base.Read inside the override would then loop forever, so the
    // explicit base implementation is called instead.
    TK_Status ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? (TK_Status)HCSSTREAMPINVOKE.TK_Visibility_ReadSwigExplicitTK_Visibility(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Visibility_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Errors raised during the native call are recorded there and rethrown here after it returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? (TK_Status)HCSSTREAMPINVOKE.TK_Visibility_WriteSwigExplicitTK_Visibility(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Visibility_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii and WriteAscii are not overridable here, so they always call the native method
  /// directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Visibility_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Visibility_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry and Value are ints held by the native object; nothing is range-checked on this side.
  /// </summary>
  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Visibility_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Visibility_GetGeometry(swigCPtr);
    return ret;
  }

  public void SetValue(int m) {
    HCSSTREAMPINVOKE.TK_Visibility_SetValue(swigCPtr, m);
  }

  public int GetValue() {
    int ret = HCSSTREAMPINVOKE.TK_Visibility_GetValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each delegate signature matches one native callback slot. Pointers arrive as IntPtr and are
  /// wrapped by the director methods, and int results carry TK_Status values.
  /// </summary>
  public delegate int SwigDelegateTK_Visibility_0(IntPtr tk);
  public delegate int SwigDelegateTK_Visibility_1(IntPtr tk);
  public delegate int SwigDelegateTK_Visibility_2(IntPtr tk);
  public delegate int SwigDelegateTK_Visibility_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Visibility_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Visibility_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Visibility_6();
  public delegate bool SwigDelegateTK_Visibility_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Visibility_8(IntPtr tk);

  /// <summary>
  /// These fields keep the delegates reachable so the garbage collector does not reclaim them while
  /// native code may still call them. A slot whose method is not overridden stays null.
  /// </summary>
  private SwigDelegateTK_Visibility_0 swigDelegate0;
  private SwigDelegateTK_Visibility_1 swigDelegate1;
  private SwigDelegateTK_Visibility_2 swigDelegate2;
  private SwigDelegateTK_Visibility_3 swigDelegate3;
  private SwigDelegateTK_Visibility_4 swigDelegate4;
  private SwigDelegateTK_Visibility_5 swigDelegate5;
  private SwigDelegateTK_Visibility_6 swigDelegate6;
  private SwigDelegateTK_Visibility_7 swigDelegate7;
  private SwigDelegateTK_Visibility_8 swigDelegate8;

  /// <summary>
  /// The delegate with index n pairs with swigMethodTypes n, and all nine are passed to the native
  /// side in that fixed order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Visibility_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Visibility_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Visibility_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Visibility_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Visibility_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Visibility_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Visibility_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Visibility_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Visibility_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Visibility_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only for a virtual method with this name and these exact parameter types whose
  /// declaring type is a subclass of TK_Visibility and differs from the declaring type of its base
  /// definition. For example, a subclass that overrides Read(BStreamFileToolkit) passes. A plain
  /// TK_Visibility fails, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads are told apart by parameter count and then by each exact type, so the two
      // Interpret signatures are checked separately.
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Visibility)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native pointers are wrapped with ownership false, so the temporary wrappers never delete the
  /// toolkit. The TK_Status result is cast back to int for the native side.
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
    // A zero instance pointer becomes null rather than a wrapper around a null pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /* End SWIG_DIRECTOR_METHODS */
  //Begin SWIG_DIRECTOR_METHODTYPES
  static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// The empty list matches only a parameterless Reset.
  /// </summary>
  static Type[] swigMethodTypes6 = new Type[]{  };
  static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
  /* End SWIG_DIRECTOR_METHODTYPES */
}
