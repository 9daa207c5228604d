/*
 * Wraps a native markup-annotation operator so managed code can create it, drive its mouse and key
 * handlers, read and write its protected native state, and subclass it. Each member forwards to a
 * native entry point through swigCPtr. Overridden virtuals pick one of two native entry points,
 * depending on whether a subclass of the current object's type overrides them. At construction,
 * SwigDirectorConnect uses reflection to find those overrides and passes the native object one
 * delegate for each, so native event dispatch can call back into managed code. Whether this
 * wrapper may free the native object is tracked by swigCMemOwn and ended by Dispose or
 * swigRelease.
 */
using System;
using System.Runtime.InteropServices;

public class HOpMarkupAnnotate : HBaseOperator {
  /// <summary>
  /// Pointer typed for this class's own native entry points; it is zeroed on Dispose, after which
  /// every forwarding call here passes a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native object without connecting any callbacks: the base receives the
  /// pointer converted by the upcast entry point, while swigCPtr keeps the unconverted one.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpMarkupAnnotate(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupAnnotate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass an optional operator straight to
  /// native code.
  /// </summary>
  public static HandleRef getCPtr(HOpMarkupAnnotate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller and drops this wrapper's claim on it. A non-owning
  /// wrapper throws here, because it has no ownership to give up. A null argument returns a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(HOpMarkupAnnotate obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured before Dispose, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete, so the
      // returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs at most once in effect: the first call zeroes swigCPtr, so later calls skip straight to
  /// base.Dispose. The lock keeps two concurrent calls from both deleting the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second pass through this method cannot
          // delete the object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupAnnotate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is always disposed as well, even when this wrapper owned nothing.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native operator for the given view, then connects callbacks for whatever
  /// the runtime type overrides. The overloads below differ only in how many trailing arguments
  /// they pass, each to its own native constructor entry point; the values used for omitted
  /// arguments are set on the native side.
  /// </summary>
  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer, int DoRepeat, int DoCapture, bool create_new_notes) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_0(HBaseView.getCPtr(view), bAddToLayer, DoRepeat, DoCapture, create_new_notes), true) {
    // Must run after this(...) has stored swigCPtr, because the connect call passes that pointer
    // to native code.
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_1(HBaseView.getCPtr(view), bAddToLayer, DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_2(HBaseView.getCPtr(view), bAddToLayer, DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view, bool bAddToLayer) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_3(HBaseView.getCPtr(view), bAddToLayer), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupAnnotate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupAnnotate__SWIG_4(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, the only way to get here is base.GetName() from that
  /// override. So the explicit entry point runs the native implementation directly. The plain entry
  /// point would dispatch virtually back into the connected delegate and recurse. Without an
  /// override the plain virtual call is used.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpMarkupAnnotate_GetNameSwigExplicitHOpMarkupAnnotate(swigCPtr) : HCSMVOPINVOKE.HOpMarkupAnnotate_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // Same choice as GetName. Afterwards, an exception that was raised while native code was
    // running, and stored, is rethrown here on the managed side. The int result is whatever the
    // native handler returned.
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDownSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Same routing and pending-exception check as OnLButtonDown, using the descriptor at index 20
    // so the override lookup matches the one used when callbacks were connected.
    int ret = SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDownAndMoveSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnRButtonDown(HEventInfo hevent) {
    // Uses descriptor index 8. The index must match the one in SwigDirectorConnect, or the routing
    // and the connected callback would disagree about whether an override exists.
    int ret = SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnRButtonDownSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Uses descriptor index 3, with the same pending-exception check as the other event handlers.
    int ret = SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonUpSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent) {
    // Uses descriptor index 12. Key events take the same HEventInfo wrapper as mouse events.
    int ret = SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12) ? HCSMVOPINVOKE.HOpMarkupAnnotate_OnKeyDownSwigExplicitHOpMarkupAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupAnnotate_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent));if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone() {
    // The copy is created in native code, either by the native implementation or, when a subclass
    // overrides Clone, by the explicit entry point reached through base.Clone().
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpMarkupAnnotate_CloneSwigExplicitHOpMarkupAnnotate(swigCPtr) : HCSMVOPINVOKE.HOpMarkupAnnotate_Clone(swigCPtr);
    // The copy is wrapped as a plain non-owning HBaseOperator, not as HOpMarkupAnnotate, and a
    // zero pointer becomes null. Disposing this wrapper never frees the copy.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads and writes the native field directly on every access; nothing is cached on the managed
  /// side.
  /// </summary>
  protected int m_iBackgroundType {
    get { 
      int ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_iBackgroundType_get(swigCPtr);
      return ret;
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_iBackgroundType_set(swigCPtr, value);
    } 
  }

  protected int GetBackgroundType() {
    int ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetBackgroundType(swigCPtr);
    return ret;
  }

  protected void SetBackgroundType( int type ) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetBackgroundType(swigCPtr, type);
  }

  /// <summary>
  /// A 64-bit value stored in a native field and exchanged as is, with no wrapper object.
  /// </summary>
  protected long m_pNoteKey {
    get { 
      return HCSMVOPINVOKE.HOpMarkupAnnotate_m_pNoteKey_get(swigCPtr);
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_pNoteKey_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Returns the same native value as the m_pNoteKey getter, but through the native accessor
  /// method.
  /// </summary>
  protected long GetNoteKey() {
    return HCSMVOPINVOKE.HOpMarkupAnnotate_GetNoteKey(swigCPtr);
  }

  protected void SetNoteKey( long key ) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetNoteKey(swigCPtr, key);
  }

  /// <summary>
  /// The getter wraps the native annotation pointer without ownership and turns a zero pointer into
  /// null. The setter passes the value's handle, so assigning null passes a zero pointer.
  /// </summary>
  protected HUtilityAnnotation m_Annotation {
    get { 
      IntPtr cPtr = HCSMVOPINVOKE.HOpMarkupAnnotate_m_Annotation_get(swigCPtr);
      HUtilityAnnotation ret = (cPtr == IntPtr.Zero) ? null : new HUtilityAnnotation(cPtr, false);
      return ret;
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_Annotation_set(swigCPtr, HUtilityAnnotation.getCPtr(value));
    } 
  }

  protected HUtilityAnnotation GetAnnotation() {
    // Wraps whatever pointer comes back without the zero check that the m_Annotation getter makes.
    // The result is therefore never null, even when the native pointer is zero.
    HUtilityAnnotation ret = new HUtilityAnnotation(HCSMVOPINVOKE.HOpMarkupAnnotate_GetAnnotation(swigCPtr), false);
    return ret;
  }

  protected void SetAnnotation( HUtilityAnnotation rNote ) {
    // Checks for a pending native-side exception after the call and rethrows it, as the event
    // handlers do.
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetAnnotation(swigCPtr, HUtilityAnnotation.getCPtr(rNote));if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes the flag that the constructors receive as bAddToLayer. Each access goes to
  /// native memory.
  /// </summary>
  protected bool m_bAddToLayer {
    get { 
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bAddToLayer_get(swigCPtr);
      return ret;
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bAddToLayer_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// Accessor pair over the same native state as m_bAddToLayer.
  /// </summary>
  protected bool GetAddToLayer() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetAddToLayer(swigCPtr);
    return ret;
  }

  protected void SetAddToLayer( bool value ) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetAddToLayer(swigCPtr, value);
  }

  /// <summary>
  /// Native flag exposed both as a field-style property and through the accessor methods below.
  /// Both routes reach native code.
  /// </summary>
  protected bool m_bTouchedText {
    get { 
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bTouchedText_get(swigCPtr);
      return ret;
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bTouchedText_set(swigCPtr, value);
    } 
  }

  protected bool GetTouchedText() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetTouchedText(swigCPtr);
    return ret;
  }

  protected void SetTouchedText( bool value ) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetTouchedText(swigCPtr, value);
  }

  /// <summary>
  /// Another native flag with a property and accessor pair; values pass through unchanged.
  /// </summary>
  protected bool m_bHideOverlappedText {
    get { 
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bHideOverlappedText_get(swigCPtr);
      return ret;
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bHideOverlappedText_set(swigCPtr, value);
    } 
  }

  protected bool GetHideOverlappedText() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetHideOverlappedText(swigCPtr);
    return ret;
  }

  protected void SetHideOverlappedText( bool onoff ) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetHideOverlappedText(swigCPtr, onoff);
  }

  /// <summary>
  /// Reads and writes the flag that the longest constructor receives as create_new_notes.
  /// </summary>
  protected bool m_bCreateNewNotes {
    get { 
      bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_m_bCreateNewNotes_get(swigCPtr);
      return ret;
    } 
    set { 
      HCSMVOPINVOKE.HOpMarkupAnnotate_m_bCreateNewNotes_set(swigCPtr, value);
    } 
  }

  protected bool GetCreateNewNotes() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_GetCreateNewNotes(swigCPtr);
    return ret;
  }

  protected void SetCreateNewNotes( bool yesno ) {
    HCSMVOPINVOKE.HOpMarkupAnnotate_SetCreateNewNotes(swigCPtr, yesno);
  }

  /// <summary>
  /// Forwards to the native operation of the same name; no managed state changes.
  /// </summary>
  protected void StartOp() {
    HCSMVOPINVOKE.HOpMarkupAnnotate_StartOp(swigCPtr);
  }

  /// <summary>
  /// Returns the native result unchanged.
  /// </summary>
  protected bool EndOp() {
    bool ret = HCSMVOPINVOKE.HOpMarkupAnnotate_EndOp(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards to native code with no arguments beyond the object pointer.
  /// </summary>
  protected void TransmitMarkupSegment() {
    HCSMVOPINVOKE.HOpMarkupAnnotate_TransmitMarkupSegment(swigCPtr);
  }

  /// <summary>
  /// For each of the 26 virtual methods, a delegate is created only if the runtime type overrides
  /// that method; the rest stay null. All 26 slots are passed to native code in fixed index order.
  /// Keeping the delegates in fields keeps the garbage collector from reclaiming them while native
  /// code may still call through them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupAnnotate_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupAnnotate_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupAnnotate_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupAnnotate_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupAnnotate_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupAnnotate_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupAnnotate_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupAnnotate_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupAnnotate_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupAnnotate_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupAnnotate_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupAnnotate_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupAnnotate_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupAnnotate_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupAnnotate_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupAnnotate_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupAnnotate_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupAnnotate_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupAnnotate_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupAnnotate_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupAnnotate_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupAnnotate_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupAnnotate_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupAnnotate_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupAnnotate_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupAnnotate_25(SwigDirectorMethodOnTimer);
    // Argument positions 0 through 25 must match the native connect signature exactly. Reordering
    // them would bind a callback to the wrong native virtual method.
    HCSMVOPINVOKE.HOpMarkupAnnotate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a given virtual method, by scanning every public
  /// and non-public instance method for the same name and the exact parameter types. Example: for a
  /// class MyOp deriving from HOpMarkupAnnotate and overriding OnKeyDown(HEventInfo), the match is
  /// declared by MyOp, a subclass, and its base definition is declared elsewhere, so the result is
  /// true. On a plain HOpMarkupAnnotate, the declaring type is not a strict subclass, so the result
  /// is false. The scan repeats on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Overloads with a different parameter count cannot match, whatever their name.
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
      // Requires three things: a virtual method, declared strictly below HOpMarkupAnnotate, whose
      // base definition lies in another type. The last test excludes a method that starts a new
      // virtual slot instead of overriding an inherited one.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupAnnotate)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code when the native object needs a listener manager; it hands back the raw
  /// handle of the listener created by the managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Callbacks from native code arrive as raw event pointers. Each is wrapped without ownership, so
  /// the managed wrapper never frees the native event, and the virtual call reaches the subclass
  /// override. The handler's int result goes back to native code.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// OnMouseMove has no wrapper in this class, so the call resolves to the subclass override or to
  /// the inherited implementation.
  /// </summary>
  private int SwigDirectorMethodOnMouseMove(IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Dispatches to the managed override of OnKeyDown; only connected when such an override exists.
  /// </summary>
  private int SwigDirectorMethodOnKeyDown(IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Calls the subclass Clone override and returns the raw handle of the operator it produces to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the boolean result of the managed override straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The returned string is marshalled to native code as a narrow character string, per the return
  /// attribute on the matching delegate type.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Timer callbacks use the same event wrapper type as input events.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// The suppression attributes only quiet code-analysis rules; they have no effect at run time.
  /// Each delegate type's numeric suffix is the slot index used in SwigDirectorConnect, not its
  /// position in this list.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate IntPtr SwigDelegateHOpMarkupAnnotate_0();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_1(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_10(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_11(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_12(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_13(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_14(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_15(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_16(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate IntPtr SwigDelegateHOpMarkupAnnotate_17();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate bool SwigDelegateHOpMarkupAnnotate_18();
  /// <summary>
  /// The return attribute marshals the managed string as a narrow character pointer for native
  /// callers.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public delegate string SwigDelegateHOpMarkupAnnotate_19();
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_2(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_20(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_21(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_22(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_23(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_24(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_25(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_3(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_4(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_5(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_6(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_7(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_8(IntPtr hevent);
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA1707")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1049")]
  public delegate int SwigDelegateHOpMarkupAnnotate_9(IntPtr hevent);

  /// <summary>
  /// One field per callback slot, indexed to match the delegate types and the method descriptors. A
  /// field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHOpMarkupAnnotate_0 swigDelegate0;
  private SwigDelegateHOpMarkupAnnotate_1 swigDelegate1;
  private SwigDelegateHOpMarkupAnnotate_2 swigDelegate2;
  private SwigDelegateHOpMarkupAnnotate_3 swigDelegate3;
  private SwigDelegateHOpMarkupAnnotate_4 swigDelegate4;
  private SwigDelegateHOpMarkupAnnotate_5 swigDelegate5;
  private SwigDelegateHOpMarkupAnnotate_6 swigDelegate6;
  private SwigDelegateHOpMarkupAnnotate_7 swigDelegate7;
  private SwigDelegateHOpMarkupAnnotate_8 swigDelegate8;
  private SwigDelegateHOpMarkupAnnotate_9 swigDelegate9;
  private SwigDelegateHOpMarkupAnnotate_10 swigDelegate10;
  private SwigDelegateHOpMarkupAnnotate_11 swigDelegate11;
  private SwigDelegateHOpMarkupAnnotate_12 swigDelegate12;
  private SwigDelegateHOpMarkupAnnotate_13 swigDelegate13;
  private SwigDelegateHOpMarkupAnnotate_14 swigDelegate14;
  private SwigDelegateHOpMarkupAnnotate_15 swigDelegate15;
  private SwigDelegateHOpMarkupAnnotate_16 swigDelegate16;
  private SwigDelegateHOpMarkupAnnotate_17 swigDelegate17;
  private SwigDelegateHOpMarkupAnnotate_18 swigDelegate18;
  private SwigDelegateHOpMarkupAnnotate_19 swigDelegate19;
  private SwigDelegateHOpMarkupAnnotate_20 swigDelegate20;
  private SwigDelegateHOpMarkupAnnotate_21 swigDelegate21;
  private SwigDelegateHOpMarkupAnnotate_22 swigDelegate22;
  private SwigDelegateHOpMarkupAnnotate_23 swigDelegate23;
  private SwigDelegateHOpMarkupAnnotate_24 swigDelegate24;
  private SwigDelegateHOpMarkupAnnotate_25 swigDelegate25;

  /// <summary>
  /// Parameter-type descriptors used by SwigDerivedClassHasMethod, with one entry per slot index.
  /// An empty array marks a parameterless method. Every event handler takes a single HEventInfo.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(HEventInfo) };
  /// <summary>
  /// Slots 17 to 19 (Clone, OperatorStarted, GetName) take no parameters, like slot 0.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] {  };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] {  };
  /// <summary>
  /// Slots 20 to 25 are the button-held-and-move handlers and the timer, each taking one
  /// HEventInfo.
  /// </summary>
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
