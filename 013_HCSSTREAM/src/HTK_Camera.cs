/*
 * Wraps a native camera handler so managed code can call it and a managed subclass can override
 * its virtual methods for native code to reach. Both public constructors create an owned native
 * object, one of them with an opcode. Each then connects the director: reflection finds which of
 * nine methods the runtime type overrides and passes delegates for those to native code. Managed
 * calls to Execute, Interpret and Interpret_special choose between the explicit and the virtual
 * native entry, then rethrow any pending exception. Ownership is tracked by swigCMemOwn, which is
 * shared by Dispose and swigRelease.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this type and override its virtual methods to have native code call managed logic for
/// camera handling.
/// </summary>
public class HTK_Camera : TK_Camera {
  /// <summary>
  /// Holds the unadjusted native pointer; the base class keeps the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Used for existing native pointers; no director connection is made, so overrides are not
  /// visible to native callers through this wrapper.
  /// </summary>
  public HTK_Camera(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Camera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle for use as a null native argument.
  /// </summary>
  public static HandleRef getCPtr(HTK_Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership out of an owning wrapper and returns the handle; a non-owning
  /// wrapper throws and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HTK_Camera obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first keeps Dispose from deleting the object that is being handed off.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Serialized on the instance; the first call deletes the native object if it is owned, and later
  /// calls see a zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Camera(swigCPtr);
        }
        // Cleared whether or not the object was owned, so later calls pass null instead of a
        // dangling pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Lets the base class release its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The opcode goes only to the native constructor; the director is connected after the owned
  /// native object exists.
  /// </summary>
  public HTK_Camera(byte opcode) : this(HCSSTREAMPINVOKE.new_HTK_Camera__SWIG_0(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the opcode constructor but uses the native default.
  /// </summary>
  public HTK_Camera() : this(HCSSTREAMPINVOKE.new_HTK_Camera__SWIG_1(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, the explicit entry calls the native implementation
    // without virtual dispatch. A base.Execute call from that override then cannot loop back into
    // the override.
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? HCSSTREAMPINVOKE.HTK_Camera_ExecuteSwigExplicitHTK_Camera(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.HTK_Camera_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows any managed exception captured during the native call.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only an override with exactly (BStreamFileToolkit, long, int) selects the explicit entry here.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? HCSSTREAMPINVOKE.HTK_Camera_InterpretSwigExplicitHTK_Camera__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.HTK_Camera_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decided independently of the three-parameter overload by its own signature array.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? HCSSTREAMPINVOKE.HTK_Camera_InterpretSwigExplicitHTK_Camera__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : HCSSTREAMPINVOKE.HTK_Camera_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same selection rule, keyed on the Interpret_special signature.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)((SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? HCSSTREAMPINVOKE.HTK_Camera_Interpret_specialSwigExplicitHTK_Camera(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.HTK_Camera_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegate order matches the argument order of HTK_Camera_director_connect.
  /// </summary>
  public delegate int SwigDelegateHTK_Camera_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Camera_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Camera_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Camera_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Camera_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Camera_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Camera_6();
  public delegate bool SwigDelegateHTK_Camera_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Camera_8(IntPtr tk);

  /// <summary>
  /// Stored in fields so the delegates are not collected while native code still holds their
  /// function pointers.
  /// </summary>
  private SwigDelegateHTK_Camera_0 swigDelegate0;
  private SwigDelegateHTK_Camera_1 swigDelegate1;
  private SwigDelegateHTK_Camera_2 swigDelegate2;
  private SwigDelegateHTK_Camera_3 swigDelegate3;
  private SwigDelegateHTK_Camera_4 swigDelegate4;
  private SwigDelegateHTK_Camera_5 swigDelegate5;
  private SwigDelegateHTK_Camera_6 swigDelegate6;
  private SwigDelegateHTK_Camera_7 swigDelegate7;
  private SwigDelegateHTK_Camera_8 swigDelegate8;

  /// <summary>
  /// Builds delegates only for the methods the runtime type overrides; the rest are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Camera_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Camera_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Camera_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Camera_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Camera_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Camera_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Camera_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Camera_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Camera_8(SwigDirectorMethodNeedsContext);
    // Must run after swigCPtr is set, which both public constructors ensure by chaining to the
    // pointer constructor first.
    HCSSTREAMPINVOKE.HTK_Camera_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only when the runtime type declares a virtual override of this exact signature in
  /// a class below HTK_Camera. A plain HTK_Camera therefore yields false, because a type does not
  /// count as its own subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Includes non-public instance methods so that protected overrides are found.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Stops comparing at the first parameter whose type differs.
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // A method hidden with new fails IsVirtual, and an inherited declaration fails the
      // base-definition comparison.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Camera)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Thunks called from native code wrap the toolkit pointer without taking ownership and return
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

  /// <summary>
  /// Passes null when native code supplies no instance.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  /// <summary>
  /// The override's bool answer goes back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signature arrays for override detection, indexed like the delegate slots.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(BStreamFileToolkit)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(int)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(BStreamFileToolkit), typeof(long)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(BStreamFileToolkit), typeof(long), typeof(string)};
  private static Type[] swigMethodTypes6 = new Type[]{};
  /// <summary>
  /// Match_Instance is matched on the managed Recorded_Instance type, not on the raw pointer that
  /// native code passes.
  /// </summary>
  private static Type[] swigMethodTypes7 = new Type[]{typeof(BStreamFileToolkit), typeof(Recorded_Instance)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(BStreamFileToolkit)};
}
