/*
 * Wraps a native close-segment opcode handler for .NET. It holds a handle to the native object and
 * forwards Read, Write and their Ascii forms to HCSSTREAMPINVOKE. It also lets a subclass override
 * the handler's virtual methods so that native code calls back into the override. The default
 * constructor creates and owns the native object, then uses reflection to find which virtuals the
 * runtime type overrides and registers a delegate only for those. Owning the native memory decides
 * whether Dispose deletes it, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Close_Segment : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class receives an upcast pointer
  /// from the constructor, so the two may differ. It becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn true makes this wrapper delete the native object in Dispose; false wraps an object
  /// freed elsewhere.
  /// </summary>
  public TK_Close_Segment(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Close_Segment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Close_Segment obj) {
    // A null wrapper maps to a zero handle, so callers can pass null on to native functions
    // without their own check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TK_Close_Segment obj) {
    if (obj != null) {
      // Ownership can only be handed on once: the flag is cleared before Dispose so Dispose drops
      // the handle without deleting, and the still-live pointer goes to the caller.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent disposal from deleting twice. The flag is cleared before the
    // delete, so a repeat call, or one after swigRelease, only zeroes the handle; base.Dispose
    // runs every time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Close_Segment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// this(...) sets swigCPtr before the body runs, so SwigDirectorConnect registers callbacks
  /// against the new native object.
  /// </summary>
  public TK_Close_Segment() : this(HCSSTREAMPINVOKE.new_TK_Close_Segment(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // An overriding subclass gets the explicit entry point, so its base.Read call reaches this
    // class's native Read instead of looping back to the override. The reflection scan runs on
    // every call.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Close_Segment_ReadSwigExplicitTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Close_Segment_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows an exception the native call left pending, so ret is returned only when none was
    // recorded.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Close_Segment_WriteSwigExplicitTK_Close_Segment(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Close_Segment_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Not virtual, so there is no override check and the plain native entry point is always used.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Close_Segment_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Close_Segment_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signatures mirror the virtual methods, with raw pointers in place of wrapper arguments and int
  /// in place of TK_Status; _3 and _4 are the two Interpret overloads.
  /// </summary>
  public delegate int SwigDelegateTK_Close_Segment_0(IntPtr tk);
  public delegate int SwigDelegateTK_Close_Segment_1(IntPtr tk);
  public delegate int SwigDelegateTK_Close_Segment_2(IntPtr tk);
  public delegate int SwigDelegateTK_Close_Segment_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Close_Segment_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Close_Segment_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Close_Segment_6();
  public delegate bool SwigDelegateTK_Close_Segment_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Close_Segment_8(IntPtr tk);

  /// <summary>
  /// Fields keep the delegates reachable while native code holds them; each stays null when its
  /// method is not overridden.
  /// </summary>
  private SwigDelegateTK_Close_Segment_0 swigDelegate0;
  private SwigDelegateTK_Close_Segment_1 swigDelegate1;
  private SwigDelegateTK_Close_Segment_2 swigDelegate2;
  private SwigDelegateTK_Close_Segment_3 swigDelegate3;
  private SwigDelegateTK_Close_Segment_4 swigDelegate4;
  private SwigDelegateTK_Close_Segment_5 swigDelegate5;
  private SwigDelegateTK_Close_Segment_6 swigDelegate6;
  private SwigDelegateTK_Close_Segment_7 swigDelegate7;
  private SwigDelegateTK_Close_Segment_8 swigDelegate8;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Close_Segment_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Close_Segment_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Close_Segment_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Close_Segment_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Close_Segment_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Close_Segment_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Close_Segment_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Close_Segment_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Close_Segment_8(SwigDirectorMethodNeedsContext);
    // Delegates are passed by position, so this order must match the native connect call; nulls
    // mark methods with no .NET override.
    HCSSTREAMPINVOKE.TK_Close_Segment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // True only for an override declared below TK_Close_Segment. For MyClose : TK_Close_Segment
      // overriding Read(BStreamFileToolkit), DeclaringType is MyClose and the base definition lies
      // higher, so the answer is true. On a plain TK_Close_Segment, IsSubclassOf on its own type
      // is false. A new virtual Read is its own base definition, so it is false too.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Close_Segment)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit pointer is wrapped without ownership so this wrapper never deletes it; virtual
    // dispatch then reaches the subclass override.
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
    // A zero instance pointer becomes null rather than a wrapper around zero.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists for the reflection check, indexed like the delegates; the Interpret overloads
  /// differ by count, and Reset's list is empty.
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
