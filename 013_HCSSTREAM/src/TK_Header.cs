/*
 * Wraps a native TK_Header object behind a handle and lets C# subclasses override its virtual
 * methods. Each call goes through HCSSTREAMPINVOKE, and any exception left pending by the native
 * side is rethrown in C#. At construction, reflection finds which methods the runtime type
 * overrides, and only those get callback delegates registered with the native object. Read, Write
 * and Reset pick a different native entry point when an override exists. Dispose deletes the
 * native object only if this wrapper owns it.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

public class TK_Header : BBaseOpcodeHandler {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper reachable during each P/Invoke call;
  /// Dispose sets it to zero so the native delete runs at most once.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures passed to the native side. The toolkit arrives as a raw pointer, and
  /// statuses travel as int.
  /// </summary>
  public delegate int SwigDelegateTK_Header_0(IntPtr tk);
  public delegate int SwigDelegateTK_Header_1(IntPtr tk);
  public delegate int SwigDelegateTK_Header_2(IntPtr tk);
  public delegate int SwigDelegateTK_Header_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Header_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Header_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Header_6();
  public delegate bool SwigDelegateTK_Header_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Header_8(IntPtr tk);

  /// <summary>
  /// Held in fields so the delegates are not garbage collected while native code may still call
  /// them. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateTK_Header_0 swigDelegate0;
  private SwigDelegateTK_Header_1 swigDelegate1;
  private SwigDelegateTK_Header_2 swigDelegate2;
  private SwigDelegateTK_Header_3 swigDelegate3;
  private SwigDelegateTK_Header_4 swigDelegate4;
  private SwigDelegateTK_Header_5 swigDelegate5;
  private SwigDelegateTK_Header_6 swigDelegate6;
  private SwigDelegateTK_Header_7 swigDelegate7;
  private SwigDelegateTK_Header_8 swigDelegate8;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The upcast pointer goes to the
  /// base class, and the raw cPtr is kept here.
  /// </summary>
  public TK_Header(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Header_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Header obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own it
  /// and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(TK_Header obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes swigCPtr, and the flag is cleared first so
      // Dispose skips the native delete.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes Dispose calls. The handle check makes repeats harmless, and base.Dispose
    // runs either way.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Header(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object, then connects callbacks. Connecting needs swigCPtr, which the
  /// chained constructor has set by then.
  /// </summary>
  public TK_Header() : this(HCSSTREAMPINVOKE.new_TK_Header(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the SwigExplicit entry point is used, so a base.Read call
    // from the override runs the native implementation instead of looping back through the
    // callback.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Header_ReadSwigExplicitTK_Header(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Header_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Header_WriteSwigExplicitTK_Header(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Header_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Not virtual here, so there is no override check.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Header_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Header_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Uses the same override-based choice of native entry point as Read. Reset takes no
    // parameters, so its type list is empty.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Header_ResetSwigExplicitTK_Header(swigCPtr); else HCSSTREAMPINVOKE.TK_Header_Reset(swigCPtr);
  }

  /// <summary>
  /// Example: a subclass overriding only Write sets swigDelegate1 alone, and the other eight
  /// arguments go to the native side as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Header_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Header_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Header_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Header_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Header_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Header_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Header_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Header_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Header_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Header_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Searches public and non-public instance methods of the runtime type for the name with exactly
  /// these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.NonPublic |
        System.Reflection.BindingFlags.Public).Where( m => {
          if (m.DeclaringType == null)
            return false;
          if (!String.Equals(m.Name, methodName))
            return false;
          var parms = m.GetParameters();
          if (parms.Length != methodTypes.Length)
            return false;
          for (int i = 0; i < parms.Length; i++) {
            if (parms[i].ParameterType != methodTypes[i])
              return false;
          }
          // True only for a real override: virtual, declared in a subclass of TK_Header, and in a
          // different class than the base definition. A plain TK_Header fails because TK_Header is
          // not its own subclass. A method hidden with new also fails.
          if (m.IsVirtual && m.DeclaringType.IsSubclassOf(typeof(TK_Header)) && m.DeclaringType != m.GetBaseDefinition().DeclaringType)
            return true;
          return false;
        } ).FirstOrDefault();
    return methodInfo != null;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The native toolkit pointer is wrapped with false as the second argument, the same ownership
    // flag this class's constructor takes. The TK_Status result goes back to native code as int.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Two Interpret overloads are told apart by their parameter lists, swigMethodTypes3 and
  /// swigMethodTypes4.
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
    // A zero instance pointer reaches the override as null instead of a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), ((instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter types used to detect overrides. Each index matches the delegate and callback with
  /// the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[] { };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
