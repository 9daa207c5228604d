/*
 * Wraps a native opcode handler that is built from a single opcode character and overrides only
 * Read and Write. The ownership and disposal rules match the other wrappers: the wrapper may own
 * its native object, and swigRelease or Dispose gives ownership up. The opcode constructor
 * connects a director that passes native code delegates for any virtual methods a managed subclass
 * overrides. Those delegates turn raw pointers back into unowned wrappers and call the managed
 * overrides. Read and Write call the native base implementation directly when a subclass exists,
 * then rethrow any exception that native code left pending.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Unavailable : BBaseOpcodeHandler {
  /// <summary>
  /// Holds the pointer typed for this class, while the base class receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public TK_Unavailable(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Unavailable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Unavailable obj) {
    // Returns a zero handle for a null wrapper, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails unless this wrapper owns the object. Ownership is cleared before Dispose so the native
  /// object survives, and the returned handle passes to the caller.
  /// </summary>
  public static HandleRef swigRelease(TK_Unavailable obj) {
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
    // Only an owning wrapper deletes its object; the handle is then zeroed, so repeated disposal
    // does nothing before it reaches base.Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Unavailable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The opcode character is passed to the native constructor; the new object is owned by this
  /// wrapper and is connected to the director straight away.
  /// </summary>
  public TK_Unavailable(char opcode) : this(HCSSTREAMPINVOKE.new_TK_Unavailable(opcode), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // Inside a subclass, base.Read reaches this line and takes the explicit native base
    // implementation, so the call does not go back through the director into the override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0)  ? HCSSTREAMPINVOKE.TK_Unavailable_ReadSwigExplicitTK_Unavailable(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Unavailable_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Rethrows an exception that native code or a callback recorded while the native call ran.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Write chooses its native entry by the same rule as Read.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1)  ? HCSSTREAMPINVOKE.TK_Unavailable_WriteSwigExplicitTK_Unavailable(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Unavailable_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The delegate signatures mirror the native callbacks, with raw pointers in place of wrappers
  /// and ints in place of TK_Status.
  /// </summary>
  public delegate int SwigDelegateTK_Unavailable_0(IntPtr tk);

  public delegate int SwigDelegateTK_Unavailable_1(IntPtr tk);

  public delegate int SwigDelegateTK_Unavailable_2(IntPtr tk);

  public delegate int SwigDelegateTK_Unavailable_3(IntPtr tk, long key, int variant);

  public delegate int SwigDelegateTK_Unavailable_4(IntPtr tk, long key);

  public delegate int SwigDelegateTK_Unavailable_5(IntPtr tk, long key, string special);

  public delegate void SwigDelegateTK_Unavailable_6();

  public delegate bool SwigDelegateTK_Unavailable_7(IntPtr tk, IntPtr instance);

  public delegate bool SwigDelegateTK_Unavailable_8(IntPtr tk);

  /// <summary>
  /// Execute, Interpret, Reset, Match_Instance and NeedsContext are not overridden in this class,
  /// yet a subclass that overrides them still gets a delegate. Slots without an override are passed
  /// as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Unavailable_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Unavailable_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Unavailable_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Unavailable_3(SwigDirectorMethodInterpret__SWIG_0);
    // The two-argument Interpret has its own type list and slot, separate from the three-argument
    // form.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Unavailable_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Unavailable_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Unavailable_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Unavailable_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Unavailable_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Unavailable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Collects every public and non-public instance method, including inherited ones, so that an
    // override from any subclass depth is found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // True only for an override declared in a subclass: TK_Unavailable itself is not its own
      // subclass, and a method whose base definition is its own declaration, such as a new virtual
      // method, is not counted.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Unavailable)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit is wrapped without ownership because native code still owns it.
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
    // Sends the two-argument callback to the inherited two-argument Interpret.
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    this.Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero pointer is passed to the override as null, not as a wrapper around address zero.
    return this.Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }


  /// <summary>
  /// The type lists are numbered like the delegates; list 6 is empty for Reset, which takes no
  /// arguments.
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

  /// <summary>
  /// These fields hold the connected delegates for the wrapper's lifetime, so native code never
  /// calls a delegate that has already been collected.
  /// </summary>
  private SwigDelegateTK_Unavailable_0 swigDelegate0;
  private SwigDelegateTK_Unavailable_1 swigDelegate1;
  private SwigDelegateTK_Unavailable_2 swigDelegate2;
  private SwigDelegateTK_Unavailable_3 swigDelegate3;
  private SwigDelegateTK_Unavailable_4 swigDelegate4;
  private SwigDelegateTK_Unavailable_5 swigDelegate5;
  private SwigDelegateTK_Unavailable_6 swigDelegate6;
  private SwigDelegateTK_Unavailable_7 swigDelegate7;
  private SwigDelegateTK_Unavailable_8 swigDelegate8;
}
