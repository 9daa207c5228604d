/*
 * Wraps a native opcode handler so that it can be driven from managed code and can call back into
 * managed overrides. Constructing with an opcode creates and owns a native object, then registers
 * one callback for each virtual method that the runtime subclass overrides. Native code calls
 * those callbacks with raw pointers, which are wrapped as non-owning managed objects and passed to
 * the override. When a managed caller uses an overridden virtual method, the call goes to the
 * native base implementation; otherwise it goes to ordinary native dispatch. After most native
 * calls, an exception left pending by the native side is rethrown.
 */
using System;
using System.Runtime.InteropServices;

/* A Opcode Handler is a generic class that knows how to read and write opcodes of a specific
 type.  */
public class BBaseOpcodeHandler : BControlledMemoryObject {
  /// <summary>
  /// Handle to the native handler; HandleRef keeps this managed object alive for the length of each
  /// native call, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type and keeps it separately, while this class
  /// keeps the original pointer; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public BBaseOpcodeHandler(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.BBaseOpcodeHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BBaseOpcodeHandler obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a NullReferenceException being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and does not delete, and the handle read beforehand is returned. The wrapper cannot be
  /// used afterwards, and it throws if it never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(BBaseOpcodeHandler obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes Dispose against other Dispose calls, and the zero-handle check makes
    // repeat calls do nothing. The flag is cleared before the delete, and it is the same protected
    // field the base reads, so base.Dispose only zeroes its own pointer and does not delete the
    // object a second time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_BBaseOpcodeHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Signatures that the native side calls back through: IntPtr arguments are raw native pointers,
  /// and int results carry TK_Status values.
  /// </summary>
  public delegate int SwigDelegateBBaseOpcodeHandler_0(IntPtr tk);
  public delegate int SwigDelegateBBaseOpcodeHandler_1(IntPtr tk);
  public delegate int SwigDelegateBBaseOpcodeHandler_2(IntPtr tk);
  public delegate int SwigDelegateBBaseOpcodeHandler_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateBBaseOpcodeHandler_4(IntPtr tk, long key);
  public delegate int SwigDelegateBBaseOpcodeHandler_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateBBaseOpcodeHandler_6();
  public delegate bool SwigDelegateBBaseOpcodeHandler_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateBBaseOpcodeHandler_8(IntPtr tk);

  /// <summary>
  /// These fields keep each delegate reachable for the object's lifetime because the native side
  /// holds only a function pointer to it; a field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateBBaseOpcodeHandler_0 swigDelegate0;
  private SwigDelegateBBaseOpcodeHandler_1 swigDelegate1;
  private SwigDelegateBBaseOpcodeHandler_2 swigDelegate2;
  private SwigDelegateBBaseOpcodeHandler_3 swigDelegate3;
  private SwigDelegateBBaseOpcodeHandler_4 swigDelegate4;
  private SwigDelegateBBaseOpcodeHandler_5 swigDelegate5;
  private SwigDelegateBBaseOpcodeHandler_6 swigDelegate6;
  private SwigDelegateBBaseOpcodeHandler_7 swigDelegate7;
  private SwigDelegateBBaseOpcodeHandler_8 swigDelegate8;

  /// <summary>
  /// Exact parameter lists used to find an override of each method; index n matches delegate n, and
  /// 3 and 4 tell the two Interpret overloads apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit) , typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit) , typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit) , typeof(long) , typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[]{ };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };

  /// <summary>
  /// The chained constructor sets the handle first, so the callback registration that follows has a
  /// native object to attach to.
  /// </summary>
  public BBaseOpcodeHandler(int op) : this(HCSSTREAMPINVOKE.new_BBaseOpcodeHandler(op), true) {
    SwigDirectorConnect();
  }

