/*
 * Exposes a native TK_Dictionary_Locater opcode handler to managed code, and it can be subclassed.
 * Every call goes through HCSSTREAMPINVOKE to the object behind swigCPtr. The stream operations
 * choose between an explicit and a virtual native entry depending on whether the runtime type
 * overrides them, then surface any stored native exception. The parameterless constructor wires
 * native virtual calls back to managed overrides through delegates. SetSize, GetSize, SetOffset
 * and GetOffset read and write two integer values on the native object.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Dictionary_Locater : BBaseOpcodeHandler
{
  /// <summary>
  /// Native pointer typed as this class. base() was given the upcast form, so this value can differ
  /// from the one the base holds.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts a native pointer without registering callbacks, so native virtual calls on it are not
  /// routed to managed overrides. With cMemoryOwn false, Dispose never deletes the object.
  /// </summary>
  public TK_Dictionary_Locater(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Dictionary_Locater_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(TK_Dictionary_Locater obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. swigCMemOwn is set to false first, so the following Dispose releases
  /// the wrapper but leaves the native object undeleted for whoever receives the returned handle.
  /// Releasing a wrapper that does not own its object throws ApplicationException.
  /// </summary>
  public static HandleRef swigRelease(TK_Dictionary_Locater obj) {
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
  /// Deletes the native object only if this wrapper still owns it. Zeroing swigCPtr makes a later
  /// Dispose a no-op here, while base.Dispose is still called each time, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if(swigCMemOwn)
        {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Dictionary_Locater(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created owned (true), and callbacks are connected only after the handle
  /// is stored.
  /// </summary>
  public TK_Dictionary_Locater() : this(HCSSTREAMPINVOKE.new_TK_Dictionary_Locater(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// An override in a derived class forces the explicit native entry, so a base.Read call from that
  /// override runs the native class's code instead of bouncing back through the registered
  /// callback. Without an override, the normal virtual native entry is called.
  /// </summary>
  public override TK_Status Read(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_ReadSwigExplicitTK_Dictionary_Locater(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    // Rethrows an exception the native call stored, so the caller never receives a status from a
    // failed call.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override TK_Status Write(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Write", swigMethodTypes1)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_WriteSwigExplicitTK_Dictionary_Locater(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Has no callback or override check, and always reaches the native implementation directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override TK_Status Execute(BStreamFileToolkit tk)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Execute", swigMethodTypes2)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_ExecuteSwigExplicitTK_Dictionary_Locater(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// This three-argument overload is told apart from the two-argument one by swigMethodTypes3
  /// versus swigMethodTypes4, and each maps to its own native entry.
  /// </summary>
  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_InterpretSwigExplicitTK_Dictionary_Locater__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Interpret__SWIG_0(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_InterpretSwigExplicitTK_Dictionary_Locater__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Interpret__SWIG_1(swigCPtr, BStreamFileToolkit.getCPtr(tk), key);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// special is passed straight to native code, and no check on its content is made here.
  /// </summary>
  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special)
  {
    TK_Status returnValue = (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)) ? (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Interpret_specialSwigExplicitTK_Dictionary_Locater(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : (TK_Status)HCSSTREAMPINVOKE.TK_Dictionary_Locater_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special);
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  /// <summary>
  /// Returns nothing and does not look for a pending native exception.
  /// </summary>
  public override void Reset()
  {
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Dictionary_Locater_ResetSwigExplicitTK_Dictionary_Locater(swigCPtr); else HCSSTREAMPINVOKE.TK_Dictionary_Locater_Reset(swigCPtr);
  }

  /// <summary>
  /// Passes size through unchanged. No range check happens on the managed side, and any limits are
  /// applied natively.
  /// </summary>
  public void SetSize(int size)
  {
    HCSSTREAMPINVOKE.TK_Dictionary_Locater_SetSize(swigCPtr, size);
  }

  /// <summary>
  /// Reads the value from the native object on each call, and nothing is cached in the wrapper.
  /// </summary>
  public int GetSize()
  {
    int returnValue = HCSSTREAMPINVOKE.TK_Dictionary_Locater_GetSize(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// Forwards offset unchecked, and it is returned by GetOffset through the native object.
  /// </summary>
  public void SetOffset(int offset)
  {
    HCSSTREAMPINVOKE.TK_Dictionary_Locater_SetOffset(swigCPtr, offset);
  }

  public int GetOffset()
  {
    int returnValue = HCSSTREAMPINVOKE.TK_Dictionary_Locater_GetOffset(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// Callback signatures whose numbers match swigMethodTypes0 to 8. Pointers stand for the toolkit
  /// and instance, and int carries a status value.
  /// </summary>
  public delegate int SwigDelegateTK_Dictionary_Locater_0(IntPtr tk);
  public delegate int SwigDelegateTK_Dictionary_Locater_1(IntPtr tk);
  public delegate int SwigDelegateTK_Dictionary_Locater_2(IntPtr tk);
  public delegate int SwigDelegateTK_Dictionary_Locater_3(IntPtr tk, long key, int variant);
  public delegate int SwigDelegateTK_Dictionary_Locater_4(IntPtr tk, long key);
  public delegate int SwigDelegateTK_Dictionary_Locater_5(IntPtr tk, long key, string special);
  public delegate void SwigDelegateTK_Dictionary_Locater_6();
  public delegate bool SwigDelegateTK_Dictionary_Locater_7(IntPtr tk, IntPtr instance);
  public delegate bool SwigDelegateTK_Dictionary_Locater_8(IntPtr tk);

  /// <summary>
  /// Holding the delegates in fields ties their lifetime to this wrapper, so native code does not
  /// call into a collected delegate. Unoverridden methods leave their field null.
  /// </summary>
  private SwigDelegateTK_Dictionary_Locater_0 swigDelegate0;
  private SwigDelegateTK_Dictionary_Locater_1 swigDelegate1;
  private SwigDelegateTK_Dictionary_Locater_2 swigDelegate2;
  private SwigDelegateTK_Dictionary_Locater_3 swigDelegate3;
  private SwigDelegateTK_Dictionary_Locater_4 swigDelegate4;
  private SwigDelegateTK_Dictionary_Locater_5 swigDelegate5;
  private SwigDelegateTK_Dictionary_Locater_6 swigDelegate6;
  private SwigDelegateTK_Dictionary_Locater_7 swigDelegate7;
  private SwigDelegateTK_Dictionary_Locater_8 swigDelegate8;

  /// <summary>
  /// Registers callbacks only for methods the runtime type overrides. For example, a subclass
  /// overriding Reset and NeedsContext fills slots six and eight and passes null for the other
  /// seven in the single director_connect call.
  /// </summary>
  private void SwigDirectorConnect()
  {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Dictionary_Locater_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Dictionary_Locater_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Dictionary_Locater_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Dictionary_Locater_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Dictionary_Locater_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Dictionary_Locater_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Dictionary_Locater_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Dictionary_Locater_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Dictionary_Locater_8(SwigDirectorMethodNeedsContext);

    HCSSTREAMPINVOKE.TK_Dictionary_Locater_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Returns true only when the runtime type has a virtual method with this name and exactly these
  /// parameter types, declared on a subclass of TK_Dictionary_Locater and overriding an earlier
  /// declaration. The scan runs again on every wrapper call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
				System.Reflection.BindingFlags.NonPublic |
				System.Reflection.BindingFlags.Public |
				System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Compares parameter types by exact equality, so a subtype parameter does not count as a
        // match.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // For a bare TK_Dictionary_Locater, the declaring type is the class itself and fails
      // IsSubclassOf. For a derived override, the declaring type differs from the base
      // definition's, so it passes. A hiding new virtual method is its own base definition and
      // fails.
      if (methodInfo.IsVirtual &&
          methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Dictionary_Locater)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code with a raw toolkit pointer. Wrapping it with false keeps the
  /// short-lived wrapper from deleting the native toolkit. The enum result is cast to int for the
  /// native side.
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
  /// A zero instance pointer is passed on as null, and any other value is wrapped without taking
  /// ownership.
  /// </summary>
  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    return Match_Instance(new BStreamFileToolkit(tk, false), instance == IntPtr.Zero ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists matched by SwigDerivedClassHasMethod, indexed like the delegates. The Reset
  /// list is empty, so only a parameterless Reset qualifies.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(BStreamFileToolkit) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(BStreamFileToolkit), typeof(long) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  private static Type[] swigMethodTypes6 = new Type[]{  };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(BStreamFileToolkit) };
}
