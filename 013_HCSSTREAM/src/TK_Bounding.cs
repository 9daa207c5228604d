/*
 * Wraps a native TK_Bounding object through a HandleRef and forwards binary and ASCII stream reads
 * and writes to HCSSTREAMPINVOKE. It can be built from an opcode alone, from min/max arrays, or
 * from a center and radius, each in float or double. Ownership tracking, Dispose and swigRelease
 * work through swigCMemOwn. Every public constructor connects delegates for any of nine virtual
 * handler methods that a C# subclass overrides, so native calls reach those overrides.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Bounding : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer kept for this class's own native calls. It is zeroed on Dispose so that a repeated
  /// Dispose does nothing native.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer from TK_Bounding_SWIGUpcast, and this class stores the
  /// original one. cMemoryOwn controls whether Dispose deletes the native object.
  /// </summary>
  public TK_Bounding(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Bounding_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls see a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TK_Bounding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives native ownership to the caller. Clearing swigCMemOwn before Dispose stops the native
  /// delete, and the saved handle is returned. Throws if this wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(TK_Bounding obj) {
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
  /// Under a lock on this object, the native object is deleted only if it is owned, and the flag is
  /// cleared first so the delete cannot repeat. The base Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Bounding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor creates an owned native object from the opcode and optional extents,
  /// then connects callbacks once swigCPtr is set.
  /// </summary>
  public TK_Bounding(byte opcode) : this(HCSSTREAMPINVOKE.new_TK_Bounding__SWIG_0(opcode), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The min and max arrays are passed to the native constructor as they are given.
  /// </summary>
  public TK_Bounding(byte opcode, float[] min, float[] max) : this(HCSSTREAMPINVOKE.new_TK_Bounding__SWIG_1(opcode, min, max), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Center array and radius form a second way to state the extent.
  /// </summary>
  public TK_Bounding(byte opcode, float[] center, float radius) : this(HCSSTREAMPINVOKE.new_TK_Bounding__SWIG_2(opcode, center, radius), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Double-precision min/max counterpart of the float constructor.
  /// </summary>
  public TK_Bounding(byte opcode, double[] min, double[] max) : this(HCSSTREAMPINVOKE.new_TK_Bounding__SWIG_3(opcode, min, max), true) {
    SwigDirectorConnect();
  }

  public TK_Bounding(byte opcode, double[] center, double radius) : this(HCSSTREAMPINVOKE.new_TK_Bounding__SWIG_4(opcode, center, radius), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Chooses the SwigExplicit native entry point when the runtime type overrides Read, and the
  /// plain one otherwise. The integer result is cast to TK_Status.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_Bounding_ReadSwigExplicitTK_Bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Bounding_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows in C# any exception recorded during the native call.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_Bounding_WriteSwigExplicitTK_Bounding(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Bounding_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual ASCII variant that always calls one native entry point.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Bounding_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Bounding_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for each method the runtime type overrides, leaving the rest null. The
  /// fields keep the delegates reachable while this wrapper lives. All nine are passed to native
  /// code in a single call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Bounding_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Bounding_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Bounding_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Bounding_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Bounding_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Bounding_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Bounding_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Bounding_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Bounding_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Bounding_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for one with this name and
  /// exactly these parameter types. It repeats the scan on each Read and Write call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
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
      // Matches only a virtual method declared in a strict subclass of TK_Bounding that overrides
      // an earlier declaration. A bare TK_Bounding fails the IsSubclassOf test, and a "new
      // virtual" method fails the base-definition test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Bounding)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callbacks wrap the toolkit pointer without ownership, so the native toolkit outlives
  /// the temporary wrapper.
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
  /// A zero instance pointer becomes null, and anything else becomes a non-owning
  /// Recorded_Instance.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signatures of the nine callbacks, in the order director_connect takes them, matching
  /// swigDelegate0–8.
  /// </summary>
  public delegate int SwigDelegateTK_Bounding_0(IntPtr tk);
  public delegate int SwigDelegateTK_Bounding_1(IntPtr tk);
  public delegate int SwigDelegateTK_Bounding_2(IntPtr tk);
  public delegate int SwigDelegateTK_Bounding_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Bounding_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Bounding_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Bounding_6();
  public delegate bool SwigDelegateTK_Bounding_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Bounding_8(IntPtr tk);

  private SwigDelegateTK_Bounding_0 swigDelegate0;
  private SwigDelegateTK_Bounding_1 swigDelegate1;
  private SwigDelegateTK_Bounding_2 swigDelegate2;
  private SwigDelegateTK_Bounding_3 swigDelegate3;
  private SwigDelegateTK_Bounding_4 swigDelegate4;
  private SwigDelegateTK_Bounding_5 swigDelegate5;
  private SwigDelegateTK_Bounding_6 swigDelegate6;
  private SwigDelegateTK_Bounding_7 swigDelegate7;
  private SwigDelegateTK_Bounding_8 swigDelegate8;

  /// <summary>
  /// Parameter lists for the override test. Entries 3 and 4 separate the Interpret overloads, and
  /// entry 6 is empty for Reset.
  /// </summary>
  static Type[] swigMethodTypes0 = new Type[] { typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes1 = new Type[] { typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes2 = new Type[] { typeof(BStreamFileToolkit) };
  static Type[] swigMethodTypes3 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static Type[] swigMethodTypes4 = new Type[] { typeof(BStreamFileToolkit), typeof(long) };
  static Type[] swigMethodTypes5 = new Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  static Type[] swigMethodTypes6 = new Type[] {  };
  static Type[] swigMethodTypes7 = new Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static Type[] swigMethodTypes8 = new Type[] { typeof(BStreamFileToolkit) };
}
