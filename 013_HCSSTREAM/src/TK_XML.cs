using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around a native opcode handler object, reached through a HandleRef and the
/// HCSSTREAMPINVOKE entry points. Read, Write, Execute and Reset dispatch in both directions: a
/// managed call goes to native code, and native code calls back into a subclass override. For that,
/// the default constructor registers delegates for every overridden method among Read, Write,
/// Execute, both Interpret forms, Interpret_special, Reset, Match_Instance and NeedsContext.
/// Reflection over the runtime type decides which methods count as overridden, both at connect time
/// and on each virtual call. The XML accessors forward directly to native code, and disposal
/// deletes the native object only while this wrapper owns it.
/// </summary>
public class TK_XML : BBaseOpcodeHandler {
  /// <summary>
  /// Pointer to the native object as this class sees it. The HandleRef keeps the wrapper reachable
  /// during native calls, so it is not finalized mid-call.
  /// </summary>
  private 
 HandleRef 
 swigCPtr;
  /// <summary>
  /// The delegates live in fields so the garbage collector keeps them alive while native code holds
  /// their function pointers. A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateTK_XML_0 swigDelegate0;
  private SwigDelegateTK_XML_1 swigDelegate1;
  private SwigDelegateTK_XML_2 swigDelegate2;
  private SwigDelegateTK_XML_3 swigDelegate3;
  private SwigDelegateTK_XML_4 swigDelegate4;
  private SwigDelegateTK_XML_5 swigDelegate5;
  private SwigDelegateTK_XML_6 swigDelegate6;
  private SwigDelegateTK_XML_7 swigDelegate7;
  private SwigDelegateTK_XML_8 swigDelegate8;

  /// <summary>
  /// The base receives the pointer converted by TK_XML_SWIGUpcast, while this class keeps the
  /// original one; cMemoryOwn decides whether disposal deletes the native object. This constructor
  /// does not connect any callbacks.
  /// </summary>
  public TK_XML(nint cPtr, bool cMemoryOwn) : base(HCSSTREAMPINVOKE.TK_XML_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new 
 HandleRef 
(this, cPtr);
  }

