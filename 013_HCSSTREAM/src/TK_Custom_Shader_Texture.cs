/*
 * Wraps a native custom shader texture handler in a managed object holding its pointer in
 * swigCPtr. Calls for name, size, depth, mipmap levels, format, data and options go through
 * HCSSTREAMPINVOKE, as do binary and ASCII reads and writes. The inherited swigCMemOwn flag
 * decides deletion: the parameterless constructor owns what it creates, swigRelease gives
 * ownership away, and Dispose frees only owned objects. For subclasses, SwigDirectorConnect
 * registers delegates for each overridden virtual, and private bridge methods turn raw pointers
 * from native code into non-owning wrappers before calling the override.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Custom_Shader_Texture : BBaseOpcodeHandler {
  /// <summary>
  /// Holds this level's pointer; the base class receives the upcast pointer, and Dispose clears
  /// this one to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing pointer without connecting callbacks, so subclass overrides are not
  /// registered with the native object when this path is used.
  /// </summary>
  public TK_Custom_Shader_Texture(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(TK_Custom_Shader_Texture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: the flag is dropped first, so the following Dispose releases the wrapper
  /// but not the native texture, whose handle is then returned. A non-owning wrapper throws
  /// ApplicationException, and null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Custom_Shader_Texture obj) {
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
  /// Deletes only when owned, clearing the flag first and the handle afterwards, so repeat calls
  /// skip the native delete and just run base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Custom_Shader_Texture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates an owned native texture and only then connects callbacks, which need the pointer
  /// stored by the chained constructor.
  /// </summary>
  public TK_Custom_Shader_Texture() : this(HCSSTREAMPINVOKE.new_TK_Custom_Shader_Texture(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A subclass override of Read selects the explicit native entry, otherwise the ordinary one.
  /// Reflection over the runtime type repeats on each call.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_ReadSwigExplicitTK_Custom_Shader_Texture(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Any exception recorded during the native call is rethrown before the status is returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors Read, using swigMethodTypes1 for Write(BStreamFileToolkit).
  /// </summary>
  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_WriteSwigExplicitTK_Custom_Shader_Texture(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual here, so the native call is made with no override check.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows the native Reset call.
  /// </summary>
  public override void Reset() {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_ResetSwigExplicitTK_Custom_Shader_Texture(swigCPtr); else HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_Reset(swigCPtr);
  }

  public void SetName(string name) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetName__SWIG_0(swigCPtr, name);
  }

  /// <summary>
  /// Sends only a length, with no text.
  /// </summary>
  public void SetName(int length) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetName__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// The width, height, depth, mipmap-level and format setters pass their int straight through
  /// without range checks.
  /// </summary>
  public void SetWidth(int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetWidth(swigCPtr, value);
  }

  public void SetHeight(int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetHeight(swigCPtr, value);
  }

  public void SetDepth(int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetDepth(swigCPtr, value);
  }

  public void SetMipmapLevels(int value) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetMipmapLevels(swigCPtr, value);
  }

  public void SetFormat(int format) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetFormat(swigCPtr, format);
  }

  /// <summary>
  /// The array and the length travel as separate arguments, and nothing here checks the length
  /// against data.Length.
  /// </summary>
  public void SetData(byte[] data, int length) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetData__SWIG_0(swigCPtr, data, length);
  }

  /// <summary>
  /// This overload sends a length with no bytes.
  /// </summary>
  public void SetData(int length) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetData__SWIG_1(swigCPtr, length);
  }

  public void SetOptions(string options) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetOptions__SWIG_0(swigCPtr, options);
  }

  /// <summary>
  /// Like the other int overloads, this sends only a length for the options.
  /// </summary>
  public void SetOptions(int length) {
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_SetOptions__SWIG_1(swigCPtr, length);
  }

  /// <summary>
  /// Creates a delegate only for each virtual that the runtime type overrides; the unset ones are
  /// passed as null. Each Interpret overload gets its own signature check.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Custom_Shader_Texture_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Custom_Shader_Texture_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Custom_Shader_Texture_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Custom_Shader_Texture_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Custom_Shader_Texture_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Custom_Shader_Texture_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Custom_Shader_Texture_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Custom_Shader_Texture_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Custom_Shader_Texture_8(SwigDirectorMethodNeedsContext);
    // The argument order 0 through 8 must match the native director_connect parameters.
    HCSSTREAMPINVOKE.TK_Custom_Shader_Texture_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// True only for a virtual method with this name and these exact parameter types that is declared
  /// below TK_Custom_Shader_Texture and overrides an earlier declaration.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | 
      System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A different parameter count disqualifies the method at once.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Any single type mismatch rejects the candidate, so same-named overloads cannot be
      // confused.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: a subclass Reset() override is declared in the subclass, while its base
      // definition lies higher, so the test succeeds. On a plain TK_Custom_Shader_Texture,
      // IsSubclassOf is false for its own type and the result is false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Custom_Shader_Texture)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called through swigDelegate0. The toolkit wrapper is created with cMemoryOwn false, so it
  /// never frees the native toolkit, and the enum status returns as int.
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

  /// <summary>
  /// Key and variant reach the three-argument Interpret overload unchanged.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  /// <summary>
  /// The special string is passed through as received from the delegate.
  /// </summary>
  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  /// <summary>
  /// A zero instance pointer becomes null, and any other value gets a non-owning Recorded_Instance.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures match the bridge methods: IntPtr for native pointers and int for statuses.
  /// </summary>
  public delegate int SwigDelegateTK_Custom_Shader_Texture_0(IntPtr tk);
  public delegate int SwigDelegateTK_Custom_Shader_Texture_1(IntPtr tk);
  public delegate int SwigDelegateTK_Custom_Shader_Texture_2(IntPtr tk);
  public delegate int SwigDelegateTK_Custom_Shader_Texture_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Custom_Shader_Texture_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Custom_Shader_Texture_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Custom_Shader_Texture_6();
  public delegate bool SwigDelegateTK_Custom_Shader_Texture_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Custom_Shader_Texture_8(IntPtr tk);

  /// <summary>
  /// Stored in fields so the delegates stay reachable while this object lives and native code may
  /// still call them.
  /// </summary>
  private SwigDelegateTK_Custom_Shader_Texture_0 swigDelegate0;
  private SwigDelegateTK_Custom_Shader_Texture_1 swigDelegate1;
  private SwigDelegateTK_Custom_Shader_Texture_2 swigDelegate2;
  private SwigDelegateTK_Custom_Shader_Texture_3 swigDelegate3;
  private SwigDelegateTK_Custom_Shader_Texture_4 swigDelegate4;
  private SwigDelegateTK_Custom_Shader_Texture_5 swigDelegate5;
  private SwigDelegateTK_Custom_Shader_Texture_6 swigDelegate6;
  private SwigDelegateTK_Custom_Shader_Texture_7 swigDelegate7;
  private SwigDelegateTK_Custom_Shader_Texture_8 swigDelegate8;

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod, where index n pairs with delegate n.
  /// swigMethodTypes6 is empty for the argument-less Reset.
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
