/*
 * Wraps a native size opcode handler, holding a handle to it and forwarding reads, writes and
 * accessors through HCSSTREAMPINVOKE. Dispose deletes the native object only while swigCMemOwn is
 * set, and swigRelease clears that flag to hand the pointer to a caller. The opcode constructor
 * registers delegates for any callbacks a managed subclass overrides, so native code can call
 * those overrides. Read and Write then take the explicit native entry points.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Size : BBaseOpcodeHandler {
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. Passing cMemoryOwn false leaves deletion to the native side,
  /// as the callback paths below do when they wrap toolkit pointers.
  /// </summary>
  public TK_Size(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Size_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TK_Size obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Copies the handle before Dispose zeroes the field, and clears swigCMemOwn first so Dispose
  /// skips delete_TK_Size; the caller then owns the native object. Throws when this wrapper does
  /// not own it, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(TK_Size obj) {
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
  /// The zero-handle check makes a repeat call skip straight to base.Dispose. The flag is cleared
  /// before delete, so the object is deleted at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Size(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The chained constructor sets swigCPtr first, which SwigDirectorConnect needs in order to
  /// register callbacks on this native object.
  /// </summary>
  public TK_Size(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Size(opcode), true) {
  SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type overrides Read, the explicit native entry runs TK_Size's own read, so a
  /// base.Read call from the override does not dispatch back into it. Otherwise the ordinary entry
  /// is used. The reflection check runs on every call.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? HCSSTREAMPINVOKE.TK_Size_ReadSwigExplicitTK_Size(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Size_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception recorded as pending during the native call, such as one thrown in a director
    // callback, is rethrown here in managed code.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? HCSSTREAMPINVOKE.TK_Size_WriteSwigExplicitTK_Size(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Size_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Size_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Size_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetSize(float value, int units) {
    HCSSTREAMPINVOKE.TK_Size_SetSize__SWIG_0(swigCPtr, value, units);
  }

  /// <summary>
  /// Passes no units code, unlike the two-argument overload.
  /// </summary>
  public void SetSize(float value) {
    HCSSTREAMPINVOKE.TK_Size_SetSize__SWIG_1(swigCPtr, value);
  }

  public float GetSize() {
    float ret = HCSSTREAMPINVOKE.TK_Size_GetSize(swigCPtr);
    return ret;
  }

  public int GetUnits() {
    int ret = HCSSTREAMPINVOKE.TK_Size_GetUnits(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each callback the subclass overrides, leaving the rest null, and
  /// passes all nine in the order of swigMethodTypes0 to 8. The fields keep the delegates reachable
  /// for as long as this object is.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Size_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Size_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Size_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Size_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Size_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Size_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Size_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Size_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Size_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Size_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// A match needs the same name, parameter count and exact types, a virtual method declared in a
  /// strict subclass of TK_Size, and a base definition declared elsewhere. For a plain TK_Size,
  /// Read is declared by TK_Size itself, so IsSubclassOf is false and the result is false. An
  /// override in a subclass of TK_Size gives true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Size)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps the toolkit pointer without ownership, so the temporary wrapper never deletes it, and
  /// returns the override's status as an int.
  /// </summary>
  private int SwigDirectorMethodRead(IntPtr tk) {
    return (int)this.Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)this.Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)this.Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret__SWIG_0(IntPtr tk, long key, int variant) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    this.Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return this.Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }

  private static Type[] swigMethodTypes0 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static Type[] swigMethodTypes6 = new Type[]{};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(BStreamFileToolkit)};
  public delegate int SwigDelegateTK_Size_0(IntPtr tk);
  public delegate int SwigDelegateTK_Size_1(IntPtr tk);
  public delegate int SwigDelegateTK_Size_2(IntPtr tk);
  public delegate int SwigDelegateTK_Size_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Size_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Size_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Size_6();
  public delegate bool SwigDelegateTK_Size_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Size_8(IntPtr tk);

  private SwigDelegateTK_Size_0 swigDelegate0;
  private SwigDelegateTK_Size_1 swigDelegate1;
  private SwigDelegateTK_Size_2 swigDelegate2;
  private SwigDelegateTK_Size_3 swigDelegate3;
  private SwigDelegateTK_Size_4 swigDelegate4;
  private SwigDelegateTK_Size_5 swigDelegate5;
  private SwigDelegateTK_Size_6 swigDelegate6;
  private SwigDelegateTK_Size_7 swigDelegate7;
  private SwigDelegateTK_Size_8 swigDelegate8;
}
