/*
 * Wraps a native conditions opcode handler. Managed calls to Read, Write and Reset go to the
 * native object, using an explicit entry point when a subclass overrides the method. The default
 * constructor registers callback delegates so that native calls of overridden methods reach
 * managed code. The two SetConditions overloads, GetConditions and GetLength forward straight to
 * native calls. Dispose deletes the native object only while swigCMemOwn is set, and swigRelease
 * clears that flag and returns the pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Execute, Interpret, Interpret_special, Match_Instance and NeedsContext are not overridden here,
/// so managed calls to them run the inherited versions. A subclass can still override them and
/// receive callbacks.
/// </summary>
public class TK_Conditions : BBaseOpcodeHandler {
  /// <summary>
  /// The upcast pointer goes to the base wrapper and the raw pointer is kept for calls of this
  /// class; no callbacks are connected on this path.
  /// </summary>
  public TK_Conditions(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Conditions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Conditions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so the native object survives and the caller owns it. A
  /// non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Conditions obj) {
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

  /// <summary>
  /// Runs under a lock and zeroes the handle, so repeated or concurrent calls delete at most once;
  /// base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Conditions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created owned, and callbacks are connected only after swigCPtr is set by
  /// the chained constructor.
  /// </summary>
  public TK_Conditions() : this(HCSSTREAMPINVOKE.new_TK_Conditions(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // With an override, the SwigExplicit entry is used, as it is for a subclass's base.Read;
    // otherwise the plain native Read.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Conditions_ReadSwigExplicitTK_Conditions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Conditions_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Conditions_WriteSwigExplicitTK_Conditions(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Conditions_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual and not a callback slot, so it always calls the native ReadAscii directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Conditions_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Conditions_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override choice as Read, but with no pending-exception check after the native call.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Conditions_ResetSwigExplicitTK_Conditions(swigCPtr); else HCSSTREAMPINVOKE.TK_Conditions_Reset(swigCPtr);
  }

  /// <summary>
  /// Overload resolution picks by argument type: SetConditions("a") uses the string entry,
  /// SetConditions(3) the int entry.
  /// </summary>
  public void SetConditions(string options) {
    HCSSTREAMPINVOKE.TK_Conditions_SetConditions__SWIG_0(swigCPtr, options);
  }

  public void SetConditions(int length) {
    HCSSTREAMPINVOKE.TK_Conditions_SetConditions__SWIG_1(swigCPtr, length);
  }

  public string GetConditions() {
    return HCSSTREAMPINVOKE.TK_Conditions_GetConditions__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Returns the native value unchanged, with no pending-exception check.
  /// </summary>
  public int GetLength() {
    int ret = HCSSTREAMPINVOKE.TK_Conditions_GetLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Delegates exist only for overridden methods, and the rest go as null to
  /// TK_Conditions_director_connect. Slots 3 and 4 separate the three- and two-argument Interpret
  /// overloads.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Conditions_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Conditions_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Conditions_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Conditions_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Conditions_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Conditions_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Conditions_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Conditions_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Conditions_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Conditions_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int index = 0; index < parameterInfos.Length; index++) {
        if (parameterInfos[index].ParameterType != methodTypes[index]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      // Example: a subclass overriding Reset() has DeclaringType equal to the subclass, while its
      // base definition lies in an ancestor, so the result is true. On TK_Conditions itself
      // IsSubclassOf fails and the result is false.
      bool hasDerivedMethod = methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Conditions)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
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
  /// The toolkit pointer is wrapped without ownership, and the enum status comes back as an int.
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
    // A zero instance pointer is passed to Match_Instance as null.
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  public delegate int SwigDelegateTK_Conditions_0(IntPtr tk);
  public delegate int SwigDelegateTK_Conditions_1(IntPtr tk);
  public delegate int SwigDelegateTK_Conditions_2(IntPtr tk);
  public delegate int SwigDelegateTK_Conditions_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Conditions_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Conditions_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Conditions_6();
  public delegate bool SwigDelegateTK_Conditions_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Conditions_8(IntPtr tk);

  /// <summary>
  /// Zeroed by Dispose; native calls made after that receive a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields keep the delegates alive while the native side holds them as callbacks.
  /// </summary>
  private SwigDelegateTK_Conditions_0 swigDelegate0;
  private SwigDelegateTK_Conditions_1 swigDelegate1;
  private SwigDelegateTK_Conditions_2 swigDelegate2;
  private SwigDelegateTK_Conditions_3 swigDelegate3;
  private SwigDelegateTK_Conditions_4 swigDelegate4;
  private SwigDelegateTK_Conditions_5 swigDelegate5;
  private SwigDelegateTK_Conditions_6 swigDelegate6;
  private SwigDelegateTK_Conditions_7 swigDelegate7;
  private SwigDelegateTK_Conditions_8 swigDelegate8;

  /// <summary>
  /// Exact parameter types per slot; swigMethodTypes6 is empty to match Reset().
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
