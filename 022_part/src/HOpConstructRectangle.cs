/// <summary>
/// Wraps a native rectangle-constructing operator in a managed class derived from HBaseOperator. It
/// holds the native pointer and, when it owns the native instance, deletes it on Dispose. Public
/// constructors create the native object, take ownership, and then connect director callbacks.
/// Reflection finds which virtual methods a managed subclass overrides, and for each one a delegate
/// is registered with native code so native calls reach the C# override. The override wrappers use
/// the same reflection check to choose between two native entry points, the event handlers rethrow
/// any pending native-side exception, and the protected properties read and write native fields
/// directly.
/// </summary>
public class HOpConstructRectangle : HBaseOperator {
  /// <summary>
  /// Pointer to the native object as this derived type. It can differ from the upcast pointer
  /// handed to the base class. It becomes a zero handle after Dispose, so later code sees it as
  /// released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per director slot, 0 to 25, filled only for methods a subclass overrides.
  /// Holding them in fields keeps them reachable by the garbage collector for as long as this
  /// wrapper lives, which native code needs while it may still invoke them.
  /// </summary>
  private SwigDelegateHOpConstructRectangle_0 swigDelegate0;
  private SwigDelegateHOpConstructRectangle_1 swigDelegate1;
  private SwigDelegateHOpConstructRectangle_2 swigDelegate2;
  private SwigDelegateHOpConstructRectangle_3 swigDelegate3;
  private SwigDelegateHOpConstructRectangle_4 swigDelegate4;
  private SwigDelegateHOpConstructRectangle_5 swigDelegate5;
  private SwigDelegateHOpConstructRectangle_6 swigDelegate6;
  private SwigDelegateHOpConstructRectangle_7 swigDelegate7;
  private SwigDelegateHOpConstructRectangle_8 swigDelegate8;
  private SwigDelegateHOpConstructRectangle_9 swigDelegate9;
  private SwigDelegateHOpConstructRectangle_10 swigDelegate10;
  private SwigDelegateHOpConstructRectangle_11 swigDelegate11;
  private SwigDelegateHOpConstructRectangle_12 swigDelegate12;
  private SwigDelegateHOpConstructRectangle_13 swigDelegate13;
  private SwigDelegateHOpConstructRectangle_14 swigDelegate14;
  private SwigDelegateHOpConstructRectangle_15 swigDelegate15;
  private SwigDelegateHOpConstructRectangle_16 swigDelegate16;
  private SwigDelegateHOpConstructRectangle_17 swigDelegate17;
  private SwigDelegateHOpConstructRectangle_18 swigDelegate18;
  private SwigDelegateHOpConstructRectangle_19 swigDelegate19;
  private SwigDelegateHOpConstructRectangle_20 swigDelegate20;
  private SwigDelegateHOpConstructRectangle_21 swigDelegate21;
  private SwigDelegateHOpConstructRectangle_22 swigDelegate22;
  private SwigDelegateHOpConstructRectangle_23 swigDelegate23;
  private SwigDelegateHOpConstructRectangle_24 swigDelegate24;
  private SwigDelegateHOpConstructRectangle_25 swigDelegate25;

