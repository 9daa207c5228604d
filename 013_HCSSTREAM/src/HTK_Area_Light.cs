/*
 * Wraps a native area-light object for managed code and lets subclasses override its virtual
 * methods so that native calls reach the override. Construction either adopts an existing native
 * pointer or creates and owns a new one. Creating a new one also registers callback delegates for
 * only those methods a subclass overrides, which reflection detects. Native calls arrive in the
 * private director methods, which wrap raw pointers in non-owning objects and forward to the
 * virtual methods. Dispose frees the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Area_Light : TK_Area_Light {
  /// <summary>
  /// Pointer to the native object as this derived type; the base class keeps its own upcast copy.
  /// Pairing it with this object in a HandleRef keeps the wrapper alive during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless the matching method is overridden. Holding the delegates
  /// in fields keeps them reachable by the garbage collector for as long as this wrapper lives,
  /// while native code may still call through them.
  /// </summary>
  private SwigDelegateHTK_Area_Light_0 swigDelegate0;
  private SwigDelegateHTK_Area_Light_1 swigDelegate1;
  private SwigDelegateHTK_Area_Light_2 swigDelegate2;
  private SwigDelegateHTK_Area_Light_3 swigDelegate3;
  private SwigDelegateHTK_Area_Light_4 swigDelegate4;
  private SwigDelegateHTK_Area_Light_5 swigDelegate5;
  private SwigDelegateHTK_Area_Light_6 swigDelegate6;
  private SwigDelegateHTK_Area_Light_7 swigDelegate7;
  private SwigDelegateHTK_Area_Light_8 swigDelegate8;

  /// <summary>
  /// Used both to wrap an existing pointer and, from the parameterless constructor, a new one;
  /// cMemoryOwn says whether Dispose should delete it. This constructor itself registers no
  /// callback delegates.
  /// </summary>
  public HTK_Area_Light(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.HTK_Area_Light_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Area_Light obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the wrapper is disposed but the object is
  /// not deleted. Throws if the wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(HTK_Area_Light obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose call below skip the native delete while still
      // zeroing the handle; ptr was copied beforehand, so it still holds the address.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper, so two of them cannot both
    // delete the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete and the handle is zeroed after, so a second
          // Dispose finds a zero handle and only calls the base.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HTK_Area_Light(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, letting the base class release its own state.
      base.Dispose(disposing);
    }
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    // When a subclass overrides Execute, its override may call base.Execute. The explicit native
    // entry point runs the native implementation directly instead of dispatching virtually, which
    // would route back through the director to the override and loop. Without an override, the
    // ordinary virtual entry point is used.
    TK_Status ret = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_ExecuteSwigExplicitHTK_Area_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Errors raised on the native side, or in a managed callback during this call, are parked as a
    // pending exception and rethrown here after the native call returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-versus-virtual choice as Execute, keyed on the three-parameter signature, so an
  /// override of only the two-parameter overload does not affect it.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_InterpretSwigExplicitHTK_Area_Light__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_InterpretSwigExplicitHTK_Area_Light__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5) ? (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_Interpret_specialSwigExplicitHTK_Area_Light(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.HTK_Area_Light_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, then connects the director so native
  /// virtual calls can reach subclass overrides.
  /// </summary>
  public HTK_Area_Light() : this(HCSSTREAMPINVOKE.new_HTK_Area_Light(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Checks all nine virtual methods, including Read, Write, Reset, Match_Instance and
  /// NeedsContext, which have no managed wrappers here. It passes the delegates in the fixed order
  /// of swigMethodTypes0 through 8, and a null delegate marks a method the subclass leaves alone.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHTK_Area_Light_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHTK_Area_Light_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHTK_Area_Light_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHTK_Area_Light_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHTK_Area_Light_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHTK_Area_Light_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHTK_Area_Light_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHTK_Area_Light_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHTK_Area_Light_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.HTK_Area_Light_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only if the runtime type overrides the named virtual method with exactly these
  /// parameter types. Example: for a subclass MyLight that overrides Execute(BStreamFileToolkit),
  /// the method is declared on MyLight, MyLight is a subclass of HTK_Area_Light and the base
  /// definition lies on an ancestor, so the result is true. On a plain HTK_Area_Light, the
  /// declaring type is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Types must match exactly; a parameter of a derived or base type does not count.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Comparing with the base definition's declaring type rejects a method that starts a new
      // virtual chain with the new modifier, since such a method is its own base definition.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HTK_Area_Light)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callbacks pass the toolkit as a raw pointer; wrapping it with ownership false keeps
  /// this temporary wrapper from deleting the native toolkit. The status goes back as its integer
  /// value.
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
    // A zero instance pointer reaches the override as null rather than as a wrapper around a null
    // pointer.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Signature tables indexed like the delegates: entry n is the parameter list the reflection
  /// check looks for when deciding delegate n.
  /// </summary>
  static private Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  static private Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  static private Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  static private Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty because Reset takes no parameters.
  /// </summary>
  static private Type[] swigMethodTypes6 = new Type[]{  };
  static private Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  static private Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
  /// <summary>
  /// Callback signatures handed to native code; toolkit and instance travel as plain pointers and
  /// status results as int.
  /// </summary>
  public delegate int SwigDelegateHTK_Area_Light_0(IntPtr tk);
  public delegate int SwigDelegateHTK_Area_Light_1(IntPtr tk);
  public delegate int SwigDelegateHTK_Area_Light_2(IntPtr tk);
  public delegate int SwigDelegateHTK_Area_Light_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateHTK_Area_Light_4(IntPtr tk, long key);
  public delegate int SwigDelegateHTK_Area_Light_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateHTK_Area_Light_6();
  public delegate bool SwigDelegateHTK_Area_Light_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateHTK_Area_Light_8(IntPtr tk);
}