  public virtual TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // A managed override that throws while the native call is running leaves its exception
    // pending; it is rethrown here so the caller sees it instead of only a status.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute and calls base.Execute, this takes the explicit native
    // base path. Ordinary native dispatch would call the override again, and the base call would
    // repeat without end.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_ExecuteSwigExplicitBBaseOpcodeHandler(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // Only an override with exactly (BStreamFileToolkit, long, int) counts here; an override of
    // the two-argument overload does not change this path.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_InterpretSwigExplicitBBaseOpcodeHandler__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_InterpretSwigExplicitBBaseOpcodeHandler__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The special string is passed straight to the native call, with the same override check as
    // the other virtual methods.
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Interpret_specialSwigExplicitBBaseOpcodeHandler(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void Reset() {
    // Unlike the other virtual methods, Reset does not check for a pending exception afterwards.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.BBaseOpcodeHandler_ResetSwigExplicitBBaseOpcodeHandler(swigCPtr); else HCSSTREAMPINVOKE.BBaseOpcodeHandler_Reset(swigCPtr);
  }

  public virtual bool Match_Instance(BStreamFileToolkit tk, Recorded_Instance instance) {
    // The instance wrapper is turned into its native pointer, and a null instance becomes a zero
    // pointer.
    bool ret = (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) ? HCSSTREAMPINVOKE.BBaseOpcodeHandler_Match_InstanceSwigExplicitBBaseOpcodeHandler(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance)) : HCSSTREAMPINVOKE.BBaseOpcodeHandler_Match_Instance(swigCPtr, BStreamFileToolkit.getCPtr(tk), Recorded_Instance.getCPtr(instance));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte Opcode() {
    byte ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_Opcode(swigCPtr);
    return ret;
  }

  public byte General_Flags() {
    byte ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_General_Flags(swigCPtr);
    return ret;
  }

  public void Set_General_Flags(int f) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_Set_General_Flags(swigCPtr, f);
  }

  public int Pass(BStreamFileToolkit tk) {
    int ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_Pass(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status Tag(BStreamFileToolkit tk, int variant) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Tag__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status Tag(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.BBaseOpcodeHandler_Tag__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Tagging(BStreamFileToolkit tk) {
    bool ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_Tagging(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetNeedsTag(bool n) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_SetNeedsTag(swigCPtr, n);
  }

  public bool NeedsTag() {
    bool ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_NeedsTag(swigCPtr);
    return ret;
  }

  public void SetCollectionPart(bool n) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_SetCollectionPart(swigCPtr, n);
  }

  public bool IsCollectionPart() {
    bool ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_IsCollectionPart(swigCPtr);
    return ret;
  }

  public virtual bool NeedsContext(BStreamFileToolkit tk) {
    bool ret = (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8)) ? HCSSTREAMPINVOKE.BBaseOpcodeHandler_NeedsContextSwigExplicitBBaseOpcodeHandler(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.BBaseOpcodeHandler_NeedsContext(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Provides a string which will be written out in the message logs to specify additional
   State pertaining to the opcode.  */
  public void SetLoggingString(string segment) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_SetLoggingString__SWIG_0(swigCPtr, segment);
  }

  public void SetLoggingString(int length) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_SetLoggingString__SWIG_1(swigCPtr, length);
  }

  public string GetLoggingString() {
    string ret = HCSSTREAMPINVOKE.BBaseOpcodeHandler_GetLoggingString__SWIG_0(swigCPtr);
    return ret;
  }

  public void LogDebug(BStreamFileToolkit tk, string string_) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_LogDebug__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), string_);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LogDebug(BStreamFileToolkit tk) {
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_LogDebug__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each override found creates its delegate, and then all nine are registered in one native call,
  /// with null for any method not overridden. Only the opcode constructor runs this, so wrappers
  /// built from an existing pointer never receive callbacks.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) swigDelegate0 = new SwigDelegateBBaseOpcodeHandler_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) swigDelegate1 = new SwigDelegateBBaseOpcodeHandler_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) swigDelegate2 = new SwigDelegateBBaseOpcodeHandler_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) swigDelegate3 = new SwigDelegateBBaseOpcodeHandler_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) swigDelegate4 = new SwigDelegateBBaseOpcodeHandler_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) swigDelegate5 = new SwigDelegateBBaseOpcodeHandler_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) swigDelegate6 = new SwigDelegateBBaseOpcodeHandler_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7)) swigDelegate7 = new SwigDelegateBBaseOpcodeHandler_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8)) swigDelegate8 = new SwigDelegateBBaseOpcodeHandler_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.BBaseOpcodeHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Runs a reflection scan over all public and non-public instance methods of the runtime type,
    // including inherited ones. The scan repeats on every call to a virtual method that uses it.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Types must match exactly, not just be assignable, which matches how a C# override must
        // declare its parameters.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: class H overriding Reset has DeclaringType H and base definition in
      // BBaseOpcodeHandler, giving true. A plain BBaseOpcodeHandler gives false because the type
      // is not a subclass of itself, and a "new virtual" Reset in H gives false because its base
      // definition is in H.
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(BBaseOpcodeHandler)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType);
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit is wrapped without ownership, so collecting this temporary wrapper never deletes
    // the native toolkit; the status is cast back to int for the native side.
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
    // A zero instance pointer reaches the override as null rather than as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

}
