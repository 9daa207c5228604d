/*
 * Wraps a native clash-detection operator so managed code can create it, call it and subclass it,
 * forwarding every call through HCSMVOPINVOKE with the stored native handle. The constructors that
 * take an HBaseView create a native object owned by this wrapper and then run SwigDirectorConnect.
 * That step hands native code one callback per method a managed subclass overrides, so native
 * dispatch can reach those overrides. The virtual wrappers use the same reflection test to choose
 * between two native entry points, the explicit one when a subclass override exists and the plain
 * one otherwise. Dispose and swigRelease share the ownership flag and handle that decide whether
 * the native object is deleted.
 */
using System;
using System.Runtime.InteropServices;

public class HOpObjectClash : HOpObjectTranslate {
  /// <summary>
  /// Handle to this class's own native object. The base class is given the upcast pointer instead,
  /// so the two may differ. Dispose resets this handle to zero, and that zero is how a second
  /// Dispose knows the object is gone.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One callback per overridable method, numbered to match swigMethodTypesN and the argument order
  /// of director_connect. Each stays null unless a subclass overrides that method. Keeping the
  /// callbacks in fields keeps them reachable by the garbage collector for as long as this wrapper
  /// lives, while native code holds pointers to them.
  /// </summary>
  private SwigDelegateHOpObjectClash_0 swigDelegate0;
  private SwigDelegateHOpObjectClash_1 swigDelegate1;
  private SwigDelegateHOpObjectClash_2 swigDelegate2;
  private SwigDelegateHOpObjectClash_3 swigDelegate3;
  private SwigDelegateHOpObjectClash_4 swigDelegate4;
  private SwigDelegateHOpObjectClash_5 swigDelegate5;
  private SwigDelegateHOpObjectClash_6 swigDelegate6;
  private SwigDelegateHOpObjectClash_7 swigDelegate7;
  private SwigDelegateHOpObjectClash_8 swigDelegate8;
  private SwigDelegateHOpObjectClash_9 swigDelegate9;
  private SwigDelegateHOpObjectClash_10 swigDelegate10;
  private SwigDelegateHOpObjectClash_11 swigDelegate11;
  private SwigDelegateHOpObjectClash_12 swigDelegate12;
  private SwigDelegateHOpObjectClash_13 swigDelegate13;
  private SwigDelegateHOpObjectClash_14 swigDelegate14;
  private SwigDelegateHOpObjectClash_15 swigDelegate15;
  private SwigDelegateHOpObjectClash_16 swigDelegate16;
  private SwigDelegateHOpObjectClash_17 swigDelegate17;
  private SwigDelegateHOpObjectClash_18 swigDelegate18;
  private SwigDelegateHOpObjectClash_19 swigDelegate19;
  private SwigDelegateHOpObjectClash_20 swigDelegate20;
  private SwigDelegateHOpObjectClash_21 swigDelegate21;
  private SwigDelegateHOpObjectClash_22 swigDelegate22;
  private SwigDelegateHOpObjectClash_23 swigDelegate23;
  private SwigDelegateHOpObjectClash_24 swigDelegate24;
  private SwigDelegateHOpObjectClash_25 swigDelegate25;
  private SwigDelegateHOpObjectClash_26 swigDelegate26;
  private SwigDelegateHOpObjectClash_27 swigDelegate27;
  private SwigDelegateHOpObjectClash_28 swigDelegate28;
  private SwigDelegateHOpObjectClash_29 swigDelegate29;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks. The base class receives the
  /// pointer converted by HOpObjectClash_SWIGUpcast, and this class keeps the raw one. When
  /// cMemoryOwn is true, Dispose deletes the native object; when it is false, the wrapper only
  /// borrows it.
  /// </summary>
  public HOpObjectClash(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpObjectClash_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through to native
  /// calls.
  /// </summary>
  public static HandleRef getCPtr(HOpObjectClash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. A wrapper that does not own its memory
  /// throws ApplicationException. A null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpObjectClash obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared first so that the Dispose below drops the wrapper without deleting the
      // native object the caller is about to take over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Holds a lock on this instance so two threads cannot both pass the handle check and delete the
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so this class's part of
      // the cleanup is skipped and only the base Dispose runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so if this method is entered again it
          // cannot issue a second delete.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpObjectClash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs in every case, including an already-zero handle, so the base class
      // can clean up its own handle.
      base.Dispose(disposing);
    }
  }

  protected int IntersectPolyline(long key1, out float transformed_points1) {
    // The native call fills transformed_points and returns its result unchanged.
    int ret = HCSMVOPINVOKE.HOpObjectClash_IntersectPolyline(swigCPtr, key1, out transformed_points1);
    return ret;
  }