  public static 
 HandleRef 
 getCPtr(TK_XML obj) {
    // A null wrapper yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new 
 HandleRef 
(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static 
 HandleRef 
 swigRelease(TK_XML obj) {
    if (obj != null) {
      // Only an owning wrapper can hand off ownership; a wrapper that does not own the object
      // throws instead.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      
 HandleRef 
 ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so disposal zeroes the handle without deleting the
      // native object. The caller now owns that object through the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new 
 HandleRef 
(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance, and clearing swigCMemOwn before the delete, stop concurrent or
    // repeated Dispose calls from deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_TK_XML(swigCPtr);
        }
        // Zeroing the handle makes any later call skip the delete; an unowned wrapper is zeroed
        // without deleting.
        swigCPtr = new 
 HandleRef 
(null, System.IntPtr.Zero);
      }
      // Runs after this class has released its own pointer, so the base can then release the one
      // it holds.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then connects callbacks for every method the runtime
  /// type overrides.
  /// </summary>
  public TK_XML() : this(HCSSTREAMPINVOKE.new_TK_XML(), true) {
    SwigDirectorConnect();
  }

  public override TK_Status Read(BStreamFileToolkit tk) {
    // When a subclass overrides Read, its base.Read call arrives here, and the SwigExplicit entry
    // runs the native TK_XML implementation directly. The other entry dispatches virtually and
    // would call back into the override, recursing without end.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Read", swigMethodTypes0) ? HCSSTREAMPINVOKE.TK_XML_ReadSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_XML_Read(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    // An exception thrown inside a managed callback during the native call is held as pending and
    // rethrown here once control returns.
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Write(BStreamFileToolkit tk) {
    // Makes the same dispatch choice as Read, keyed on a Write override.
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Write", swigMethodTypes1) ? HCSSTREAMPINVOKE.TK_XML_WriteSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_XML_Write(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not virtual, so there is no override check; this always calls the native ascii reader.
  /// </summary>
  public TK_Status ReadAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_XML_ReadAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TK_Status WriteAscii(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSSTREAMPINVOKE.TK_XML_WriteAscii(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)(SwigDerivedClassHasMethod("Execute", swigMethodTypes2) ? HCSSTREAMPINVOKE.TK_XML_ExecuteSwigExplicitTK_XML(swigCPtr, BStreamFileToolkit.getCPtr(tk)) : HCSSTREAMPINVOKE.TK_XML_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk)));
    if (HCSSTREAMPINVOKE.SWIGPendingException.Pending) throw HCSSTREAMPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Reset() {
    // Uses swigMethodTypes6, the empty parameter list, to look for a parameterless Reset override.
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      HCSSTREAMPINVOKE.TK_XML_ResetSwigExplicitTK_XML(swigCPtr);
    else
      HCSSTREAMPINVOKE.TK_XML_Reset(swigCPtr);
  }

  /// <summary>
  /// Both overloads pass the size, and the string where one is given, straight to native code;
  /// nothing is checked on the managed side.
  /// </summary>
  public void SetXML(int size, string data) {
    HCSSTREAMPINVOKE.TK_XML_SetXML__SWIG_0(swigCPtr, size, data);
  }

  public void SetXML(int size) {
    HCSSTREAMPINVOKE.TK_XML_SetXML__SWIG_1(swigCPtr, size);
  }

  public void AppendXML(int size, string data) {
    HCSSTREAMPINVOKE.TK_XML_AppendXML__SWIG_0(swigCPtr, size, data);
  }

  public void AppendXML(int size) {
    HCSSTREAMPINVOKE.TK_XML_AppendXML__SWIG_1(swigCPtr, size);
  }

  public string GetXML() {
    return HCSSTREAMPINVOKE.TK_XML_GetXML__SWIG_0(swigCPtr);
  }

  public int GetSize() {
    int ret = HCSSTREAMPINVOKE.TK_XML_GetSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Callback signatures handed to native code. The toolkit and instance arrive as raw pointers and
  /// statuses as int, in the same order as the numbered swigMethodTypes arrays.
  /// </summary>
  public delegate int SwigDelegateTK_XML_0(nint tk);
  public delegate int SwigDelegateTK_XML_1(nint tk);
  public delegate int SwigDelegateTK_XML_2(nint tk);
  /// <summary>
  /// Delegates 3 and 4 tell the two Interpret overloads apart by whether a variant argument is
  /// present.
  /// </summary>
  public delegate int SwigDelegateTK_XML_3(nint tk, long key, int variant);
  public delegate int SwigDelegateTK_XML_4(nint tk, long key);
  public delegate int SwigDelegateTK_XML_5(nint tk, long key, string special);
  public delegate void SwigDelegateTK_XML_6();
  public delegate bool SwigDelegateTK_XML_7(nint tk, nint instance);
  public delegate bool SwigDelegateTK_XML_8(nint tk);

  /// <summary>
  /// A delegate is created only for a method the runtime type overrides. All nine fields, null or
  /// not, go to native code in one call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTK_XML_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTK_XML_1(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("Execute", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTK_XML_2(SwigDirectorMethodExecute);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTK_XML_3(SwigDirectorMethodInterpret__SWIG_0);
    if (SwigDerivedClassHasMethod("Interpret", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTK_XML_4(SwigDirectorMethodInterpret__SWIG_1);
    if (SwigDerivedClassHasMethod("Interpret_special", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTK_XML_5(SwigDirectorMethodInterpret_special);
    if (SwigDerivedClassHasMethod("Reset", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTK_XML_6(SwigDirectorMethodReset);
    if (SwigDerivedClassHasMethod("Match_Instance", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTK_XML_7(SwigDirectorMethodMatch_Instance);
    if (SwigDerivedClassHasMethod("NeedsContext", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTK_XML_8(SwigDirectorMethodNeedsContext);
    HCSSTREAMPINVOKE.TK_XML_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Reflects over the public and non-public instance methods of the runtime type, including
    // inherited ones.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The parameter count and every parameter type must match exactly, which separates overloads
      // such as the two Interpret forms.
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
      // Counts only a virtual override declared below TK_XML. For a subclass overriding Read, the
      // declaring type is the subclass while the base definition is declared higher up, so this
      // returns true. TK_XML's own methods fail IsSubclassOf, and a method hidden with new is its
      // own base definition, so both give false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(TK_XML)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override was found, so callers use the native implementation.
    return false;
  }

  /// <summary>
  /// Wraps the raw toolkit pointer without ownership, so the temporary wrapper never deletes the
  /// native toolkit. It then calls the virtual Read, which reaches the override, and returns the
  /// status as int.
  /// </summary>
  private int SwigDirectorMethodRead(nint tk) {
    return (int)Read(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodWrite(nint tk) {
    return (int)Write(new BStreamFileToolkit(tk, false));
  }

  private int SwigDirectorMethodExecute(nint tk) {
    return (int)Execute(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Forwards key and variant to the three-argument Interpret on this object.
  /// </summary>
  private int SwigDirectorMethodInterpret__SWIG_0(nint tk, long key, int variant) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key, variant);
  }

  private int SwigDirectorMethodInterpret__SWIG_1(nint tk, long key) {
    return (int)Interpret(new BStreamFileToolkit(tk, false), key);
  }

  private int SwigDirectorMethodInterpret_special(nint tk, long key, string special) {
    return (int)Interpret_special(new BStreamFileToolkit(tk, false), key, special);
  }

  private void SwigDirectorMethodReset() {
    Reset();
  }

  private bool SwigDirectorMethodMatch_Instance(nint tk, nint instance) {
    // A zero instance pointer becomes null; any other pointer is wrapped in a Recorded_Instance
    // that does not own it.
    return Match_Instance(new BStreamFileToolkit(tk, false), (instance == System.IntPtr.Zero) ? null : new Recorded_Instance(instance, false));
  }

  private bool SwigDirectorMethodNeedsContext(nint tk) {
    return NeedsContext(new BStreamFileToolkit(tk, false));
  }

  /// <summary>
  /// Parameter lists, in delegate order, that SwigDerivedClassHasMethod matches exactly against
  /// candidate overrides.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(BStreamFileToolkit) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(BStreamFileToolkit), typeof(long), typeof(string) };
  /// <summary>
  /// Empty, matching the parameterless Reset.
  /// </summary>
  private static System.Type[] swigMethodTypes6 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(BStreamFileToolkit), typeof(Recorded_Instance) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(BStreamFileToolkit) };
}
