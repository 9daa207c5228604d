/*
 * Wraps a native operator object behind a managed handle and lets managed subclasses override its
 * virtual callbacks. The public constructors create the native object and take ownership of it.
 * SwigDirectorConnect then uses reflection to find which virtual methods the runtime type
 * overrides, and hands the native side one delegate for each. Native code calls back through the
 * private SwigDirectorMethod wrappers, which wrap raw pointers in non-owning managed objects. The
 * overridable public methods use the same reflection test to pick a native entry point. swigCPtr
 * and the inherited swigCMemOwn flag are shared state that Dispose and swigRelease reset, so this
 * wrapper deletes the native object at most once.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCameraPan : HBaseOperator {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept separate from the upcast pointer
  /// handed to the base constructor. HandleRef keeps this wrapper reachable for the duration of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback signatures for the native side: slots 0 and 17 return a native pointer, 18 a bool, 19
  /// a string, and every other slot takes an event pointer and returns an int. Each delegate field
  /// stays null unless a subclass overrides the matching method. The fields also keep the delegates
  /// alive while native code holds function pointers to them.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCameraPan_0();
  private SwigDelegateHOpCameraPan_0 swigDelegate0;

  public delegate int SwigDelegateHOpCameraPan_1(IntPtr hevent);
  private SwigDelegateHOpCameraPan_1 swigDelegate1;

  public delegate int SwigDelegateHOpCameraPan_2(IntPtr hevent);
  private SwigDelegateHOpCameraPan_2 swigDelegate2;

  public delegate int SwigDelegateHOpCameraPan_3(IntPtr hevent);
  private SwigDelegateHOpCameraPan_3 swigDelegate3;

  public delegate int SwigDelegateHOpCameraPan_4(IntPtr hevent);
  private SwigDelegateHOpCameraPan_4 swigDelegate4;

  public delegate int SwigDelegateHOpCameraPan_5(IntPtr hevent);
  private SwigDelegateHOpCameraPan_5 swigDelegate5;

  public delegate int SwigDelegateHOpCameraPan_6(IntPtr hevent);
  private SwigDelegateHOpCameraPan_6 swigDelegate6;

  public delegate int SwigDelegateHOpCameraPan_7(IntPtr hevent);
  private SwigDelegateHOpCameraPan_7 swigDelegate7;

  public delegate int SwigDelegateHOpCameraPan_8(IntPtr hevent);
  private SwigDelegateHOpCameraPan_8 swigDelegate8;

  public delegate int SwigDelegateHOpCameraPan_9(IntPtr hevent);
  private SwigDelegateHOpCameraPan_9 swigDelegate9;

  public delegate int SwigDelegateHOpCameraPan_10(IntPtr hevent);
  private SwigDelegateHOpCameraPan_10 swigDelegate10;

  public delegate int SwigDelegateHOpCameraPan_11(IntPtr hevent);
  private SwigDelegateHOpCameraPan_11 swigDelegate11;

  public delegate int SwigDelegateHOpCameraPan_12(IntPtr hevent);
  private SwigDelegateHOpCameraPan_12 swigDelegate12;

  public delegate int SwigDelegateHOpCameraPan_13(IntPtr hevent);
  private SwigDelegateHOpCameraPan_13 swigDelegate13;

  public delegate int SwigDelegateHOpCameraPan_14(IntPtr hevent);
  private SwigDelegateHOpCameraPan_14 swigDelegate14;

  public delegate int SwigDelegateHOpCameraPan_15(IntPtr hevent);
  private SwigDelegateHOpCameraPan_15 swigDelegate15;

  public delegate int SwigDelegateHOpCameraPan_16(IntPtr hevent);
  private SwigDelegateHOpCameraPan_16 swigDelegate16;

  public delegate IntPtr SwigDelegateHOpCameraPan_17();
  private SwigDelegateHOpCameraPan_17 swigDelegate17;

  public delegate bool SwigDelegateHOpCameraPan_18();
  private SwigDelegateHOpCameraPan_18 swigDelegate18;

  public delegate string SwigDelegateHOpCameraPan_19();
  private SwigDelegateHOpCameraPan_19 swigDelegate19;

  public delegate int SwigDelegateHOpCameraPan_20(IntPtr hevent);
  private SwigDelegateHOpCameraPan_20 swigDelegate20;

  public delegate int SwigDelegateHOpCameraPan_21(IntPtr hevent);
  private SwigDelegateHOpCameraPan_21 swigDelegate21;

  public delegate int SwigDelegateHOpCameraPan_22(IntPtr hevent);
  private SwigDelegateHOpCameraPan_22 swigDelegate22;

  public delegate int SwigDelegateHOpCameraPan_23(IntPtr hevent);
  private SwigDelegateHOpCameraPan_23 swigDelegate23;

  public delegate int SwigDelegateHOpCameraPan_24(IntPtr hevent);
  private SwigDelegateHOpCameraPan_24 swigDelegate24;

  public delegate int SwigDelegateHOpCameraPan_25(IntPtr hevent);
  private SwigDelegateHOpCameraPan_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks. cMemoryOwn decides whether
  /// Dispose deletes the native object; Clone uses false so that disposing its result never frees
  /// the native copy.
  /// </summary>
  public HOpCameraPan(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraPan_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, so callers can pass null through to
  /// native calls.
  /// </summary>
  public static HandleRef getCPtr(HOpCameraPan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose runs, so Dispose
  /// only zeroes the handle and does not delete the object, and the caller receives a pointer that
  /// is still live. Throws when this wrapper never owned the memory; a null argument yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(HOpCameraPan obj) {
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
  /// Runs under a lock on this instance, so concurrent or repeated calls do not race. Resetting the
  /// handle to zero makes a second call skip the delete. The base Dispose runs whether or not
  /// anything was deleted here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a re-entrant Dispose cannot delete the
        // same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraPan(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All three overloads create an owned native object and then connect callbacks. The connection
  /// must happen after the base constructor, because it reads swigCPtr and the runtime type.
  /// DoRepeat and DoCapture are passed through unchanged; the shorter overloads call different
  /// native constructors that take fewer arguments.
  /// </summary>
  public HOpCameraPan(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCameraPan__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCameraPan(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCameraPan__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCameraPan(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraPan__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type overrides GetName, the explicit native entry is used instead of the plain
  /// one. A subclass calling base.GetName then reaches this class's native implementation rather
  /// than being routed back to its own override through the director callback. Unlike the event
  /// methods, no pending exception is checked here.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCameraPan_GetNameSwigExplicitHOpCameraPan(swigCPtr) : HCSMVOPINVOKE.HOpCameraPan_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The same dispatch choice as GetName applies. Method type index 1 matches callback slot 1 for
    // this method.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpCameraPan_OnLButtonDownSwigExplicitHOpCameraPan(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraPan_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // Exceptions raised during the native call, including those thrown by managed callbacks it
    // made, are held as pending and rethrown here after the call returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // The type array used here is index 20, the slot this method has in SwigDirectorConnect, not a
    // neighbouring index.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpCameraPan_OnLButtonDownAndMoveSwigExplicitHOpCameraPan(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraPan_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpCameraPan_OnLButtonUpSwigExplicitHOpCameraPan(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraPan_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These two methods call the native functions directly, with no override check, because they
  /// have no callback slot.
  /// </summary>
  public void SetLightFollowsCamera(bool follow) {
    HCSMVOPINVOKE.HOpCameraPan_SetLightFollowsCamera(swigCPtr, follow);
  }

  public bool GetLightFollowsCamera() {
    bool ret = HCSMVOPINVOKE.HOpCameraPan_GetLightFollowsCamera(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as a plain HBaseOperator that does not own it, so disposing the
  /// returned wrapper leaves the native clone alive. A zero pointer becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCameraPan_CloneSwigExplicitHOpCameraPan(swigCPtr) : HCSMVOPINVOKE.HOpCameraPan_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each delegate is created only when the runtime type overrides the matching method; the rest
  /// remain null. For example, a subclass that overrides only OnKeyUp supplies a delegate in slot
  /// 13 and nulls in the other 25 slots. The type arrays protect against an overload with the same
  /// name but different parameters being taken for an override.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraPan_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraPan_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraPan_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraPan_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraPan_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraPan_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraPan_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraPan_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraPan_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraPan_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraPan_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraPan_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraPan_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraPan_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraPan_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraPan_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraPan_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraPan_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraPan_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraPan_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraPan_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraPan_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraPan_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraPan_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraPan_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraPan_25(SwigDirectorMethodOnTimer);
    // Argument order is the slot order the native side expects. Reordering these arguments, or the
    // if-blocks above, would route native callbacks to the wrong methods.
    HCSMVOPINVOKE.HOpCameraPan_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type on each call; there is
  /// no cache. A method counts only if it has the requested name, its parameter types match exactly
  /// and in order, it is virtual, and it is declared in a strict subclass of HOpCameraPan. Its base
  /// definition must also come from a different type, which makes it an override rather than a new
  /// virtual slot.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // For a plain HOpCameraPan, IsSubclassOf on the class itself is false, so the result is
      // false and no callback is connected. For Derived : HOpCameraPan overriding
      // OnLButtonDown(HEventInfo), the declaring type is Derived while the base definition is
      // declared in an ancestor, so the result is true. A method declared "new virtual" in Derived
      // is its own base definition and is rejected.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraPan)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private IntPtr SwigDirectorMethodCreateListenerManager() {
    // Returns the raw pointer of the listener the managed override creates; a null result becomes
    // a zero pointer through getCPtr.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    // Each event wrapper takes false for ownership, so the managed HEventInfo never frees the
    // event, which stays owned by the native caller. The int result is passed back to native code
    // unchanged.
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
    // The pointer comes from the non-owning wrapper that Clone returns, so the managed side does
    // not delete the clone it hands back.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // The managed string is returned to native code, which receives it through the delegate's
    // marshalling.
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

  // Method type declarations to detect if a derived class has a director method.
  // This avoids unnecessary calls to director methods that
  // would just make an upcall.
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Index n lists the parameter types for callback slot n in SwigDirectorConnect and must stay in
  /// step with it. Slots 0, 17, 18 and 19 take no parameters.
  /// </summary>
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
  /// <summary>
  /// Slot 25 is the last; the connect call passes 26 delegates, slots 0 through 25.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