  /// <summary>
  /// The three overloads differ only in how many arguments they pass, and each goes to its own
  /// native entry point.
  /// </summary>
  protected void ProcessSelectionResults(long current_shell, out float transformed_points) {
    HCSMVOPINVOKE.HOpObjectClash_ProcessSelectionResults__SWIG_0(swigCPtr, current_shell, out transformed_points);
  }

  protected void ProcessSelectionResults(long current_shell) {
    HCSMVOPINVOKE.HOpObjectClash_ProcessSelectionResults__SWIG_1(swigCPtr, current_shell);
  }

  protected void ProcessSelectionResults() {
    HCSMVOPINVOKE.HOpObjectClash_ProcessSelectionResults__SWIG_2(swigCPtr);
  }

  protected int TestEnclosure(long current_shell_key, out float transformed_points) {
    int ret = HCSMVOPINVOKE.HOpObjectClash_TestEnclosure(swigCPtr, current_shell_key, out transformed_points);
    return ret;
  }

  /// <summary>
  /// min and max are passed as native handles. Any exception recorded on the native side during the
  /// call is rethrown here after the call returns, rather than being lost.
  /// </summary>
  protected int GetScreenVolume(long seg, HPoint min, HPoint max) {
    int ret = HCSMVOPINVOKE.HOpObjectClash_GetScreenVolume(swigCPtr, seg, HPoint.getCPtr(min), HPoint.getCPtr(max));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides this method, the call goes to the explicit native entry point;
  /// otherwise it goes to the plain one. The check runs reflection on every call, so the route is
  /// chosen from the object's runtime type, not from the declared type.
  /// </summary>
  protected virtual int SelectByScreenVolume(HSmartSelItem sel_item) {
    int ret = (SwigDerivedClassHasMethod("SelectByScreenVolume", swigMethodTypes26)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByScreenVolumeSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByScreenVolume(swigCPtr, HSmartSelItem.getCPtr(sel_item));
    return ret;
  }

  /// <summary>
  /// Chooses its native entry point by the same override check as SelectByScreenVolume, using
  /// swigMethodTypes27.
  /// </summary>
  protected virtual int SelectByWorldVolume(HSmartSelItem sel_item) {
    int ret = (SwigDerivedClassHasMethod("SelectByWorldVolume", swigMethodTypes27)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByWorldVolumeSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByWorldVolume(swigCPtr, HSmartSelItem.getCPtr(sel_item));
    return ret;
  }

  /// <summary>
  /// Chooses its native entry point by the same override check, using swigMethodTypes28.
  /// </summary>
  protected virtual int SelectByEnclosure(HSmartSelItem sel_item) {
    int ret = (SwigDerivedClassHasMethod("SelectByEnclosure", swigMethodTypes28)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByEnclosureSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByEnclosure(swigCPtr, HSmartSelItem.getCPtr(sel_item));
    return ret;
  }

  /// <summary>
  /// Chooses its native entry point by the same override check, using swigMethodTypes29.
  /// </summary>
  protected virtual int SelectByShell(HSmartSelItem sel_item) {
    int ret = (SwigDerivedClassHasMethod("SelectByShell", swigMethodTypes29)) ? HCSMVOPINVOKE.HOpObjectClash_SelectByShellSwigExplicitHOpObjectClash(swigCPtr, HSmartSelItem.getCPtr(sel_item)) : HCSMVOPINVOKE.HOpObjectClash_SelectByShell(swigCPtr, HSmartSelItem.getCPtr(sel_item));
    return ret;
  }

  protected void SetSelectMode(int mode) {
    HCSMVOPINVOKE.HOpObjectClash_SetSelectMode(swigCPtr, mode);
  }

  /// <summary>
  /// Mirrors GetScreenVolume, including rethrowing any exception recorded during the native call.
  /// </summary>
  protected int GetWorldVolume(long seg, HPoint min, HPoint max) {
    int ret = HCSMVOPINVOKE.HOpObjectClash_GetWorldVolume(swigCPtr, seg, HPoint.getCPtr(min), HPoint.getCPtr(max));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GrabSelectionSet and RestoreSelectionSet are plain pass-throughs. Any pairing or order they
  /// need is kept by native code.
  /// </summary>
  protected void GrabSelectionSet() {
    HCSMVOPINVOKE.HOpObjectClash_GrabSelectionSet(swigCPtr);
  }

  protected void RestoreSelectionSet() {
    HCSMVOPINVOKE.HOpObjectClash_RestoreSelectionSet(swigCPtr);
  }

  /// <summary>
  /// Each property below reads or writes the native field directly on every access. No value is
  /// cached on the managed side, so a native change shows up on the next read.
  /// </summary>
  protected bool m_save_spriting_mode { set { HCSMVOPINVOKE.HOpObjectClash_m_save_spriting_mode_set(swigCPtr, value); } get { bool ret = HCSMVOPINVOKE.HOpObjectClash_m_save_spriting_mode_get(swigCPtr); return ret; } }

  /// <summary>
  /// Every read builds a new, non-owning HSelectionSet over the native pointer, or returns null
  /// when the pointer is zero. Disposing that wrapper therefore never frees the native selection
  /// set.
  /// </summary>
  protected HSelectionSet m_pClashSelection { set { HCSMVOPINVOKE.HOpObjectClash_m_pClashSelection_set(swigCPtr, HSelectionSet.getCPtr(value)); }  get { IntPtr cPtr = HCSMVOPINVOKE.HOpObjectClash_m_pClashSelection_get(swigCPtr); HSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new HSelectionSet(cPtr, false); return ret; } }

  protected int m_SelectMode { set { HCSMVOPINVOKE.HOpObjectClash_m_SelectMode_set(swigCPtr, value); } get { int ret = HCSMVOPINVOKE.HOpObjectClash_m_SelectMode_get(swigCPtr); return ret; } }

  protected int m_IntersectPolylinesVisible { set { HCSMVOPINVOKE.HOpObjectClash_m_IntersectPolylinesVisible_set(swigCPtr, value); } get { int ret = HCSMVOPINVOKE.HOpObjectClash_m_IntersectPolylinesVisible_get(swigCPtr); return ret; } }

  protected long m_TempSegKey { set { HCSMVOPINVOKE.HOpObjectClash_m_TempSegKey_set(swigCPtr, value); } get { long ret = HCSMVOPINVOKE.HOpObjectClash_m_TempSegKey_get(swigCPtr); return ret; } }

  /// <summary>
  /// Returns nothing. Failures surface only as an exception recorded natively and rethrown by the
  /// pending-exception check.
  /// </summary>
  protected void ClashDetect(HEventInfo hevent) {
    HCSMVOPINVOKE.HOpObjectClash_ClashDetect(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// this(...) runs first and stores swigCPtr with ownership set to true. Only then does
  /// SwigDirectorConnect register callbacks, which needs that handle.
  /// </summary>
  public HOpObjectClash(HBaseView view, int doRepeat, int doCapture) : this(HCSMVOPINVOKE.new_HOpObjectClash__SWIG_0(HBaseView.getCPtr(view), doRepeat, doCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same sequence as the three-argument constructor, with the native default taking the place of
  /// doCapture.
  /// </summary>
  public HOpObjectClash(HBaseView view, int doRepeat) : this(HCSMVOPINVOKE.new_HOpObjectClash__SWIG_1(HBaseView.getCPtr(view), doRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpObjectClash(HBaseView view) : this(HCSMVOPINVOKE.new_HOpObjectClash__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Returns the name through the explicit native entry point when a subclass overrides GetName;
  /// otherwise it returns the plain native result.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpObjectClash_GetNameSwigExplicitHOpObjectClash(swigCPtr) : HCSMVOPINVOKE.HOpObjectClash_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The event is passed as a handle. A pending native exception is rethrown only after the
    // return value has been read.
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpObjectClash_OnLButtonDownSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpObjectClash_OnLButtonDownAndMoveSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpObjectClash_OnLButtonUpSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnKeyDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12) ? HCSMVOPINVOKE.HOpObjectClash_OnKeyDownSwigExplicitHOpObjectClash(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectClash_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The clone comes back as a non-owning HBaseOperator, or as null for a zero pointer. Its static
  /// type is HBaseOperator, not HOpObjectClash, and this wrapper will never delete the native
  /// clone.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpObjectClash_CloneSwigExplicitHOpObjectClash(swigCPtr) : HCSMVOPINVOKE.HOpObjectClash_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds a callback only for each method the runtime type overrides and leaves the rest null. It
  /// then passes all thirty slots, in index order, to director_connect. For example, a subclass
  /// that overrides only OnKeyDown gets swigDelegate12 set and the other twenty-nine arguments
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpObjectClash_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpObjectClash_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpObjectClash_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpObjectClash_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpObjectClash_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpObjectClash_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpObjectClash_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpObjectClash_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpObjectClash_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpObjectClash_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpObjectClash_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpObjectClash_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpObjectClash_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpObjectClash_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpObjectClash_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpObjectClash_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpObjectClash_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpObjectClash_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpObjectClash_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpObjectClash_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpObjectClash_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpObjectClash_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpObjectClash_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpObjectClash_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpObjectClash_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpObjectClash_25(SwigDirectorMethodOnTimer);
    if (SwigDerivedClassHasMethod("SelectByScreenVolume", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHOpObjectClash_26(SwigDirectorMethodSelectByScreenVolume);
    if (SwigDerivedClassHasMethod("SelectByWorldVolume", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHOpObjectClash_27(SwigDirectorMethodSelectByWorldVolume);
    if (SwigDerivedClassHasMethod("SelectByEnclosure", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateHOpObjectClash_28(SwigDirectorMethodSelectByEnclosure);
    if (SwigDerivedClassHasMethod("SelectByShell", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateHOpObjectClash_29(SwigDirectorMethodSelectByShell);
    // The argument order must match the native director_connect signature slot for slot.
    // Reordering or adding a method means changing the delegate, field, type array and argument
    // together.
    HCSMVOPINVOKE.HOpObjectClash_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29);
  }

  /// <summary>
  /// Lists every public and non-public instance method of the runtime type and keeps those with the
  /// exact name and exact parameter types. A match counts only if it is virtual, declared on a
  /// strict subclass of HOpObjectClash, and declared on a different type than its original virtual
  /// definition, which means it is a true override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // A method with no declaring type cannot be tested against the class hierarchy below, so it
      // is skipped.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Comparing counts first avoids indexing past the end of methodTypes in the type loop below.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Parameter types must be exactly equal; a derived or base parameter type does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Worked case: on a plain HOpObjectClash, OnLButtonDown is declared by HOpObjectClash
      // itself, which is not a subclass of itself, so the result is false. On a subclass that
      // overrides it, the declaring type is the subclass, while GetBaseDefinition points to the
      // original virtual, so the result is true. A method declared "new virtual" in the subclass
      // is its own base definition, so it yields false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpObjectClash)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Returns the raw native handle of the listener that the managed method returns.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each of these callback methods wraps the incoming native event pointer in a non-owning
  /// HEventInfo, so the managed wrapper never deletes an event that native code still holds. It
  /// then calls the virtual method, which reaches the subclass override.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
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

  /// <summary>
  /// Hands native code the raw handle behind the managed Clone result. Ownership is not transferred
  /// by this call.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The string returned by the override goes back across the callback, with marshalling handled by
  /// the delegate type.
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

  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Unlike the event callbacks, these selection callbacks turn a zero pointer into null, so an
  /// override must accept a null sel_item.
  /// </summary>
  private int SwigDirectorMethodSelectByScreenVolume(IntPtr sel_item) {
    return SelectByScreenVolume((sel_item == IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  private int SwigDirectorMethodSelectByWorldVolume(IntPtr sel_item) {
    return SelectByWorldVolume((sel_item == IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  private int SwigDirectorMethodSelectByEnclosure(IntPtr sel_item) {
    return SelectByEnclosure((sel_item == IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  private int SwigDirectorMethodSelectByShell(IntPtr sel_item) {
    return SelectByShell((sel_item == IntPtr.Zero) ? null : new HSmartSelItem(sel_item, false));
  }

  /// <summary>
  /// The delegate signatures mirror the native callbacks. Object arguments and results cross as
  /// IntPtr, and the index in each name ties it to its field, its type array and its
  /// director_connect slot.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpObjectClash_0();
  public delegate int SwigDelegateHOpObjectClash_1(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_2(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_3(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_4(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_5(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_6(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_7(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_8(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_9(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_10(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_11(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_12(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_13(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_14(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_15(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpObjectClash_17();
  public delegate bool SwigDelegateHOpObjectClash_18();
  public delegate string SwigDelegateHOpObjectClash_19();
  public delegate int SwigDelegateHOpObjectClash_20(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_21(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_22(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_23(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_24(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_25(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectClash_26(IntPtr sel_item);
  public delegate int SwigDelegateHOpObjectClash_27(IntPtr sel_item);
  public delegate int SwigDelegateHOpObjectClash_28(IntPtr sel_item);
  public delegate int SwigDelegateHOpObjectClash_29(IntPtr sel_item);

  /// <summary>
  /// Parameter lists for the reflection check in SwigDerivedClassHasMethod, shared by all
  /// instances. Each entry must list exactly the managed parameter types of the method it
  /// describes, or overrides of that method are never detected.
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
  private static Type[] swigMethodTypes17 = new Type[] {  };
  private static Type[] swigMethodTypes18 = new Type[] {  };
  private static Type[] swigMethodTypes19 = new Type[] {  };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
  /// <summary>
  /// The four selection methods take HSmartSelItem, so their lists differ from the HEventInfo lists
  /// used by the event handlers above.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[] { typeof(HSmartSelItem) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(HSmartSelItem) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(HSmartSelItem) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(HSmartSelItem) };
}
