/*
 * Wraps a native cutting plane handler and lets C# subclasses supply their own versions of its
 * stream callbacks. swigCPtr holds the native pointer and swigCMemOwn records whether this wrapper
 * must delete it. swigRelease and Dispose manage that ownership. The parameterless constructor
 * registers, through SwigDirectorConnect, a delegate for each callback a subclass overrides.
 * Native code then calls back through the SwigDirectorMethod wrappers. Execute and the Interpret
 * overloads choose their native entry point by checking, through reflection, whether the running
 * type overrides them.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Cutting_Plane : TK_Cutting_Plane {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr stores the raw pointer, while the base constructor gets the result of the upcast
  /// conversion; when cMemoryOwn is true, disposal deletes the native object.
  /// </summary>
  public HTK_Cutting_Plane(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Cutting_Plane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Cutting_Plane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership outward: clearing swigCMemOwn before Dispose means the native object
  /// survives disposal, and the caller receives its pointer. Null returns a zero handle; a
  /// non-owning wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(HTK_Cutting_Plane obj) {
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
  /// Under the lock, delete happens at most once, because swigCMemOwn is cleared before the native
  /// delete and the handle is zeroed afterwards; later calls only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Cutting_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// An override in a subclass selects the explicit native function, so the override can call
  /// base.Execute and reach the native logic without being dispatched back to itself. A native
  /// error flagged during the call is thrown as a managed exception here.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_ExecuteSwigExplicitHTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_InterpretSwigExplicitHTK_Cutting_Plane__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its entry point by the (toolkit, long) signature, independent of whether the
  /// three-argument overload is overridden.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_InterpretSwigExplicitHTK_Cutting_Plane__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret_specialSwigExplicitHTK_Cutting_Plane(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Cutting_Plane_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SwigDirectorConnect runs after the owned native object exists, because it passes swigCPtr.
  /// </summary>
  public HTK_Cutting_Plane() : this(HCSSTREAMPINVOKE.new_HTK_Cutting_Plane(), true) {
    SwigDirectorConnect();
  }

  public delegate int SwigDelegateHTK_Cutting_Plane_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Cutting_Plane_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Cutting_Plane_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Cutting_Plane_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Cutting_Plane_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Cutting_Plane_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Cutting_Plane_6();
  public delegate bool SwigDelegateHTK_Cutting_Plane_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Cutting_Plane_8(IntPtr tk);

  /// <summary>
  /// Storing the delegates in fields stops them being collected while native code holds them;
  /// overrides that are not found leave their field null.
  /// </summary>
  private SwigDelegateHTK_Cutting_Plane_0 swigDelegate0;
  private SwigDelegateHTK_Cutting_Plane_1 swigDelegate1;
  private SwigDelegateHTK_Cutting_Plane_2 swigDelegate2;
  private SwigDelegateHTK_Cutting_Plane_3 swigDelegate3;
  private SwigDelegateHTK_Cutting_Plane_4 swigDelegate4;
  private SwigDelegateHTK_Cutting_Plane_5 swigDelegate5;
  private SwigDelegateHTK_Cutting_Plane_6 swigDelegate6;
  private SwigDelegateHTK_Cutting_Plane_7 swigDelegate7;
  private SwigDelegateHTK_Cutting_Plane_8 swigDelegate8;

  /// <summary>
  /// Every check uses the same index N for name, swigMethodTypesN and delegate N; the single
  /// connect call passes all nine fields.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Cutting_Plane_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Cutting_Plane_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Cutting_Plane_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Cutting_Plane_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Cutting_Plane_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Cutting_Plane_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Cutting_Plane_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Cutting_Plane_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Cutting_Plane_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Cutting_Plane_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type. Example: a subclass
  /// overriding Reset() matches the empty signature, is declared below HTK_Cutting_Plane, and
  /// differs from its base definition's declaring type, so the result is true. On an instance of
  /// HTK_Cutting_Plane itself, no method passes the IsSubclassOf test, so every lookup returns
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

    foreach (System.Reflection.MethodInfo mi in methodInfo) {
      if(mi.DeclaringType == null) continue;
      if(mi.Name != methodName)
        continue;

      System.Reflection.ParameterInfo[] parameters = mi.GetParameters();
      if(parameters.Length != methodTypes.Length)
        continue;

      bool same = true;
      for (int j = 0; j != parameters.Length; ++j) {
        if (parameters[j].ParameterType != methodTypes[j]) {
          same = false;
          break;
        }
      }

      if (!same)
        continue;

      // Requires a virtual method declared in a strict subclass that overrides an earlier
      // declaration; a method hidden with new fails the last comparison.
      if (mi.IsVirtual && mi.DeclaringType.IsSubclassOf(typeof(HTK_Cutting_Plane)) && mi.DeclaringType != mi.GetBaseDefinition().DeclaringType)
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
  /// The toolkit is wrapped without ownership, and a zero instance pointer becomes null instead of
  /// an empty Recorded_Instance wrapper.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Reset takes no parameters, so its array is empty; a matching override must also take none.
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
