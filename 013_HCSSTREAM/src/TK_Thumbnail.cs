/*
 * Wraps a native thumbnail opcode handler so managed code can set and read its image bytes, size
 * and format, and can run it through the toolkit's Read, Write, Execute and Interpret calls. Each
 * wrapper holds a pointer to its native object and may own it; Dispose or swigRelease gives that
 * ownership up. The parameterless constructor connects a director, which hands native code
 * delegates for the virtual methods a managed subclass overrides, so native calls reach the
 * subclass. In the other direction, the overridden methods use reflection to choose between the
 * native base implementation and the normal native call, and most of them rethrow any exception
 * that native code left pending.
 */
using System;
using System.Runtime.InteropServices;

public class TK_Thumbnail : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class gets the upcast pointer
  /// instead, so each level keeps the address it expects.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object; cMemoryOwn decides whether Dispose deletes it, and director
  /// methods pass false so a borrowed object is never freed here.
  /// </summary>
  public TK_Thumbnail(IntPtr cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_Thumbnail_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TK_Thumbnail obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: ownership is cleared before Dispose so Dispose detaches
  /// the wrapper without deleting the object, and the returned handle becomes the caller's to free.
  /// </summary>
  public static HandleRef swigRelease(TK_Thumbnail obj) {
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
    // The lock serialises disposal, and the flag is cleared before the delete, so a second Dispose
    // finds a zero handle and cannot free the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_Thumbnail(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then connects the director so that native
  /// virtual calls can reach a managed subclass.
  /// </summary>
  public TK_Thumbnail() : this(HCSSTREAMPINVOKE.new_TK_Thumbnail(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, its base.Read lands here and must call the explicit native
    // base implementation; calling the virtual entry instead would route back through the director
    // into the override and loop. A plain TK_Thumbnail takes the normal native call.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0)  ? HCSSTREAMPINVOKE.TK_Thumbnail_ReadSwigExplicitTK_Thumbnail(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Thumbnail_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // Exceptions thrown inside native code or a director callback are stored while native code
    // unwinds and are rethrown here, after the native call has returned.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1)  ? HCSSTREAMPINVOKE.TK_Thumbnail_WriteSwigExplicitTK_Thumbnail(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Thumbnail_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ASCII variants are not virtual and have no director hook, so they always call native code
  /// directly.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Thumbnail_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_Thumbnail_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2)  ? HCSSTREAMPINVOKE.TK_Thumbnail_ExecuteSwigExplicitTK_Thumbnail(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_Thumbnail_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret", swigMethodTypes3)  ? HCSSTREAMPINVOKE.TK_Thumbnail_InterpretSwigExplicitTK_Thumbnail(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant) : HCSSTREAMPINVOKE.TK_Thumbnail_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Interpret_special(BStreamFileToolkit tk, long key, string special) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5)  ? HCSSTREAMPINVOKE.TK_Thumbnail_Interpret_specialSwigExplicitTK_Thumbnail(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special) : HCSSTREAMPINVOKE.TK_Thumbnail_Interpret_special(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, special));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Chooses the explicit or the normal native Reset in the same way as Read, but it does not
    // check for a pending exception afterwards.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6)) HCSSTREAMPINVOKE.TK_Thumbnail_ResetSwigExplicitTK_Thumbnail(swigCPtr); else HCSSTREAMPINVOKE.TK_Thumbnail_Reset(swigCPtr);
  }

  public void SetBytes(int size, byte[] bytes) {
    // The bytes overload passes both the count and the data, while SetBytes(int) passes only the
    // size.
    HCSSTREAMPINVOKE.TK_Thumbnail_SetBytes__SWIG_0(swigCPtr, size, bytes);
  }

  public void SetBytes(int size) {
    HCSSTREAMPINVOKE.TK_Thumbnail_SetBytes__SWIG_1(swigCPtr, size);
  }

  public byte[] GetBytes() {
    return HCSSTREAMPINVOKE.TK_Thumbnail_GetBytes__SWIG_0(swigCPtr);
  }

  public void SetSize(int w, int h) {
    HCSSTREAMPINVOKE.TK_Thumbnail_SetSize__SWIG_0(swigCPtr, w, h);
  }

  public void SetSize(int[] s) {
    // Array form of SetSize; the array is passed to native code as it is, with no length check
    // here.
    HCSSTREAMPINVOKE.TK_Thumbnail_SetSize__SWIG_1(swigCPtr, s);
  }

  public int[] GetSize() {
    return HCSSTREAMPINVOKE.TK_Thumbnail_GetSize(swigCPtr);
  }

  public void SetFormat(int f) {
    HCSSTREAMPINVOKE.TK_Thumbnail_SetFormat(swigCPtr, f);
  }

  public int GetFormat() {
    int ret = HCSSTREAMPINVOKE.TK_Thumbnail_GetFormat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each delegate matches one native callback slot: the toolkit arrives as a raw pointer and
  /// TK_Status comes back as an int.
  /// </summary>
  public delegate int SwigDelegateTK_Thumbnail_0(IntPtr tk);

  public delegate int SwigDelegateTK_Thumbnail_1(IntPtr tk);

  public delegate int SwigDelegateTK_Thumbnail_2(IntPtr tk);

  public delegate int SwigDelegateTK_Thumbnail_3(IntPtr tk, long key, int variant);

  public delegate int SwigDelegateTK_Thumbnail_4(IntPtr tk, long key);

  public delegate int SwigDelegateTK_Thumbnail_5(IntPtr tk, long key, string special);

  public delegate void SwigDelegateTK_Thumbnail_6();

  public delegate bool SwigDelegateTK_Thumbnail_7(IntPtr tk, IntPtr instance);

  public delegate bool SwigDelegateTK_Thumbnail_8(IntPtr tk);

  /// <summary>
  /// A delegate is created only for a method that a subclass overrides; the others stay null, and
  /// native code receives null for those slots. Keeping the delegates in fields keeps them
  /// reachable by the garbage collector for as long as this wrapper lives.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_Thumbnail_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_Thumbnail_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_Thumbnail_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_Thumbnail_3(SwigDirectorMethodInterpret);
    // The two-argument Interpret is checked with its own type list, so overriding only one
    // Interpret overload connects only that slot.
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_Thumbnail_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_Thumbnail_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_Thumbnail_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_Thumbnail_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_Thumbnail_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_Thumbnail_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Reflection runs on every call, including each Read, Write, Execute and Interpret, because
    // those methods call this check each time.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The parameter count and each exact parameter type must match, so an overload with
      // different types is skipped and not taken for the override.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // Counts a method only if it is virtual, is declared in a subclass and overrides an earlier
      // definition. For MyThumb : TK_Thumbnail overriding Read, the declaring type is MyThumb, a
      // subclass, and the base definition lies in a base class, so the result is true. For a plain
      // TK_Thumbnail, TK_Thumbnail is not its own subclass, so the result is false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_Thumbnail)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private int SwigDirectorMethodRead(IntPtr tk) {
    // The toolkit wrapper is created without ownership, because native code owns the toolkit and
    // must not lose it when the wrapper is collected.
    return (int)this.Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(IntPtr tk) {
    return (int)this.Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(IntPtr tk) {
    return (int)this.Execute(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodInterpret(IntPtr tk, long key, int variant) {
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(IntPtr tk, long key) {
    // Routes the two-argument callback to the inherited Interpret(tk, key) overload.
    return (int)this.Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(IntPtr tk, long key, string special) {
    return (int)this.Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    this.Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(IntPtr tk, IntPtr instance) {
    // A zero instance pointer becomes null, so an override can test for a missing instance instead
    // of receiving a wrapper around a null pointer.
    return this.Match_Instance(new BStreamFileToolkit(tk, false), (instance == IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(IntPtr tk) {
    return this.NeedsContext(new BStreamFileToolkit(tk, false));
  }


  /// <summary>
  /// The type lists are indexed to match the delegate numbers; list 4 is the two-argument Interpret
  /// and list 6 is the parameterless Reset.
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
  /// Kept alive here so the garbage collector does not collect delegates that native code still
  /// calls.
  /// </summary>
  private SwigDelegateTK_Thumbnail_0 swigDelegate0;
  private SwigDelegateTK_Thumbnail_1 swigDelegate1;
  private SwigDelegateTK_Thumbnail_2 swigDelegate2;
  private SwigDelegateTK_Thumbnail_3 swigDelegate3;
  private SwigDelegateTK_Thumbnail_4 swigDelegate4;
  private SwigDelegateTK_Thumbnail_5 swigDelegate5;
  private SwigDelegateTK_Thumbnail_6 swigDelegate6;
  private SwigDelegateTK_Thumbnail_7 swigDelegate7;
  private SwigDelegateTK_Thumbnail_8 swigDelegate8;
}
