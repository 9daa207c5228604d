/*
 * Wraps a native camera-walk operator in a managed class, and every public or protected method
 * forwards to an HCSMVOPINVOKE entry point with the stored native pointer. Constructing with a
 * view creates an owned native object and then runs SwigDirectorConnect. That call hands native
 * code a delegate for each virtual method a managed subclass overrides, so native calls can reach
 * those overrides. The overridable handlers use reflection on each call to choose between two
 * native entry points, depending on whether the runtime type overrides the method. Calls that can
 * fail natively rethrow a pending exception on the managed side once the call returns. Dispose
 * deletes the native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCameraWalk : HBaseOperator {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept in a HandleRef so the wrapper stays
  /// reachable during each interop call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These 26 fields keep the delegates given to native code referenced, so the garbage collector
  /// does not reclaim them while native code may still call them; a field stays null when the
  /// matching method is not overridden.
  /// </summary>
  private SwigDelegateHOpCameraWalk_0 swigDelegate0;
  private SwigDelegateHOpCameraWalk_1 swigDelegate1;
  private SwigDelegateHOpCameraWalk_2 swigDelegate2;
  private SwigDelegateHOpCameraWalk_3 swigDelegate3;
  private SwigDelegateHOpCameraWalk_4 swigDelegate4;
  private SwigDelegateHOpCameraWalk_5 swigDelegate5;
  private SwigDelegateHOpCameraWalk_6 swigDelegate6;
  private SwigDelegateHOpCameraWalk_7 swigDelegate7;
  private SwigDelegateHOpCameraWalk_8 swigDelegate8;
  private SwigDelegateHOpCameraWalk_9 swigDelegate9;
  private SwigDelegateHOpCameraWalk_10 swigDelegate10;
  private SwigDelegateHOpCameraWalk_11 swigDelegate11;
  private SwigDelegateHOpCameraWalk_12 swigDelegate12;
  private SwigDelegateHOpCameraWalk_13 swigDelegate13;
  private SwigDelegateHOpCameraWalk_14 swigDelegate14;
  private SwigDelegateHOpCameraWalk_15 swigDelegate15;
  private SwigDelegateHOpCameraWalk_16 swigDelegate16;
  private SwigDelegateHOpCameraWalk_17 swigDelegate17;
  private SwigDelegateHOpCameraWalk_18 swigDelegate18;
  private SwigDelegateHOpCameraWalk_19 swigDelegate19;
  private SwigDelegateHOpCameraWalk_20 swigDelegate20;
  private SwigDelegateHOpCameraWalk_21 swigDelegate21;
  private SwigDelegateHOpCameraWalk_22 swigDelegate22;
  private SwigDelegateHOpCameraWalk_23 swigDelegate23;
  private SwigDelegateHOpCameraWalk_24 swigDelegate24;
  private SwigDelegateHOpCameraWalk_25 swigDelegate25;

  /// <summary>
  /// The base receives the pointer converted by HOpCameraWalk_SWIGUpcast, while this class keeps
  /// the unconverted one; cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not call SwigDirectorConnect, so a wrapper built directly from a pointer
  /// registers no callbacks.
  /// </summary>
  public HOpCameraWalk(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraWalk_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
  /// managed exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(HOpCameraWalk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and returns its pointer still alive; it
  /// throws if this wrapper does not own it.
  /// </summary>
  public static HandleRef swigRelease(HOpCameraWalk obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer must be read before Dispose, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first means the Dispose below only forgets the pointer and skips
      // delete_HOpCameraWalk.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two threads from both seeing the flag set and deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose that reaches this point
          // does nothing.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraWalk(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls on this wrapper
        // pass a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned (true), and the view is passed as its pointer, which is zero
  /// for a null view. The director hookup runs after the base constructors, so the delegates are
  /// bound to a fully built wrapper.
  /// </summary>
  public HOpCameraWalk(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCameraWalk__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form, but DoCapture is not passed, so the native side decides its
  /// value.
  /// </summary>
  public HOpCameraWalk(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCameraWalk__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only the view is passed; neither flag is given from managed code.
  /// </summary>
  public HOpCameraWalk(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraWalk__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // swigMethodTypes19 is empty, matching a parameterless GetName override. The native string
    // result is returned unchanged.
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpCameraWalk_GetNameSwigExplicitHOpCameraWalk(swigCPtr) : HCSMVOPINVOKE.HOpCameraWalk_GetName(swigCPtr));
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The SwigExplicit entry point is taken when the runtime type overrides this method. This
    // happens, for example, when an override calls base.OnLButtonDown, so that the call does not
    // loop back into the override.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpCameraWalk_OnLButtonDownSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    // Errors from native code are stored rather than thrown across the boundary; this rethrows
    // them here, and ret is discarded in that case.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpCameraWalk_OnLButtonDownAndMoveSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpCameraWalk_OnLButtonUpSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain setter forwarded to the native object; unlike the event handlers, it is not virtual
  /// and has no pending-exception check.
  /// </summary>
  public void SetLightFollowsCamera(bool follow) {
    HCSMVOPINVOKE.HOpCameraWalk_SetLightFollowsCamera(swigCPtr, follow);
  }

  public bool GetLightFollowsCamera() {
    bool ret = HCSMVOPINVOKE.HOpCameraWalk_GetLightFollowsCamera(swigCPtr);
    return ret;
  }

  public override int OnMouseWheel(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11) ? HCSMVOPINVOKE.HOpCameraWalk_OnMouseWheelSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnMouseWheel(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5) ? HCSMVOPINVOKE.HOpCameraWalk_OnMButtonDownSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnMButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21) ? HCSMVOPINVOKE.HOpCameraWalk_OnMButtonDownAndMoveSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnMButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6) ? HCSMVOPINVOKE.HOpCameraWalk_OnMButtonUpSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnMButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone() {
    // An override of Clone in a subclass selects the explicit native clone, as for the event
    // handlers.
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpCameraWalk_CloneSwigExplicitHOpCameraWalk(swigCPtr) : HCSMVOPINVOKE.HOpCameraWalk_Clone(swigCPtr));
    // The returned wrapper does not own the native copy (false), so disposing it never frees that
    // copy. A zero pointer yields null. The result is a plain HBaseOperator wrapper with no
    // director hookup.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both times are passed straight through as floats; no managed-side check is made on them.
  /// </summary>
  public void OnWalk(float requested_time, float actual_time) {
    HCSMVOPINVOKE.HOpCameraWalk_OnWalk(swigCPtr, requested_time, actual_time);
  }

  public void OnKeyWalk(float requested_time, float actual_time) {
    HCSMVOPINVOKE.HOpCameraWalk_OnKeyWalk(swigCPtr, requested_time, actual_time);
  }

  public void OnButtonWalk(string action, HButtonState buttonstate) {
    // The enum is passed to native code as its underlying int value.
    HCSMVOPINVOKE.HOpCameraWalk_OnButtonWalk(swigCPtr, action, (int)buttonstate);
  }

  /// <summary>
  /// Static, so no instance pointer is passed; user_data goes to native code unchanged as an opaque
  /// pointer.
  /// </summary>
  public static bool WalkTimerClbk(float request_time, float actual_time, IntPtr user_data) {
    bool ret = HCSMVOPINVOKE.HOpCameraWalk_WalkTimerClbk(request_time, actual_time, user_data);
    return ret;
  }

  public void ViewDeleted() {
    HCSMVOPINVOKE.HOpCameraWalk_ViewDeleted(swigCPtr);
  }

  public void SetKeyboardWalk(bool kw) {
    HCSMVOPINVOKE.HOpCameraWalk_SetKeyboardWalk(swigCPtr, kw);
  }

  public void SetCollision(bool c) {
    HCSMVOPINVOKE.HOpCameraWalk_SetCollision(swigCPtr, c);
  }

  public void SetSnapToFloor(bool s) {
    HCSMVOPINVOKE.HOpCameraWalk_SetSnapToFloor(swigCPtr, s);
  }

  public void SetAvatarHeight(float ah) {
    HCSMVOPINVOKE.HOpCameraWalk_SetAvatarHeight(swigCPtr, ah);
  }

  public void SetStepHeightUp(float shu) {
    HCSMVOPINVOKE.HOpCameraWalk_SetStepHeightUp(swigCPtr, shu);
  }

  public void SetStepHeightDown(float shd) {
    HCSMVOPINVOKE.HOpCameraWalk_SetStepHeightDown(swigCPtr, shd);
  }

  public float GetAvatarHeight() {
    float ret = HCSMVOPINVOKE.HOpCameraWalk_GetAvatarHeight(swigCPtr);
    return ret;
  }

  public void SetSpeed(float s) {
    HCSMVOPINVOKE.HOpCameraWalk_SetSpeed(swigCPtr, s);
  }

  public float GetSpeed() {
    float ret = HCSMVOPINVOKE.HOpCameraWalk_GetSpeed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static helper that needs only a view; a null view becomes a zero pointer.
  /// </summary>
  public static float CalculateExtents(HBaseView view) {
    float ret = HCSMVOPINVOKE.HOpCameraWalk_CalculateExtents(HBaseView.getCPtr(view));
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12) ? HCSMVOPINVOKE.HOpCameraWalk_OnKeyDownSwigExplicitHOpCameraWalk(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraWalk_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int ImageAction(HImageRegion ii, IntPtr data, HButtonState keyup) {
    // The region wrapper is converted to its pointer and the button state to an int; data is
    // passed through as a raw pointer.
    int ret = HCSMVOPINVOKE.HOpCameraWalk_ImageAction(HImageRegion.getCPtr(ii), data, (int)keyup);
    return ret;
  }

  /// <summary>
  /// The overload with a directory and the one without call separate native entry points (_SWIG_0
  /// and _SWIG_1).
  /// </summary>
  public void ShowNavigationWindow(string image_dir) {
    HCSMVOPINVOKE.HOpCameraWalk_ShowNavigationWindow__SWIG_0(swigCPtr, image_dir);
  }

  public void ShowNavigationWindow() {
    HCSMVOPINVOKE.HOpCameraWalk_ShowNavigationWindow__SWIG_1(swigCPtr);
  }

  public void RemoveNavigationWindow() {
    HCSMVOPINVOKE.HOpCameraWalk_RemoveNavigationWindow(swigCPtr);
  }

  public void FitControlsToCorner() {
    HCSMVOPINVOKE.HOpCameraWalk_FitControlsToCorner(swigCPtr);
  }

  /// <summary>
  /// Protected helpers such as this one can only be called from subclasses, for example from an
  /// override of an event handler.
  /// </summary>
  protected void SnapToGround() {
    HCSMVOPINVOKE.HOpCameraWalk_SnapToGround(swigCPtr);
  }

  protected void AdjustCameraCollision(HCamera oldcamera, bool noextrude) {
    // oldcamera is passed by pointer; a native error during the adjustment surfaces as the
    // exception rethrown on the next line.
    HCSMVOPINVOKE.HOpCameraWalk_AdjustCameraCollision__SWIG_0(swigCPtr, HCamera.getCPtr(oldcamera), noextrude);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  protected void AdjustCameraCollision(HCamera oldcamera) {
    // Same adjustment without the noextrude argument, through its own native entry point.
    HCSMVOPINVOKE.HOpCameraWalk_AdjustCameraCollision__SWIG_1(swigCPtr, HCamera.getCPtr(oldcamera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  protected void AdjustHeight(HCamera oldcamera) {
    HCSMVOPINVOKE.HOpCameraWalk_AdjustHeight(swigCPtr, HCamera.getCPtr(oldcamera));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static callback bridge that forwards signal and both opaque pointers to native code unchanged.
  /// </summary>
  protected static bool signal_callback(int signal, IntPtr signal_data, IntPtr user_data) {
    bool ret = HCSMVOPINVOKE.HOpCameraWalk_signal_callback(signal, signal_data, user_data);
    return ret;
  }

  protected void ReadjustPosition() {
    HCSMVOPINVOKE.HOpCameraWalk_ReadjustPosition(swigCPtr);
  }

  /// <summary>
  /// The six chars are passed in this fixed order: forward, backward, strafe left, strafe right,
  /// up, down. Reordering the arguments would rebind the keys.
  /// </summary>
  protected void SetupControls(char forward, char backward, char strafe_left, char strafe_right, char up, char down) {
    HCSMVOPINVOKE.HOpCameraWalk_SetupControls(swigCPtr, forward, backward, strafe_left, strafe_right, up, down);
  }

  /// <summary>
  /// Runs once from each public constructor. Each of the 26 virtual methods gets a delegate only if
  /// the runtime type overrides it, including methods inherited from the base operator such as
  /// OnMouseMove or OnTimer.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraWalk_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraWalk_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraWalk_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraWalk_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraWalk_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraWalk_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraWalk_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraWalk_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraWalk_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraWalk_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraWalk_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraWalk_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraWalk_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraWalk_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraWalk_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraWalk_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraWalk_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraWalk_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraWalk_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraWalk_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraWalk_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraWalk_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraWalk_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraWalk_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraWalk_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraWalk_25(SwigDirectorMethodOnTimer);
    // Arguments are positional: slot N must hold delegate N, whose signature matches
    // swigMethodTypesN. Shifting one slot would route a native callback to the wrong method.
    HCSMVOPINVOKE.HOpCameraWalk_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reflects over the runtime type's public and non-public instance methods to decide whether a
  /// subclass overrides the named method with exactly these parameter types. The reflection scan
  /// repeats on every call, including every event handler call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips entries without a declaring type, because the subclass test below needs one.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // A count mismatch rules out the candidate before the types are compared one by one.
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        // Types must be equal exactly; a parameter of a derived or base type does not match.
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // All three tests must hold. The method must be virtual, be declared in a strict subclass,
      // and not be the original declaration. For a plain HOpCameraWalk, its own overrides are
      // declared in HOpCameraWalk itself, which is not a subclass of itself, so the result is
      // false. For class MyWalk : HOpCameraWalk overriding OnKeyDown, the result is true. A "new
      // virtual" method in MyWalk is its own base definition, so it gives false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraWalk)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code; it returns the raw handle of the listener manager built by the
  /// managed override.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    // The incoming event is wrapped with ownership false, so disposing or finalizing this
    // temporary wrapper never frees an event that the native caller still owns.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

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

  private IntPtr SwigDirectorMethodClone() {
    // Hands native code the raw handle of the managed Clone result. The ownership flag of that
    // result is left as it is.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // Returns the managed override's result directly; a bool needs no wrapping.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // The managed string is returned to native code through the delegate's string marshaling.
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

  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    // The last callback slot, index 25; like the other event slots, it wraps the event pointer
    // without ownership.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Delegate shapes that native code calls back through. Event handlers take the raw event pointer
  /// and return an int. Slots 0 and 17 return a raw pointer, 18 a bool, and 19 a string.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCameraWalk_0();
  public delegate int SwigDelegateHOpCameraWalk_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpCameraWalk_17();
  public delegate bool SwigDelegateHOpCameraWalk_18();
  public delegate string SwigDelegateHOpCameraWalk_19();
  public delegate int SwigDelegateHOpCameraWalk_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraWalk_25(IntPtr hevent);

  /// <summary>
  /// Parameter lists for SwigDerivedClassHasMethod, one per callback slot with the same index. They
  /// are empty for the parameterless slots 0, 17, 18 and 19, and hold one HEventInfo otherwise.
  /// They are static, so every instance shares them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes17 = new Type[]{  };
  private static Type[] swigMethodTypes18 = new Type[]{  };
  private static Type[] swigMethodTypes19 = new Type[]{  };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(HEventInfo) };
  /// <summary>
  /// If a handler's signature changes, its array here and its delegate above must change with it,
  /// or the override check stops finding the method.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(HEventInfo) };
}