  /// <summary>
  /// Used by every other constructor and by code that wraps an existing pointer. The base receives
  /// the pointer converted by the upcast call, while this class keeps the unconverted one.
  /// cMemoryOwn decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect itself.
  /// </summary>
  public HOpConstructRectangle(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructRectangle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used when passing this object to native calls. A null wrapper maps to a
  /// zero handle, so callers can pass null without a separate check.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpConstructRectangle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller and throws when this wrapper does not own the memory. It
  /// clears the ownership flag before Dispose, so Dispose zeroes the wrapper without deleting the
  /// native object, then returns the handle saved beforehand. Null input yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HOpConstructRectangle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // Saved first because Dispose replaces swigCPtr with a zero handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock stops two threads from both seeing a live owned pointer and deleting it twice.
  /// Clearing the flag before the delete and zeroing the handle afterwards make a second call a
  /// no-op for this class, though base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructRectangle(swigCPtr);
        }
        // Runs for owned and non-owned pointers alike, so a non-owning wrapper also stops
        // referring to the native object after disposal.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs inside the lock whether or not a handle was present, so the base class always gets to
      // release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native object, then connects directors. The connection must follow the
  /// chained constructor because it reads swigCPtr and passes it to native code. The shorter
  /// overloads below differ only in how many arguments reach the native constructor.
  /// </summary>
  public HOpConstructRectangle(HBaseView view, int DoRepeat, int DoCapture, bool UseCenterMarker) : this(HCSMVOPINVOKE.new_HOpConstructRectangle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture, UseCenterMarker), true) {
    SwigDirectorConnect();
  }

  public HOpConstructRectangle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructRectangle__SWIG_1(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpConstructRectangle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructRectangle__SWIG_2(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpConstructRectangle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructRectangle__SWIG_3(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A subclass that overrides GetName has its delegate connected, so the plain native virtual
  /// would route back into C#. When such an override is present, this wrapper instead uses the
  /// second native entry, which keeps a base call from the override from recursing. Otherwise it
  /// uses the plain entry.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpConstructRectangle_GetNameSwigExplicitHOpConstructRectangle(swigCPtr) : HCSMVOPINVOKE.HOpConstructRectangle_GetName(swigCPtr);
  }

  /// <summary>
  /// Uses the same two-entry choice as GetName. The result is wrapped as a plain HBaseOperator that
  /// does not own the native clone, so disposing that wrapper never deletes it. A zero pointer
  /// gives null.
  /// </summary>
  public override HBaseOperator Clone() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpConstructRectangle_CloneSwigExplicitHOpConstructRectangle(swigCPtr) : HCSMVOPINVOKE.HOpConstructRectangle_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as GetName, with the event wrapper's handle passed through. Any exception
  /// the native layer recorded as pending during the call is then rethrown here, so it reaches the
  /// C# caller instead of being lost.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpConstructRectangle_OnLButtonDownSwigExplicitHOpConstructRectangle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructRectangle_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown; the override check uses the parameter list in
  /// swigMethodTypes20.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpConstructRectangle_OnLButtonDownAndMoveSwigExplicitHOpConstructRectangle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructRectangle_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown, checked against swigMethodTypes3.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpConstructRectangle_OnLButtonUpSwigExplicitHOpConstructRectangle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructRectangle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as OnLButtonDown, checked against swigMethodTypes9.
  /// </summary>
  public override int OnRButtonUp(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9) ? HCSMVOPINVOKE.HOpConstructRectangle_OnRButtonUpSwigExplicitHOpConstructRectangle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructRectangle_OnRButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes the native field on every access. Nothing is cached on the managed side, so a
  /// value set by native code is seen at once.
  /// </summary>
  protected bool m_bRectangleExists {
    set {
      HCSMVOPINVOKE.HOpConstructRectangle_m_bRectangleExists_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpConstructRectangle_m_bRectangleExists_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a new non-owning wrapper each time, so disposing it does not free the
  /// native point, and a zero pointer yields null. The setter passes the given point's handle to
  /// native code.
  /// </summary>
  protected HPoint m_ptRectangle {
    set {
      HCSMVOPINVOKE.HOpConstructRectangle_m_ptRectangle_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HOpConstructRectangle_m_ptRectangle_get(swigCPtr);
      HPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The string is marshalled across the native boundary on each get and set, so every get returns
  /// a fresh managed string.
  /// </summary>
  protected string m_pSavedVisibility {
    set {
      HCSMVOPINVOKE.HOpConstructRectangle_m_pSavedVisibility_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOpConstructRectangle_m_pSavedVisibility_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Same per-access marshalling as m_pSavedVisibility.
  /// </summary>
  protected string m_pSavedColor {
    set {
      HCSMVOPINVOKE.HOpConstructRectangle_m_pSavedColor_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HOpConstructRectangle_m_pSavedColor_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Runs the reflection test for each of the 26 director slots and creates a delegate only for
  /// overridden methods; the other slots stay null. All 26 fields are then passed in slot order to
  /// the native connect call, so slot n's delegate, method name and swigMethodTypes n must stay
  /// aligned. On a plain HOpConstructRectangle every check fails and all arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructRectangle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructRectangle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructRectangle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructRectangle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructRectangle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructRectangle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructRectangle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructRectangle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructRectangle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructRectangle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructRectangle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructRectangle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructRectangle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructRectangle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructRectangle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructRectangle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructRectangle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructRectangle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructRectangle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructRectangle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructRectangle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructRectangle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructRectangle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructRectangle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructRectangle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructRectangle_25(SwigDirectorMethodOnTimer);
    // Called once per public construction, after every slot has been decided.
    HCSMVOPINVOKE.HOpConstructRectangle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named virtual with exactly the given parameter
  /// types. Candidates are all public and non-public instance methods, and a name or parameter
  /// mismatch skips one. A match counts only if it is virtual, declared in a strict subclass of
  /// HOpConstructRectangle, and declared somewhere other than where the method was first
  /// introduced. The check runs anew on each call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Parameter counts must match first; an empty type array selects parameterless methods such
      // as GetName().
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types are compared exactly, so an overload taking a type derived from HEventInfo does
        // not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: a subclass overriding OnLButtonDown(HEventInfo) passes all three tests. On a
      // plain HOpConstructRectangle the method is declared by the class itself, which is not its
      // own subclass, so the result is false. A subclass method declared new virtual fails the
      // last test, because its base definition is itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpConstructRectangle)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Native code invokes these director callbacks through the delegates. Each one forwards to the
  /// virtual C# method so the subclass override runs, and hands results back in native form, here
  /// the raw handle of the returned listener wrapper.
  /// </summary>
  private System.IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event pointer is wrapped without ownership, so the temporary HEventInfo never deletes the
  /// native event it was lent.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseMove(System.IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(System.IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(System.IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Returns only the raw pointer held by the clone's wrapper.
  /// </summary>
  private System.IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Value results such as bool and string go back to native code directly, without wrapping.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(System.IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTimer(System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures matched by SwigDerivedClassHasMethod, indexed like the delegate slots.
  /// Slots 0, 17, 18 and 19 are for parameterless methods; all the others take one HEventInfo.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(HEventInfo) };

  /// <summary>
  /// Callback signatures handed to the native connect call, one per slot. Event arguments and
  /// pointer results cross the boundary as IntPtr rather than as wrapper objects.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpConstructRectangle_0();
  public delegate int SwigDelegateHOpConstructRectangle_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_16(System.IntPtr hevent);
  public delegate System.IntPtr SwigDelegateHOpConstructRectangle_17();
  public delegate bool SwigDelegateHOpConstructRectangle_18();
  public delegate string SwigDelegateHOpConstructRectangle_19();
  public delegate int SwigDelegateHOpConstructRectangle_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructRectangle_25(System.IntPtr hevent);
}
