/*
 * Wraps a native color-map opcode handler. It exposes stream read and write through a
 * BStreamFileToolkit, plus Reset, a format value, a float array with a count, and a string. The
 * wrapper keeps a handle to the native object, deletes it at most once on dispose when it owns it,
 * and can pass ownership out through swigRelease. Its public constructor creates the native object
 * and connects delegates for each director method a managed subclass overrides, so native code
 * reaches those overrides. Read, Write and Reset test for an override to choose between the
 * explicit base entry point and the ordinary one.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Color_Map : BBaseOpcodeHandler {
  /// <summary>
  /// This pointer is typed for TK_Color_Map native calls; the base constructor is given the pointer
  /// converted to its own type.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Native callback signatures, with the toolkit and instance passed as raw pointers and the
  /// status passed as an int.
  /// </summary>
  public delegate int SwigDelegateTK_Color_Map_0(System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_Map_1(System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_Map_2(System.IntPtr tk);
  public delegate int SwigDelegateTK_Color_Map_3(System.IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Color_Map_4(System.IntPtr tk, long key);
  public delegate int SwigDelegateTK_Color_Map_5(System.IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Color_Map_6();
  public delegate bool SwigDelegateTK_Color_Map_7(System.IntPtr tk, System.IntPtr instance);
  public delegate bool SwigDelegateTK_Color_Map_8(System.IntPtr tk);
  /// <summary>
  /// These fields keep each delegate reachable for this object's lifetime. Without them, the
  /// garbage collector could reclaim a delegate while native code still holds its function pointer.
  /// </summary>
  private SwigDelegateTK_Color_Map_0 swigDelegate0;
  private SwigDelegateTK_Color_Map_1 swigDelegate1;
  private SwigDelegateTK_Color_Map_2 swigDelegate2;
  private SwigDelegateTK_Color_Map_3 swigDelegate3;
  private SwigDelegateTK_Color_Map_4 swigDelegate4;
  private SwigDelegateTK_Color_Map_5 swigDelegate5;
  private SwigDelegateTK_Color_Map_6 swigDelegate6;
  private SwigDelegateTK_Color_Map_7 swigDelegate7;
  private SwigDelegateTK_Color_Map_8 swigDelegate8;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose drops the handle but never
  /// deletes the native object.
  /// </summary>
  public TK_Color_Map(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Color_Map_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Color_Map obj) {
    // Null maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(TK_Color_Map obj) {
    if (obj != null) {
      // Throws when nothing is owned, so ownership cannot be handed out twice or from a non-owning
      // wrapper.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the following Dispose keeps the native object alive for the
      // caller who receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes the check-then-delete sequence atomic across threads that call Dispose
    // together.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes only when owned. In both cases the handle is reset below, so a repeated
          // Dispose does no native work.
          HCSSTREAMPINVOKE.delete_TK_Color_Map(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper. Director wiring happens only after the chained
  /// constructor has assigned swigCPtr.
  /// </summary>
  public TK_Color_Map() : this(HCSSTREAMPINVOKE.new_TK_Color_Map(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) { 
    // Calling the explicit entry point when Read is overridden keeps native virtual dispatch from
    // re-entering the managed override. Otherwise an override that calls base.Read would recurse
    // without end.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Color_Map_ReadSwigExplicitTK_Color_Map(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_Map_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions raised during the native call are stored rather than thrown across the boundary,
    // and are thrown here on the managed side.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) { 
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Color_Map_WriteSwigExplicitTK_Color_Map(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Color_Map_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    // Plain forwarding: the ascii variants bypass both the override check and director dispatch.
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_Map_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Color_Map_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() { 
    // Makes the same choice as Read and Write, using the empty swigMethodTypes6 signature. The
    // Reset callback also lands on this virtual method, so without the explicit branch an
    // overriding subclass calling base.Reset would recurse.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Color_Map_ResetSwigExplicitTK_Color_Map(swigCPtr); else HCSSTREAMPINVOKE.TK_Color_Map_Reset(swigCPtr);
  }

  public void SetFormat(int f) {
    HCSSTREAMPINVOKE.TK_Color_Map_SetFormat(swigCPtr, f);
  }

  public int GetFormat() {
    int ret = HCSSTREAMPINVOKE.TK_Color_Map_GetFormat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// One overload passes a count with an array of values, the other only a count. GetValues returns
  /// a float array from the native object.
  /// </summary>
  public void SetValues(int count, float[] values) {
    HCSSTREAMPINVOKE.TK_Color_Map_SetValues__SWIG_0(swigCPtr, count, values);
  }

  public void SetValues(int count) {
    HCSSTREAMPINVOKE.TK_Color_Map_SetValues__SWIG_1(swigCPtr, count);
  }

  public float[] GetValues() {
    return HCSSTREAMPINVOKE.TK_Color_Map_GetValues__SWIG_0(swigCPtr);
  }

  public int GetLength() {
    int ret = HCSSTREAMPINVOKE.TK_Color_Map_GetLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// One overload passes the string itself and the other only an int length. GetString returns the
  /// string held by the native object.
  /// </summary>
  public void SetString(string string_) {
    HCSSTREAMPINVOKE.TK_Color_Map_SetString__SWIG_0(swigCPtr, string_);
  }

  public void SetString(int length) {
    HCSSTREAMPINVOKE.TK_Color_Map_SetString__SWIG_1(swigCPtr, length);
  }

  public string GetString() {
    return HCSSTREAMPINVOKE.TK_Color_Map_GetString__SWIG_0(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Delegates are created only for overridden methods; every other slot is passed to native code
    // as null.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Color_Map_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Color_Map_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Color_Map_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Color_Map_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Color_Map_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Color_Map_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Color_Map_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Color_Map_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Color_Map_8(SwigDirectorMethodNeedsContext);
    // The argument order is fixed and follows the delegate numbering 0 to 8, which also matches
    // the swigMethodTypes arrays.
    HCSSTREAMPINVOKE.TK_Color_Map_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Reflection over the runtime type finds inherited public and protected instance methods as
    // well as non-public ones declared on that type.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A candidate needs the same name, the same parameter count and identical parameter types,
      // position by position; any other overload is skipped.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Accepts only an override defined below TK_Color_Map. For example, a class MyMap :
      // TK_Color_Map that overrides Reset() has DeclaringType MyMap, a subclass, while its base
      // definition is declared in another class, so the result is true. On a plain TK_Color_Map,
      // every candidate is declared in TK_Color_Map or above, so the result is false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Color_Map)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(System.IntPtr tk) {
    // Each callback wraps the raw toolkit pointer in a non-owning BStreamFileToolkit and returns
    // the TK_Status to native code as an int.
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(System.IntPtr tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(System.IntPtr tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Interpret has two overloads with separate callbacks, distinguished by whether a variant
  /// argument is passed.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(System.IntPtr tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(System.IntPtr tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(System.IntPtr tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    // A virtual call, so it runs the subclass's Reset. That override reaches the native base
    // behavior through the explicit branch in Reset.
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(System.IntPtr tk, System.IntPtr instance) {
    // A null native instance pointer is passed on as a null Recorded_Instance instead of as an
    // empty wrapper.
    return Match_Instance(new BStreamFileToolkit(tk, false), ((instance == System.IntPtr.Zero) ? (Recorded_Instance) null : new Recorded_Instance(instance, false)));
  }

  private bool SwigDirectorMethodNeedsContext(System.IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }
  /// <summary>
  /// Static signature arrays for the override check, in the same order as the delegates. Static
  /// initializers run before any instance constructor, so these arrays are ready when
  /// SwigDirectorConnect uses them.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes1 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes2 = new System.Type[]{typeof(BStreamFileToolkit)};
  private static System.Type[] swigMethodTypes3 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static System.Type[] swigMethodTypes4 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static System.Type[] swigMethodTypes5 = new System.Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static System.Type[] swigMethodTypes6 = new System.Type[]{};
  private static System.Type[] swigMethodTypes7 = new System.Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static System.Type[] swigMethodTypes8 = new System.Type[]{typeof(BStreamFileToolkit)};
}
