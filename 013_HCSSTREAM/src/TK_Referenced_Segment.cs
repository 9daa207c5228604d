/*
 * Wraps a native TK_Referenced_Segment object in a managed class, and each call is forwarded
 * through HCSSTREAMPINVOKE with the stored native pointer. Read, Write and their ASCII forms
 * return a TK_Status and rethrow any exception the native side has left pending. When built from
 * an opcode, the wrapper uses reflection to find which virtual methods a subclass overrides, and
 * registers a delegate for each one so native calls reach those overrides. Dispose deletes the
 * native object only while the wrapper owns it, and swigRelease hands that ownership to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Referenced_Segment : BBaseOpcodeHandler {
  /// <summary>
  /// Native pointer for this object. The HandleRef keeps the wrapper from being collected while a
  /// native call that uses it is still running. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer produced by the upcast call, while this class keeps the
  /// original pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public TK_Referenced_Segment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Referenced_Segment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Referenced_Segment obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own the native object. The ownership flag is cleared before
  /// Dispose, so Dispose only zeroes this wrapper's pointer and the native object survives. The
  /// returned HandleRef still carries the original pointer.
  /// </summary>
  public static HandleRef swigRelease(TK_Referenced_Segment obj) {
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
  /// The lock and the zero check make a second Dispose harmless: it finds a zero handle and only
  /// calls base.Dispose. The flag is cleared before the delete call so the native object cannot be
  /// deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Referenced_Segment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. SwigDirectorConnect must run after the
  /// constructor chain has set swigCPtr, because it passes that pointer to native code.
  /// </summary>
  public TK_Referenced_Segment(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Referenced_Segment(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, this calls the SwigExplicit entry point; otherwise it calls
    // the plain native Read. The native status integer is then cast back to TK_Status.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Referenced_Segment_ReadSwigExplicitTK_Referenced_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Referenced_Segment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception raised during the native call is queued rather than thrown, so it is rethrown
    // here before the result is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Referenced_Segment_WriteSwigExplicitTK_Referenced_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Referenced_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii is not virtual, so there is no override check and it always calls the single native
  /// entry point.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Referenced_Segment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Referenced_Segment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Uses the same override-based choice of entry point as Read. It returns nothing, so no
    // pending-exception check is made.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Referenced_Segment_ResetSwigExplicitTK_Referenced_Segment(swigCPtr); else HCSSTREAMPINVOKE.TK_Referenced_Segment_Reset(swigCPtr);
  }

  public void SetSegment(string segment) {
    HCSSTREAMPINVOKE.TK_Referenced_Segment_SetSegment__SWIG_0(swigCPtr, segment);
  }

  /// <summary>
  /// This overload takes an int length instead of the segment text.
  /// </summary>
  public void SetSegment(int length) {
    HCSSTREAMPINVOKE.TK_Referenced_Segment_SetSegment__SWIG_1(swigCPtr, length);
  }

  public string GetSegment() {
    string ret = HCSSTREAMPINVOKE.TK_Referenced_Segment_GetSegment__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetCondition(string condition) {
    HCSSTREAMPINVOKE.TK_Referenced_Segment_SetCondition__SWIG_0(swigCPtr, condition);
  }

  /// <summary>
  /// This overload takes an int length instead of the condition text.
  /// </summary>
  public void SetCondition(int length) {
    HCSSTREAMPINVOKE.TK_Referenced_Segment_SetCondition__SWIG_1(swigCPtr, length);
  }

  public string GetCondition() {
    string ret = HCSSTREAMPINVOKE.TK_Referenced_Segment_GetCondition__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetFollow(bool f) {
    HCSSTREAMPINVOKE.TK_Referenced_Segment_SetFollow(swigCPtr, f);
  }

  public bool GetFollow() {
    bool ret = HCSSTREAMPINVOKE.TK_Referenced_Segment_GetFollow(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The nine delegate types match the native callback signatures. The toolkit arrives as an
  /// IntPtr, and status values travel as int.
  /// </summary>
  public delegate int SwigDelegateTK_Referenced_Segment_0(IntPtr tk);
  public delegate int SwigDelegateTK_Referenced_Segment_1(IntPtr tk);
  public delegate int SwigDelegateTK_Referenced_Segment_2(IntPtr tk);
  public delegate int SwigDelegateTK_Referenced_Segment_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Referenced_Segment_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Referenced_Segment_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Referenced_Segment_6();
  public delegate bool SwigDelegateTK_Referenced_Segment_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Referenced_Segment_8(IntPtr tk);

  /// <summary>
  /// These fields keep the delegates reachable for the wrapper's lifetime, so the garbage collector
  /// does not reclaim them while native code holds their function pointers. A field stays null when
  /// its method is not overridden.
  /// </summary>
  private SwigDelegateTK_Referenced_Segment_0 swigDelegate0;
  private SwigDelegateTK_Referenced_Segment_1 swigDelegate1;
  private SwigDelegateTK_Referenced_Segment_2 swigDelegate2;
  private SwigDelegateTK_Referenced_Segment_3 swigDelegate3;
  private SwigDelegateTK_Referenced_Segment_4 swigDelegate4;
  private SwigDelegateTK_Referenced_Segment_5 swigDelegate5;
  private SwigDelegateTK_Referenced_Segment_6 swigDelegate6;
  private SwigDelegateTK_Referenced_Segment_7 swigDelegate7;
  private SwigDelegateTK_Referenced_Segment_8 swigDelegate8;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Referenced_Segment_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Referenced_Segment_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Referenced_Segment_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Referenced_Segment_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Referenced_Segment_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Referenced_Segment_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Referenced_Segment_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Referenced_Segment_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Referenced_Segment_8(SwigDirectorMethodNeedsContext);
    // All nine delegates are passed in one call, including the null ones for methods the subclass
    // does not override.
    HCSSTREAMPINVOKE.TK_Referenced_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans every public and non-public instance method for one with this name and exactly these
  /// parameter types. It returns true only for a virtual override declared in a subclass whose
  /// declaring type differs from that of its base definition.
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
      bool typesMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          typesMatch = false;
          break;
        }
      }
      if (!typesMatch)
        continue;
      // Example: a subclass that overrides Read(BStreamFileToolkit) passes, because its declaring
      // type is a subclass of TK_Referenced_Segment. This class's own Read fails, because a type
      // is not a subclass of itself, so a plain TK_Referenced_Segment registers no callbacks.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Referenced_Segment)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit is wrapped with ownership false, so disposing the temporary wrapper leaves the
    // native toolkit alive. The status is returned to native code as an int.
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

  /// <summary>
  /// Parameter type lists for the reflection check. Index n matches delegate n; the empty list at 6
  /// is for the parameterless Reset.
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
