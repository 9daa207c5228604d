/// <summary>
/// Wraps a native measuring-markup operator behind a managed class, passing each call through
/// HCSMVOPINVOKE with the native pointer held in swigCPtr. A constructor creates the native object
/// and then runs SwigDirectorConnect. That method uses reflection to find which virtual methods a
/// managed subclass overrides, and hands the native side a callback delegate for each one it finds.
/// The public overrides use the same reflection test on every call to pick the "SwigExplicit" entry
/// point or the plain one. Dispose deletes the native object only when this wrapper owns it, then
/// zeroes the pointer so later calls see no object.
/// </summary>
public class HOpMarkupMeasure : HBaseOperator {
  /// <summary>
  /// Handle to the native object. A HandleRef keeps this wrapper reachable until each
  /// platform-invoke call that receives it returns. It becomes IntPtr.Zero after Dispose, which is
  /// how Dispose recognises a repeat call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// One slot per overridable native callback, numbered to match swigMethodTypesN and the
  /// SwigDirectorMethod list. A slot stays null unless the subclass overrides that method. The
  /// delegates are kept in fields so they live as long as this wrapper; a delegate handed to native
  /// code must not be garbage collected while native code may still call it.
  /// </summary>
  private SwigDelegateHOpMarkupMeasure_0 swigDelegate0;
  private SwigDelegateHOpMarkupMeasure_1 swigDelegate1;
  private SwigDelegateHOpMarkupMeasure_2 swigDelegate2;
  private SwigDelegateHOpMarkupMeasure_3 swigDelegate3;
  private SwigDelegateHOpMarkupMeasure_4 swigDelegate4;
  private SwigDelegateHOpMarkupMeasure_5 swigDelegate5;
  private SwigDelegateHOpMarkupMeasure_6 swigDelegate6;
  private SwigDelegateHOpMarkupMeasure_7 swigDelegate7;
  private SwigDelegateHOpMarkupMeasure_8 swigDelegate8;
  private SwigDelegateHOpMarkupMeasure_9 swigDelegate9;
  private SwigDelegateHOpMarkupMeasure_10 swigDelegate10;
  private SwigDelegateHOpMarkupMeasure_11 swigDelegate11;
  private SwigDelegateHOpMarkupMeasure_12 swigDelegate12;
  private SwigDelegateHOpMarkupMeasure_13 swigDelegate13;
  private SwigDelegateHOpMarkupMeasure_14 swigDelegate14;
  private SwigDelegateHOpMarkupMeasure_15 swigDelegate15;
  private SwigDelegateHOpMarkupMeasure_16 swigDelegate16;
  private SwigDelegateHOpMarkupMeasure_17 swigDelegate17;
  private SwigDelegateHOpMarkupMeasure_18 swigDelegate18;
  private SwigDelegateHOpMarkupMeasure_19 swigDelegate19;
  private SwigDelegateHOpMarkupMeasure_20 swigDelegate20;
  private SwigDelegateHOpMarkupMeasure_21 swigDelegate21;
  private SwigDelegateHOpMarkupMeasure_22 swigDelegate22;
  private SwigDelegateHOpMarkupMeasure_23 swigDelegate23;
  private SwigDelegateHOpMarkupMeasure_24 swigDelegate24;
  private SwigDelegateHOpMarkupMeasure_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer. The upcast call converts it to the base-class pointer that
  /// base expects, while swigCPtr keeps the pointer as given. cMemoryOwn decides whether Dispose
  /// will delete the native object; pass false for objects owned elsewhere.
  /// </summary>
  public HOpMarkupMeasure(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupMeasure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle, so callers can
  /// pass null without checking.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HOpMarkupMeasure obj) {
    return obj == null ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own the
  /// object, and returns a zero handle for a null wrapper.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(HOpMarkupMeasure obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes swigCPtr and does not
      // delete the object. The pointer saved above stays valid for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// lock(this) stops two threads from both seeing a non-zero handle and deleting twice. The
  /// ownership flag is cleared before the delete, so a re-entrant call skips it. The pointer is
  /// zeroed whether or not it was owned, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupMeasure(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each of the four constructor overloads calls its own native constructor with one fewer
  /// trailing argument than the previous overload. Each passes true so this wrapper owns the new
  /// object, then connects the director callbacks.
  /// </summary>
  public HOpMarkupMeasure(HBaseView view, bool AddToLayer, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupMeasure__SWIG_0(HBaseView.getCPtr(view), AddToLayer, DoRepeat, DoCapture), true) {
    // This has to run after the chained constructor, because SwigDirectorConnect passes swigCPtr,
    // which that constructor sets.
    SwigDirectorConnect();
  }

  public HOpMarkupMeasure(HBaseView view, bool AddToLayer, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupMeasure__SWIG_1(HBaseView.getCPtr(view), AddToLayer, DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupMeasure(HBaseView view, bool AddToLayer) : this(HCSMVOPINVOKE.new_HOpMarkupMeasure__SWIG_2(HBaseView.getCPtr(view), AddToLayer), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupMeasure(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupMeasure__SWIG_3(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When the runtime type overrides GetName, the SwigExplicit entry point is used; otherwise the
  /// plain native call is used. The reflection check behind this choice runs again on every call.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpMarkupMeasure_GetNameSwigExplicitHOpMarkupMeasure(swigCPtr) : HCSMVOPINVOKE.HOpMarkupMeasure_GetName(swigCPtr));
  }

  public override int OnLButtonDown(HEventInfo hevent)  {
    // After the native call, this rethrows any exception recorded as pending while native code
    // ran, for example one raised in a managed callback. Without the check, that exception would
    // be dropped and ret returned as if the call had succeeded.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpMarkupMeasure_OnLButtonDownSwigExplicitHOpMarkupMeasure(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupMeasure_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent)  {
    // Same pattern as OnLButtonDown: reflection chooses the entry point, then any pending
    // exception is rethrown before the result is returned.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpMarkupMeasure_OnLButtonDownAndMoveSwigExplicitHOpMarkupMeasure(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupMeasure_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent)  {
    // Same override-dependent choice of native entry, followed by the pending-exception check.
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpMarkupMeasure_OnLButtonUpSwigExplicitHOpMarkupMeasure(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupMeasure_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnRButtonDown(HEventInfo hevent)  {
    // Same dispatch and exception check as the other button handlers, keyed on the OnRButtonDown
    // signature in swigMethodTypes8.
    int ret = (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8) ? HCSMVOPINVOKE.HOpMarkupMeasure_OnRButtonDownSwigExplicitHOpMarkupMeasure(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupMeasure_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent)  {
    // Same dispatch and exception check, keyed on swigMethodTypes12.
    int ret = (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12) ? HCSMVOPINVOKE.HOpMarkupMeasure_OnKeyDownSwigExplicitHOpMarkupMeasure(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupMeasure_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone()  {
    // Unlike the event handlers, this method does no pending-exception check after the native
    // call.
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpMarkupMeasure_CloneSwigExplicitHOpMarkupMeasure(swigCPtr) : HCSMVOPINVOKE.HOpMarkupMeasure_Clone(swigCPtr));
    // The copy is wrapped as a plain HBaseOperator, not as an HOpMarkupMeasure, with cMemoryOwn
    // false, so disposing the returned wrapper does not delete the native copy. A zero pointer
    // becomes null.
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Calls native code directly, with no override check and no pending-exception check. The same
  /// holds for EndOp, which returns the native bool unchanged.
  /// </summary>
  protected void StartOp() {
    HCSMVOPINVOKE.HOpMarkupMeasure_StartOp(swigCPtr);
  }

  protected bool EndOp() {
    bool ret = HCSMVOPINVOKE.HOpMarkupMeasure_EndOp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Every get builds a new wrapper that does not own the object, so two reads give distinct
  /// managed objects for the same native annotation. A zero pointer reads as null.
  /// </summary>
  protected HUtilityAnnotationMeasure m_Annotation {
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HOpMarkupMeasure_m_Annotation_get(swigCPtr);
      HUtilityAnnotationMeasure ret = (cPtr == global::System.IntPtr.Zero) ? null : new HUtilityAnnotationMeasure(cPtr, false);
      return ret;
    } 
    set {
      // A null value is sent as a zero handle, through getCPtr.
      HCSMVOPINVOKE.HOpMarkupMeasure_m_Annotation_set(swigCPtr, HUtilityAnnotationMeasure.getCPtr(value));
    } 
  }

  /// <summary>
  /// This and the flag properties below read and write the native fields directly on each access,
  /// with no managed copy to keep in sync.
  /// </summary>
  protected int m_iBackgroundType {
    get {
      int ret = HCSMVOPINVOKE.HOpMarkupMeasure_m_iBackgroundType_get(swigCPtr);
      return ret;
    } 
    set {
      HCSMVOPINVOKE.HOpMarkupMeasure_m_iBackgroundType_set(swigCPtr, value);
    } 
  }

  protected bool m_bAddToLayer {
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupMeasure_m_bAddToLayer_get(swigCPtr);
      return ret;
    } 
    set {
      HCSMVOPINVOKE.HOpMarkupMeasure_m_bAddToLayer_set(swigCPtr, value);
    } 
  }

  protected bool m_bNewNote {
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupMeasure_m_bNewNote_get(swigCPtr);
      return ret;
    } 
    set {
      HCSMVOPINVOKE.HOpMarkupMeasure_m_bNewNote_set(swigCPtr, value);
    } 
  }

  protected bool m_bTouchedText {
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupMeasure_m_bTouchedText_get(swigCPtr);
      return ret;
    } 
    set {
      HCSMVOPINVOKE.HOpMarkupMeasure_m_bTouchedText_set(swigCPtr, value);
    } 
  }

  protected bool m_bHideOverlappedText {
    get {
      bool ret = HCSMVOPINVOKE.HOpMarkupMeasure_m_bHideOverlappedText_get(swigCPtr);
      return ret;
    } 
    set {
      HCSMVOPINVOKE.HOpMarkupMeasure_m_bHideOverlappedText_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Checks all 26 overridable methods by name and exact signature. It creates a delegate only for
  /// those the runtime type overrides and leaves the others null. For a plain HOpMarkupMeasure
  /// instance every check is false, so all 26 null slots are sent.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupMeasure_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupMeasure_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupMeasure_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupMeasure_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupMeasure_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupMeasure_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupMeasure_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupMeasure_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupMeasure_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupMeasure_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupMeasure_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupMeasure_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupMeasure_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupMeasure_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupMeasure_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupMeasure_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupMeasure_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupMeasure_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupMeasure_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupMeasure_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupMeasure_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupMeasure_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupMeasure_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupMeasure_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupMeasure_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupMeasure_25(SwigDirectorMethodOnTimer);
    // The delegates go in by position, so slot N must stay aligned with native callback N.
    // Reordering or inserting an argument here would route callbacks to the wrong methods.
    HCSMVOPINVOKE.HOpMarkupMeasure_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for one with this name
  /// and exactly these parameter types. It returns true only for an override declared in a strict
  /// subclass. Example: in Foo : HOpMarkupMeasure overriding OnKeyDown(HEventInfo), the method is
  /// declared in Foo and its base definition elsewhere, so the result is true. A method that hides
  /// with "new" is its own base definition, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] candidates = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in candidates) {
      // Skips any method that has no declaring type, since the subclass test below needs one.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types are compared by identity, so a parameter of a derived or base type does not count
        // as a match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // IsSubclassOf is false for HOpMarkupMeasure itself, so overrides declared in this class
      // never count. The final test rejects methods whose base definition lives in the same type,
      // which are new virtual methods rather than overrides.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupMeasure)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Native code calls this when CreateListenerManager is overridden. A null result is returned as
  /// IntPtr.Zero, through getCPtr.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(global::System.IntPtr hevent) {
    // Native code calls this and the other event callbacks below with a raw event pointer. Each
    // wraps the pointer in an HEventInfo that does not own it, so the native event is not deleted
    // from managed code. The virtual call then reaches the subclass override.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseMove(global::System.IntPtr hevent) {
    // Reached only when OnMouseMove is overridden, since slot 2 is otherwise null.
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(global::System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(global::System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(global::System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(global::System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(global::System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(global::System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(global::System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(global::System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(global::System.IntPtr hevent) {
    // The wheel event arrives in the same HEventInfo wrapper as the button events; no separate
    // payload is marshalled.
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(global::System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(global::System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(global::System.IntPtr hevent) {
    // The touch callbacks use the same single-pointer signature as the mouse ones.
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(global::System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(global::System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  private global::System.IntPtr SwigDirectorMethodClone() {
    // The override's result goes back to native code as a raw pointer; a null clone becomes
    // IntPtr.Zero.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // Returns the override's bool to the native caller unchanged.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // Returns the override's string, which is marshalled back to the native caller through the
    // SwigDelegateHOpMarkupMeasure_19 signature.
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(global::System.IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(global::System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(global::System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(global::System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(global::System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTimer(global::System.IntPtr hevent) {
    // Timer events reuse the HEventInfo wrapper that does not own its pointer.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookups. Index N pairs with delegate N and with the
  /// name checked in SwigDirectorConnect. An empty array matches only a method with no parameters,
  /// as for CreateListenerManager, Clone, OperatorStarted and GetName.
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
  /// Signatures the native side calls back through. Native pointers travel as IntPtr, the event
  /// handlers return int, and Clone and CreateListenerManager return a raw pointer.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateHOpMarkupMeasure_0();
  public delegate int SwigDelegateHOpMarkupMeasure_1(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_2(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_3(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_4(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_5(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_6(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_7(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_8(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_9(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_10(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_11(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_12(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_13(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_14(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_15(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_16(global::System.IntPtr hevent);
  public delegate global::System.IntPtr SwigDelegateHOpMarkupMeasure_17();
  /// <summary>
  /// Matches SwigDirectorMethodOperatorStarted, which takes no arguments and returns bool.
  /// </summary>
  public delegate bool SwigDelegateHOpMarkupMeasure_18();
  /// <summary>
  /// Matches SwigDirectorMethodGetName, whose string result is marshalled back to the native
  /// caller.
  /// </summary>
  public delegate string SwigDelegateHOpMarkupMeasure_19();
  public delegate int SwigDelegateHOpMarkupMeasure_20(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_21(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_22(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_23(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_24(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupMeasure_25(global::System.IntPtr hevent);
}
