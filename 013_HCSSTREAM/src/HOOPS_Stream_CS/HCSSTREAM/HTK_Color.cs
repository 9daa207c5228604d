/*
 * Wraps a native color object so C# code can call it and also subclass it. The public constructors
 * create and own the native object, then SwigDirectorConnect uses reflection to find which virtual
 * methods a subclass overrides and gives native code one delegate for each. Native calls to those
 * methods come back through the SwigDirectorMethod wrappers into the C# overrides. The overridden
 * Execute and Interpret methods use the same reflection check to choose a native entry point.
 * Dispose deletes the native object only while this wrapper owns it.
 */
namespace HOOPS_Stream_CS.HCSSTREAM {


using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HTK_Color : TK_Color
{
  /// <summary>
  /// Pointer to the native object as this class, while the base class receives the upcast pointer.
  /// Dispose zeroes it, which makes later disposals do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to native code are kept in fields so the garbage collector cannot reclaim them
  /// while native code may still call them. Each stays null unless the subclass overrides the
  /// matching method, and native code then receives null for it.
  /// </summary>
  private SwigDelegateHTK_Color_0 swigDelegate0;
  private SwigDelegateHTK_Color_1 swigDelegate1;
  private SwigDelegateHTK_Color_2 swigDelegate2;
  private SwigDelegateHTK_Color_3 swigDelegate3;
  private SwigDelegateHTK_Color_4 swigDelegate4;
  private SwigDelegateHTK_Color_5 swigDelegate5;
  private SwigDelegateHTK_Color_6 swigDelegate6;
  private SwigDelegateHTK_Color_7 swigDelegate7;
  private SwigDelegateHTK_Color_8 swigDelegate8;

  public delegate int SwigDelegateHTK_Color_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Color_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Color_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Color_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Color_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Color_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Color_6();
  public delegate bool SwigDelegateHTK_Color_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Color_8(IntPtr tk);

  /// <summary>
  /// Wraps an existing pointer without connecting the director, so native calls never reach C#
  /// overrides on objects made this way.
  /// </summary>
  public HTK_Color(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Color_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is read before Dispose clears it, and swigCMemOwn is cleared first so Dispose skips
  /// the delete and the caller becomes the owner. Throws if this wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(HTK_Color obj) {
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
  /// The lock keeps two concurrent calls from both deleting. Ownership is dropped before the delete
  /// and the handle is zeroed after it, so a repeat call only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native object, then connects the director, which needs swigCPtr to be
  /// already set by the chained constructor.
  /// </summary>
  public HTK_Color(int mask, int channels) : this(HCSSTREAMPINVOKE.new_HTK_Color__SWIG_0(mask, channels), true) {
    SwigDirectorConnect();
  }

  public HTK_Color(int mask) : this(HCSSTREAMPINVOKE.new_HTK_Color__SWIG_1(mask), true) {
    SwigDirectorConnect();
  }

  public HTK_Color() : this(HCSSTREAMPINVOKE.new_HTK_Color__SWIG_2(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When the runtime type overrides Execute, native virtual calls already come back to that
    // override, so the explicit entry point runs the native HTK_Color code directly. A
    // base.Execute call from the override then reaches native code instead of looping back into
    // C#. Exceptions that native code records during the call are rethrown here.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Color_ExecuteSwigExplicitHTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Color_InterpretSwigExplicitHTK_Color__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Color_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Color_InterpretSwigExplicitHTK_Color__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Color_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Color_Interpret_specialSwigExplicitHTK_Color(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Color_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes all nine delegates to native code, nulls included. Example: a subclass that overrides
  /// only Interpret(BStreamFileToolkit, long) matches swigMethodTypes4 alone, so only swigDelegate4
  /// is set. Native calls to the two-argument Interpret then reach C#, and every other virtual
  /// stays native.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Color_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Color_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Color_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Color_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Color_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Color_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Color_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Color_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Color_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Color_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for one with this name and
  /// exactly these parameter types, in order. A match counts only if it is virtual, is declared in
  /// a proper subclass of HTK_Color, and overrides a method declared elsewhere. A plain HTK_Color
  /// therefore always yields false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameterInfos = methodInfo.GetParameters();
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Color)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls these wrappers with raw pointers. Each toolkit pointer is wrapped with
  /// ownership false, so the temporary wrapper never deletes the native toolkit, and the status is
  /// returned as an int.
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
    // A zero instance pointer becomes null rather than a wrapper around a zero handle.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Index n pairs with swigDelegate n. The types must equal the C# override's parameters exactly,
  /// because any difference hides the override from SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
}
}
