/*
 * Wraps a native named opcode handler through HCSSTREAMPINVOKE, keeping its pointer in swigCPtr
 * and deleting it on Dispose only while swigCMemOwn is set. The opcode constructor creates the
 * native object and registers director callbacks so native virtual calls reach managed overrides.
 * Read, Write and Reset choose between the virtual and the explicit native entry points through a
 * reflection check for subclass overrides. The name and index accessors pass straight through to
 * native code.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Named : BBaseOpcodeHandler {
  /// <summary>
  /// The HandleRef keeps this wrapper alive during each P/Invoke call; the handle is zeroed on
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields hold the callback delegates so they are not garbage collected while native code keeps
  /// their function pointers. Each stays null unless a subclass overrides the matching method.
  /// </summary>
  private SwigDelegateTK_Named_0 swigDelegate0;
  private SwigDelegateTK_Named_1 swigDelegate1;
  private SwigDelegateTK_Named_2 swigDelegate2;
  private SwigDelegateTK_Named_3 swigDelegate3;
  private SwigDelegateTK_Named_4 swigDelegate4;
  private SwigDelegateTK_Named_5 swigDelegate5;
  private SwigDelegateTK_Named_6 swigDelegate6;
  private SwigDelegateTK_Named_7 swigDelegate7;
  private SwigDelegateTK_Named_8 swigDelegate8;

  /// <summary>
  /// The base class receives the upcast pointer for the native base part, while this class keeps
  /// cPtr for its own calls.
  /// </summary>
  public TK_Named(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Named_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Named obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives and its pointer goes to the new
  /// owner. It throws if the memory is not owned and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(TK_Named obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent disposal delete the native object at most once; the zeroed handle
    // makes later calls skip deletion, while base.Dispose still runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Named(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The opcode byte goes to the native constructor, and director callbacks are connected only once
  /// swigCPtr is set.
  /// </summary>
  public TK_Named(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Named(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // With a subclass override, the explicit entry point runs native TK_Named code directly, so a
    // base.Read call does not loop back through the director into the override. Stored native
    // exceptions are rethrown after the call.
    TK_Status ret = (SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? (TK_Status)HCSSTREAMPINVOKE.TK_Named_ReadSwigExplicitTK_Named(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Named_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? (TK_Status)HCSSTREAMPINVOKE.TK_Named_WriteSwigExplicitTK_Named(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Named_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ReadAscii and WriteAscii always call native code directly, with no override check.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Named_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Named_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Chooses the entry point the same way Read does, but checks no pending exception.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Named_ResetSwigExplicitTK_Named(swigCPtr); else HCSSTREAMPINVOKE.TK_Named_Reset(swigCPtr);
  }

  /// <summary>
  /// The string and int overloads call different native entry points; GetName returns the native
  /// name marshalled to a managed string.
  /// </summary>
  public void SetName(string name) {
    HCSSTREAMPINVOKE.TK_Named_SetName__SWIG_0(swigCPtr, name);
  }

  public void SetName(int length) {
    HCSSTREAMPINVOKE.TK_Named_SetName__SWIG_1(swigCPtr, length);
  }

  public string GetName() {
    string ret = HCSSTREAMPINVOKE.TK_Named_GetName__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetIndex(int i) {
    HCSSTREAMPINVOKE.TK_Named_SetIndex(swigCPtr, i);
  }

  public int GetIndex() {
    int ret = HCSSTREAMPINVOKE.TK_Named_GetIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates delegates only for methods the runtime type overrides with exactly matching parameter
  /// lists, then passes all nine, nulls included, to native code in slot order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Named_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Named_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Named_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Named_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Named_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Named_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Named_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Named_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Named_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Named_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Considers public and non-public instance methods whose name and parameter types match
    // exactly.
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methods) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // True only for an override declared in a subclass of TK_Named. A subclass overriding
      // Write(BStreamFileToolkit) passes, while TK_Named itself fails IsSubclassOf on its own
      // type. The scan repeats on every Read, Write and Reset.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Named)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps the toolkit pointer without ownership so the toolkit is never deleted here, and returns
  /// the status as an int.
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
    // A zero instance pointer becomes null.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Slot numbers match the swigMethodTypes arrays and the argument order of director_connect.
  /// </summary>
  public delegate int SwigDelegateTK_Named_0(IntPtr tk);
  public delegate int SwigDelegateTK_Named_1(IntPtr tk);
  public delegate int SwigDelegateTK_Named_2(IntPtr tk);
  public delegate int SwigDelegateTK_Named_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Named_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Named_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Named_6();
  public delegate bool SwigDelegateTK_Named_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Named_8(IntPtr tk);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty because Reset takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
