/*
 * Wraps a native custom shader texture handler so that C# subclasses can override its stream
 * callbacks. The native object sits behind swigCPtr. The parameterless constructor creates and
 * owns it, while the pointer constructor adopts an existing one. Dispose frees it only while
 * swigCMemOwn is set. After construction, SwigDirectorConnect uses reflection to find which
 * callbacks a subclass overrides and hands the native side a delegate for each override, with null
 * for the rest. Native calls then arrive through the SwigDirectorMethod wrappers, and C# calls to
 * Execute and the Interpret methods pick one of two native entry points depending on whether an
 * override exists.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Custom_Shader_Texture : TK_Custom_Shader_Texture {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// unconverted one; both refer to the same native object, and cMemoryOwn decides whether Dispose
  /// deletes it.
  /// </summary>
  public HTK_Custom_Shader_Texture(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(HTK_Custom_Shader_Texture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose, so Dispose only
  /// zeroes the handle instead of deleting; the pointer read beforehand is what gets returned.
  /// Throws if this wrapper does not own the object.
  /// </summary>
  public static HandleRef swigRelease(HTK_Custom_Shader_Texture obj) {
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
  /// The lock stops two concurrent disposals from both deleting. swigCPtr is zeroed whether or not
  /// the object was owned, so a second call goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Custom_Shader_Texture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object first, because the director hookup passes swigCPtr to the
  /// native side and needs it to exist.
  /// </summary>
  public HTK_Custom_Shader_Texture() : this(HCSSTREAMPINVOKE.new_HTK_Custom_Shader_Texture(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides Execute, the explicit native entry point is used, so a base call
  /// from that override runs the native implementation instead of dispatching back into the
  /// override. The reflection check repeats on every call. Errors recorded natively during the call
  /// are rethrown after the status is read.
  /// </summary>
  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_ExecuteSwigExplicitHTK_Custom_Shader_Texture(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed by the three-argument signature only, so overriding just the two-argument Interpret
  /// leaves this overload on the plain entry point.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_InterpretSwigExplicitHTK_Custom_Shader_Texture__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_InterpretSwigExplicitHTK_Custom_Shader_Texture__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_Interpret_specialSwigExplicitHTK_Custom_Shader_Texture(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate int SwigDelegateHTK_Custom_Shader_Texture_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_Texture_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_Texture_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Custom_Shader_Texture_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Custom_Shader_Texture_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Custom_Shader_Texture_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Custom_Shader_Texture_6();
  public delegate bool SwigDelegateHTK_Custom_Shader_Texture_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Custom_Shader_Texture_8(IntPtr tk);

  /// <summary>
  /// Fields keep each delegate reachable for as long as the native side may call through it; a null
  /// field means that method is not overridden.
  /// </summary>
  private SwigDelegateHTK_Custom_Shader_Texture_0 swigDelegate0;
  private SwigDelegateHTK_Custom_Shader_Texture_1 swigDelegate1;
  private SwigDelegateHTK_Custom_Shader_Texture_2 swigDelegate2;
  private SwigDelegateHTK_Custom_Shader_Texture_3 swigDelegate3;
  private SwigDelegateHTK_Custom_Shader_Texture_4 swigDelegate4;
  private SwigDelegateHTK_Custom_Shader_Texture_5 swigDelegate5;
  private SwigDelegateHTK_Custom_Shader_Texture_6 swigDelegate6;
  private SwigDelegateHTK_Custom_Shader_Texture_7 swigDelegate7;
  private SwigDelegateHTK_Custom_Shader_Texture_8 swigDelegate8;

  /// <summary>
  /// Index N pairs a method name, swigMethodTypesN and delegate type N. All nine fields, null or
  /// not, go to native code in one connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Custom_Shader_Texture_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Custom_Shader_Texture_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Custom_Shader_Texture_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Custom_Shader_Texture_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Custom_Shader_Texture_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Custom_Shader_Texture_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Custom_Shader_Texture_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Custom_Shader_Texture_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Custom_Shader_Texture_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Custom_Shader_Texture_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Example: a subclass MyTexture overriding Execute(BStreamFileToolkit) gives a MethodInfo
  /// declared on MyTexture, a subclass of this class, whose base definition lies higher up, so the
  /// result is true. On a plain HTK_Custom_Shader_Texture, Execute is declared on this class, which
  /// is not its own subclass, so the result is false.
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
        // Types must match exactly and in order; any differing parameter skips the candidate.
        if (parameters[j].ParameterType != methodTypes[j]) {
          same = false;
          break;
        }
      }

      if (!same)
        continue;

      // A method declared with new instead of override is its own base definition, so the last
      // test rejects it.
      if (mi.IsVirtual && mi.DeclaringType.IsSubclassOf(typeof(HTK_Custom_Shader_Texture)) && mi.DeclaringType != mi.GetBaseDefinition().DeclaringType)
        return true;
    }

    return false;
  }  

  /// <summary>
  /// The toolkit pointer is wrapped with ownership false, so the temporary wrapper never frees the
  /// native toolkit; the TK_Status result goes back as an int.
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

  /// <summary>
  /// A zero instance pointer reaches the override as null rather than as a wrapper around a zero
  /// pointer.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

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
