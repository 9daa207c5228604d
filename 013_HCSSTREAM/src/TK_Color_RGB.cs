/*
 * Wraps a native color opcode handler that holds three float components and a geometry integer,
 * and lets managed subclasses override its virtual stream methods. Each call passes the held
 * native pointer to an HCSSTREAMPINVOKE entry point and then rethrows any exception the native
 * side recorded during that call. At construction the wrapper inspects its runtime type by
 * reflection and registers callbacks only for the virtual methods a subclass really overrides, so
 * native code can call back into those overrides. Ownership of the native object follows
 * swigCMemOwn: Dispose deletes it only while owned, and swigRelease hands that duty to the caller
 * instead.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Color_RGB : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to this type's own native object. The base class instead gets the pointer after
  /// TK_Color_RGB_SWIGUpcast converts it. This field becomes a zero handle once the wrapper is
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  public TK_Color_RGB(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Color_RGB_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color_RGB obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TK_Color_RGB obj) {
    if (obj != null) {
      // Only an owning wrapper can pass ownership on; a wrapper built with cMemoryOwn false has
      // nothing to give.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so that Dispose skips delete_TK_Color_RGB. The
      // returned pointer therefore still refers to a live native object, which the caller must now
      // free.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both deleting the native
    // object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Color_RGB(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, so the native object is
        // deleted at most once; base.Dispose still runs on each call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the object it creates. Callbacks are connected only afterwards, because
  /// SwigDirectorConnect passes swigCPtr to native code and needs it already set by the chained
  /// constructor.
  /// </summary>
  public TK_Color_RGB() : this(HCSSTREAMPINVOKE.new_TK_Color_RGB(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, the explicit entry point runs the native class's own
    // implementation. The plain entry point dispatches virtually and, with a callback registered,
    // would route back into the managed override, so a base.Read call from that override would
    // loop. Without an override the plain entry point is used.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Color_RGB_ReadSwigExplicitTK_Color_RGB(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_RGB_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions thrown inside managed callbacks during the native call are held as pending and
    // surface here, after the call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Color_RGB_WriteSwigExplicitTK_Color_RGB(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_RGB_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_RGB_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_RGB_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetGeometry(int m) {
    HCSSTREAMPINVOKE.TK_Color_RGB_SetGeometry(swigCPtr, m);
  }

  public int GetGeometry() {
    int ret = HCSSTREAMPINVOKE.TK_Color_RGB_GetGeometry(swigCPtr);
    return ret;
  }

  public void SetRGB(float r, float g, float b) {
    HCSSTREAMPINVOKE.TK_Color_RGB_SetRGB__SWIG_0(swigCPtr, r, g, b);
  }

  /// <summary>
  /// Alternative to the three-argument overload: the array goes straight to the native setter.
  /// </summary>
  public void SetRGB(float[] rgb) {
    HCSSTREAMPINVOKE.TK_Color_RGB_SetRGB__SWIG_1(swigCPtr, rgb);
  }

  public float[] GetRGB() {
    return HCSSTREAMPINVOKE.TK_Color_RGB_GetRGB(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Each check leaves its delegate null unless the runtime type overrides that exact method, so
    // on a plain TK_Color_RGB all nine delegates reach native code as null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Color_RGB_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Color_RGB_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Color_RGB_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Color_RGB_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Color_RGB_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Color_RGB_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Color_RGB_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Color_RGB_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Color_RGB_8(SwigDirectorMethodNeedsContext);
    // The delegates are passed in a fixed order matching swigMethodTypes0 through
    // swigMethodTypes8. The fields keep them reachable, because the garbage collector does not see
    // references held only by native code.
    HCSSTREAMPINVOKE.TK_Color_RGB_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the public and non-public instance methods of the runtime type, inherited ones
    // included. A candidate must match the name and every parameter type exactly and in order.
    System.Reflection.MethodInfo[] candidates = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in candidates) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      // Accepts only a virtual method declared in a strict subclass whose base definition lies in
      // another type, that is, a real override. For example, for MyColor : TK_Color_RGB overriding
      // Read, DeclaringType is MyColor and the base definition is declared in an ancestor, so the
      // result is true. On a plain TK_Color_RGB, IsSubclassOf of the type itself is false, so the
      // result is false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Color_RGB)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // Wraps the raw toolkit pointer in a non-owning BStreamFileToolkit (false), so the temporary
    // wrapper never frees the native toolkit. The TK_Status result is cast to int to fit the
    // delegate signature.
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
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// One field per callback; a field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateTK_Color_RGB_0 swigDelegate0;
  private SwigDelegateTK_Color_RGB_1 swigDelegate1;
  private SwigDelegateTK_Color_RGB_2 swigDelegate2;
  private SwigDelegateTK_Color_RGB_3 swigDelegate3;
  private SwigDelegateTK_Color_RGB_4 swigDelegate4;
  private SwigDelegateTK_Color_RGB_5 swigDelegate5;
  private SwigDelegateTK_Color_RGB_6 swigDelegate6;
  private SwigDelegateTK_Color_RGB_7 swigDelegate7;
  private SwigDelegateTK_Color_RGB_8 swigDelegate8;

  /// <summary>
  /// Parameter signatures used for override detection; index n pairs with swigDelegaten and
  /// SwigDelegateTK_Color_RGB_n. Lists 3 and 4 differ only by the trailing int, which is what tells
  /// the two Interpret overloads apart.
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
  public delegate int SwigDelegateTK_Color_RGB_0(IntPtr tk);
  public delegate int SwigDelegateTK_Color_RGB_1(IntPtr tk);
  public delegate int SwigDelegateTK_Color_RGB_2(IntPtr tk);
  public delegate int SwigDelegateTK_Color_RGB_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Color_RGB_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Color_RGB_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Color_RGB_6();
  public delegate bool SwigDelegateTK_Color_RGB_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Color_RGB_8(IntPtr tk);
}
