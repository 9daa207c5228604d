/*
 * Exposes a native object that sets a color by a float index, both as a callable wrapper and as a
 * base class for C# overrides. Each instance stores a native pointer and an ownership flag, and
 * Dispose and swigRelease both act on that flag. Constructing through the public constructors
 * links native virtual calls to C# overrides through delegates built in SwigDirectorConnect.
 * Execute, both Interpret overloads and Interpret_special choose between two native entry points
 * depending on whether the runtime type overrides them.
 */
namespace HOOPS_Stream_CS.HCSSTREAM {


using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HTK_Color_By_FIndex : TK_Color_By_FIndex
{
  /// <summary>
  /// Native pointer typed for this class. A zero handle marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per native virtual method. These references keep the delegates reachable for as long
  /// as this object lives, since native code holds only function pointers to them.
  /// </summary>
  private SwigDelegateHTK_Color_By_FIndex_0 swigDelegate0;
  private SwigDelegateHTK_Color_By_FIndex_1 swigDelegate1;
  private SwigDelegateHTK_Color_By_FIndex_2 swigDelegate2;
  private SwigDelegateHTK_Color_By_FIndex_3 swigDelegate3;
  private SwigDelegateHTK_Color_By_FIndex_4 swigDelegate4;
  private SwigDelegateHTK_Color_By_FIndex_5 swigDelegate5;
  private SwigDelegateHTK_Color_By_FIndex_6 swigDelegate6;
  private SwigDelegateHTK_Color_By_FIndex_7 swigDelegate7;
  private SwigDelegateHTK_Color_By_FIndex_8 swigDelegate8;

  /// <summary>
  /// Callback shapes for native code: toolkits and instances arrive as IntPtr and statuses as int.
  /// The suffix number ties each delegate to the swigMethodTypes array and the director method of
  /// the same index.
  /// </summary>
  public delegate int SwigDelegateHTK_Color_By_FIndex_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Color_By_FIndex_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Color_By_FIndex_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Color_By_FIndex_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Color_By_FIndex_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Color_By_FIndex_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Color_By_FIndex_6();
  public delegate bool SwigDelegateHTK_Color_By_FIndex_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Color_By_FIndex_8(IntPtr tk);

  /// <summary>
  /// Used where native code already holds the object. The director is not connected here, and
  /// cMemoryOwn alone decides whether Dispose deletes the object.
  /// </summary>
  public HTK_Color_By_FIndex(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Color_By_FIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a missing object can be passed straight into native calls.
  /// </summary>
  public static HandleRef getCPtr(HTK_Color_By_FIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper. Clearing swigCMemOwn before Dispose stops the delete,
  /// and the handle saved beforehand is returned still valid. Throws ApplicationException when the
  /// wrapper never owned the object, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(HTK_Color_By_FIndex obj) {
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
  /// Runs under a lock on this object. The delete happens only once: ownership is cleared before
  /// deleting, and the zeroed handle makes later calls skip straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Color_By_FIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The mask and index values pass unchanged to the native constructor. The new object is owned,
  /// and the director is connected once swigCPtr is set.
  /// </summary>
  public HTK_Color_By_FIndex(int mask, float index) : this(HCSSTREAMPINVOKE.new_HTK_Color_By_FIndex__SWIG_0(mask, index), true) {
    SwigDirectorConnect();
  }

  public HTK_Color_By_FIndex(int mask) : this(HCSSTREAMPINVOKE.new_HTK_Color_By_FIndex__SWIG_1(mask), true) {
    SwigDirectorConnect();
  }

  public HTK_Color_By_FIndex() : this(HCSSTREAMPINVOKE.new_HTK_Color_By_FIndex__SWIG_2(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_ExecuteSwigExplicitHTK_Color_By_FIndex(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // With a C# override present, the explicit entry point runs the native HTK_Color_By_FIndex
    // code without dispatching back through the director. This lets base.Interpret inside an
    // override avoid calling itself again. Without an override, the normal virtual entry is used.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_InterpretSwigExplicitHTK_Color_By_FIndex__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_InterpretSwigExplicitHTK_Color_By_FIndex__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    // The special string is passed through unchanged. As with the other overrides, a native
    // exception is held pending during the call and thrown here once control returns.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret_specialSwigExplicitHTK_Color_By_FIndex(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Color_By_FIndex_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only from the public constructors, after the native object exists. Example: a subclass
  /// that overrides Reset() and Execute(BStreamFileToolkit) sets swigDelegate6 and swigDelegate2,
  /// and the other seven fields go to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Color_By_FIndex_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Color_By_FIndex_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Color_By_FIndex_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Color_By_FIndex_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Color_By_FIndex_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Color_By_FIndex_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Color_By_FIndex_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Color_By_FIndex_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Color_By_FIndex_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Color_By_FIndex_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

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
      // Methods declared on HTK_Color_By_FIndex itself fail IsSubclassOf, so only a subclass
      // override counts. A method hidden with new virtual fails the last test, because its base
      // definition is declared in the same type.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Color_By_FIndex)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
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
  /// The toolkit wrapper is created with ownership false, so collecting or disposing it leaves the
  /// native toolkit intact.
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

  /// <summary>
  /// A zero instance pointer reaches Match_Instance as null.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// These signatures must match the C# overrides exactly, including order. Index n selects
  /// swigDelegate n in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty, because Reset takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
}
}
