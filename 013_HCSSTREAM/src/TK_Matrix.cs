/*
 * Wraps a native matrix opcode handler so it can be read, written and reached from managed code.
 * Read and Write pick between two native entry points depending on whether a subclass overrides
 * them. The opcode constructor creates an owned native object and then hands the native side one
 * callback per overridden virtual method, so native calls can reach managed overrides. Ownership
 * is tracked in swigCMemOwn, shared with the base class: Dispose deletes the native object only
 * while that flag is set, and swigRelease clears it to hand the pointer to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Matrix : BBaseOpcodeHandler {
  /// <summary>
  /// Holds the pointer to the native TK_Matrix itself. The base class receives the upcast pointer
  /// instead, so the two may differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps an existing native object; cMemoryOwn decides whether disposing this wrapper deletes it.
  /// </summary>
  public TK_Matrix(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Matrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Matrix obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership and returns the native pointer to the caller, who must then free it. This
  /// throws if this wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(TK_Matrix obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip delete_TK_Matrix, so the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so repeated calls do
      // nothing here but still reach base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Matrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These are the callback signatures passed to the native side. The int results carry TK_Status
  /// values cast to int.
  /// </summary>
  public delegate int SwigDelegateTK_Matrix_0(IntPtr tk);
  public delegate int SwigDelegateTK_Matrix_1(IntPtr tk);
  public delegate int SwigDelegateTK_Matrix_2(IntPtr tk);
  public delegate int SwigDelegateTK_Matrix_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Matrix_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Matrix_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Matrix_6();
  public delegate bool SwigDelegateTK_Matrix_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Matrix_8(IntPtr tk);

  /// <summary>
  /// Storing the delegates in fields keeps them reachable after SwigDirectorConnect returns. Each
  /// field stays null unless the matching method is overridden.
  /// </summary>
  private SwigDelegateTK_Matrix_0 swigDelegate0;
  private SwigDelegateTK_Matrix_1 swigDelegate1;
  private SwigDelegateTK_Matrix_2 swigDelegate2;
  private SwigDelegateTK_Matrix_3 swigDelegate3;
  private SwigDelegateTK_Matrix_4 swigDelegate4;
  private SwigDelegateTK_Matrix_5 swigDelegate5;
  private SwigDelegateTK_Matrix_6 swigDelegate6;
  private SwigDelegateTK_Matrix_7 swigDelegate7;
  private SwigDelegateTK_Matrix_8 swigDelegate8;

  /// <summary>
  /// Creates a native object owned by this wrapper, then registers callbacks for whatever methods
  /// the runtime type overrides.
  /// </summary>
  public TK_Matrix(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Matrix(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, this calls the TK_Matrix-specific entry point, so a
    // subclass's base.Read reaches this implementation instead of dispatching back into the
    // override.
    TK_Status result = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Matrix_ReadSwigExplicitTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Matrix_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception raised inside a callback during the native call is stored as pending and
    // rethrown here on the managed side.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status result = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Matrix_WriteSwigExplicitTK_Matrix(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Matrix_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// This method is not virtual, so it always calls the native method directly with no override
  /// check.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status result = (TK_Status)HCSSTREAMPINVOKE.TK_Matrix_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status result = (TK_Status)HCSSTREAMPINVOKE.TK_Matrix_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void SetMatrix(float[] m) {
    HCSSTREAMPINVOKE.TK_Matrix_SetMatrix(swigCPtr, m);
  }

  public void SetDMatrix(double[] m) {
    HCSSTREAMPINVOKE.TK_Matrix_SetDMatrix(swigCPtr, m);
  }

  public float[] GetMatrix() {
    return HCSSTREAMPINVOKE.TK_Matrix_GetMatrix__SWIG_0(swigCPtr);
  }

  public double[] GetDMatrix() {
    return HCSSTREAMPINVOKE.TK_Matrix_GetDMatrix__SWIG_0(swigCPtr);
  }

  private void SwigDirectorConnect() {
    // Each check pairs a method name with a fixed parameter list, so the two Interpret overloads
    // are told apart only by their parameter types.
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Matrix_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Matrix_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Matrix_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Matrix_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Matrix_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Matrix_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Matrix_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Matrix_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Matrix_8(SwigDirectorMethodNeedsContext);
    // All nine delegates are passed in a fixed order; the ones left null belong to methods the
    // subclass does not override.
    HCSSTREAMPINVOKE.TK_Matrix_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Scans all instance methods of the runtime type, public and non-public, including inherited
    // ones.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Parameter types must match exactly and in order; a count mismatch skips the method at
      // once.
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
      // A method counts only as a real override in a subclass. TK_Matrix's own Read fails because
      // IsSubclassOf excludes the type itself. A subclass's new virtual Read fails because its
      // base definition is itself. A subclass's override Read passes, since its base definition is
      // declared higher up.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Matrix)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit wrapper is created with ownership false, so collecting it never deletes the
    // native toolkit that the caller still holds.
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
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Each array lines up with the delegate and SwigDirectorConnect check of the same index. Entries
  /// 0, 1, 2 and 8 are identical but stay separate per method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Reset takes no parameters, so only a parameterless Reset override matches.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
