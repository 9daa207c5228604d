/*
 * Wraps a native operator object so that managed code can call into it through HCSMVOPINVOKE, and
 * so that native code can call back into methods a managed subclass overrides. Each public
 * constructor creates the native object, takes ownership of it, and then runs SwigDirectorConnect.
 * That method uses reflection to find which virtual methods a subclass overrides and hands native
 * code one delegate per override. Overrides such as OnLButtonDown choose between two native entry
 * points by the same reflection test. The handlers among them also rethrow any exception left
 * pending by the native call. swigCPtr and the inherited swigCMemOwn record the native pointer and
 * whether this wrapper must delete it; Dispose and swigRelease clear both.
 */
using System;
using System.Runtime.InteropServices;

public class HOpObjectRotate : HBaseOperator {
  /// <summary>
  /// Native pointer for this class's own calls. HandleRef keeps this wrapper reachable until each
  /// native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields keep every delegate passed to native code referenced for as long as this wrapper
  /// lives. A delegate the garbage collector reclaimed would leave native code holding a dead
  /// callback. Each field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateHOpObjectRotate_0 swigDelegate0;
  private SwigDelegateHOpObjectRotate_1 swigDelegate1;
  private SwigDelegateHOpObjectRotate_2 swigDelegate2;
  private SwigDelegateHOpObjectRotate_3 swigDelegate3;
  private SwigDelegateHOpObjectRotate_4 swigDelegate4;
  private SwigDelegateHOpObjectRotate_5 swigDelegate5;
  private SwigDelegateHOpObjectRotate_6 swigDelegate6;
  private SwigDelegateHOpObjectRotate_7 swigDelegate7;
  private SwigDelegateHOpObjectRotate_8 swigDelegate8;
  private SwigDelegateHOpObjectRotate_9 swigDelegate9;
  private SwigDelegateHOpObjectRotate_10 swigDelegate10;
  private SwigDelegateHOpObjectRotate_11 swigDelegate11;
  private SwigDelegateHOpObjectRotate_12 swigDelegate12;
  private SwigDelegateHOpObjectRotate_13 swigDelegate13;
  private SwigDelegateHOpObjectRotate_14 swigDelegate14;
  private SwigDelegateHOpObjectRotate_15 swigDelegate15;
  private SwigDelegateHOpObjectRotate_16 swigDelegate16;
  private SwigDelegateHOpObjectRotate_17 swigDelegate17;
  private SwigDelegateHOpObjectRotate_18 swigDelegate18;
  private SwigDelegateHOpObjectRotate_19 swigDelegate19;
  private SwigDelegateHOpObjectRotate_20 swigDelegate20;
  private SwigDelegateHOpObjectRotate_21 swigDelegate21;
  private SwigDelegateHOpObjectRotate_22 swigDelegate22;
  private SwigDelegateHOpObjectRotate_23 swigDelegate23;
  private SwigDelegateHOpObjectRotate_24 swigDelegate24;
  private SwigDelegateHOpObjectRotate_25 swigDelegate25;

  /// <summary>
  /// The base class gets the pointer converted by HOpObjectRotate_SWIGUpcast, while this class
  /// keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpObjectRotate(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpObjectRotate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(HOpObjectRotate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and disposes the wrapper without deleting
  /// it. A null argument yields a zero handle, and a non-owning wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(HOpObjectRotate obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer must be read before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below skip delete_HOpObjectRotate, so the
      // returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two threads disposing at once from both passing the ownership check and
    // deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the pointer is zeroed afterward. A repeated
          // Dispose therefore finds a zero handle and does nothing native.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpObjectRotate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs even when the handle was already zero, so the base class always gets its
      // own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every public constructor marks the new native object as owned. It connects the callbacks only
  /// after the native object exists, because SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public HOpObjectRotate(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpObjectRotate__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpObjectRotate(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpObjectRotate__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpObjectRotate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpObjectRotate__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A subclass override of GetName makes this call the SwigExplicit native entry; otherwise the
  /// plain entry is called. Unlike the event handlers below, this method does not check for a
  /// pending exception.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpObjectRotate_GetNameSwigExplicitHOpObjectRotate(swigCPtr) : HCSMVOPINVOKE.HOpObjectRotate_GetName(swigCPtr));
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The same reflection test used at connect time picks the native entry. A null hevent reaches
    // native code as a zero pointer via HEventInfo.getCPtr.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpObjectRotate_OnLButtonDownSwigExplicitHOpObjectRotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectRotate_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    // An exception recorded while the native call ran is rethrown here, so it surfaces in managed
    // code after the call returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpObjectRotate_OnLButtonDownAndMoveSwigExplicitHOpObjectRotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectRotate_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpObjectRotate_OnLButtonUpSwigExplicitHOpObjectRotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectRotate_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4) ? HCSMVOPINVOKE.HOpObjectRotate_OnLButtonDblClkSwigExplicitHOpObjectRotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectRotate_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is typed as HBaseOperator, not HOpObjectRotate.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpObjectRotate_CloneSwigExplicitHOpObjectRotate(swigCPtr) : HCSMVOPINVOKE.HOpObjectRotate_Clone(swigCPtr));
    // A zero pointer becomes null. Otherwise the clone is wrapped with ownership false, so this
    // wrapper never deletes the cloned native object.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Every get and set crosses into native code, and nothing is cached on the managed side.
  /// </summary>
  protected HPoint m_ptCentroid {
    set {
      // Assigning null passes a zero pointer to the native setter, through HPoint.getCPtr.
      HCSMVOPINVOKE.HOpObjectRotate_m_ptCentroid_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      // The getter wraps the returned pointer with ownership false, so disposing the returned
      // HPoint never frees native memory. A zero pointer returns null.
      IntPtr cPtr = HCSMVOPINVOKE.HOpObjectRotate_m_ptCentroid_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same pattern as m_ptCentroid: a non-owning HPoint from the getter, and a raw
  /// pointer for the setter.
  /// </summary>
  protected HPoint m_ptCentroidWorld {
    set {
      HCSMVOPINVOKE.HOpObjectRotate_m_ptCentroidWorld_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOpObjectRotate_m_ptCentroidWorld_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same non-owning get and pointer-passing set pattern as the two centroid properties
  /// above.
  /// </summary>
  protected HPoint m_ptCentroidViewpoint {
    set {
      HCSMVOPINVOKE.HOpObjectRotate_m_ptCentroidViewpoint_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOpObjectRotate_m_ptCentroidViewpoint_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The value is read from and written to the native field on each access, so two reads can differ
  /// if native code changes it in between.
  /// </summary>
  protected float m_radius {
    set {
      HCSMVOPINVOKE.HOpObjectRotate_m_radius_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOpObjectRotate_m_radius_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like m_radius, this property reads and writes the native field directly on each access.
  /// </summary>
  protected bool m_bTemporarySelection {
    set {
      HCSMVOPINVOKE.HOpObjectRotate_m_bTemporarySelection_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpObjectRotate_m_bTemporarySelection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes a native field on each access, with no managed copy.
  /// </summary>
  protected bool m_bInitialMatrix {
    set {
      HCSMVOPINVOKE.HOpObjectRotate_m_bInitialMatrix_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpObjectRotate_m_bInitialMatrix_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Index n of the delegates, swigMethodTypes and director_connect arguments must all refer to the
  /// same method; reordering any one of them would route callbacks to the wrong handler. For
  /// example, a subclass overriding only OnLButtonUp(HEventInfo) sets swigDelegate3 alone and
  /// passes null for the other 25 slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpObjectRotate_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpObjectRotate_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpObjectRotate_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpObjectRotate_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpObjectRotate_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpObjectRotate_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpObjectRotate_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpObjectRotate_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpObjectRotate_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpObjectRotate_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpObjectRotate_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpObjectRotate_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpObjectRotate_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpObjectRotate_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpObjectRotate_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpObjectRotate_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpObjectRotate_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpObjectRotate_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpObjectRotate_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpObjectRotate_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpObjectRotate_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpObjectRotate_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpObjectRotate_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpObjectRotate_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpObjectRotate_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpObjectRotate_25(SwigDirectorMethodOnTimer);
    // All 26 delegate fields are passed in fixed order, including the null ones for methods the
    // subclass does not override.
    HCSMVOPINVOKE.HOpObjectRotate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Returns true only when the runtime type declares an override of methodName whose parameter
  /// types exactly match methodTypes. For example, when a subclass overrides OnLButtonUp, that
  /// method's DeclaringType is the subclass, which derives from HOpObjectRotate. Its base
  /// definition is declared in an earlier class, so the test succeeds. On a plain HOpObjectRotate,
  /// the DeclaringType is HOpObjectRotate itself, and a type is not a subclass of itself, so the
  /// result is false. The reflection scan runs again on every call, including each GetName and
  /// handler call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so a protected override also
    // counts.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
        // Parameter types must be identical; a parameter of a type derived from HEventInfo does
        // not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // A method declared with new, even as virtual, is its own base definition, so the last
      // condition rejects it. Only true overrides pass.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpObjectRotate)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private IntPtr SwigDirectorMethodCreateListenerManager() {
    // Calls the managed CreateListenerManager and returns its raw pointer. A null result reaches
    // native code as a zero pointer.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    // The native event pointer is wrapped with ownership false, so disposing this wrapper never
    // deletes the event.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseMove(IntPtr hevent) {
    // Converts the native call into a virtual managed call, so the subclass override runs.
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
    // Uses the same non-owning HEventInfo wrapping as the other event callbacks.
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
    // Returns the raw pointer of whatever the managed Clone produces; null becomes a zero pointer.
    // The wrapper that Clone returns does not own that native object.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // Passes the managed OperatorStarted result straight back to native code.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // Returns the managed GetName string, which is marshalled back to native code.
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
    // Wraps the native timer event without ownership and forwards it to the managed OnTimer.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Slots 0 and 17 return native pointers and slot 18 returns bool. Slot 19 returns a string, and
  /// every other slot takes an event pointer and returns int. These signatures must match what
  /// HOpObjectRotate_director_connect expects at each position.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpObjectRotate_0();
  public delegate int SwigDelegateHOpObjectRotate_1(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_2(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_3(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_4(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_5(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_6(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_7(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_8(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_9(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_10(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_11(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_12(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_13(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_14(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_15(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpObjectRotate_17();
  public delegate bool SwigDelegateHOpObjectRotate_18();
  public delegate string SwigDelegateHOpObjectRotate_19();
  public delegate int SwigDelegateHOpObjectRotate_20(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_21(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_22(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_23(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_24(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectRotate_25(IntPtr hevent);

  /// <summary>
  /// Parameter type lists used to recognize overrides, indexed like the delegates. Slots 0, 17, 18
  /// and 19 are empty arrays because those methods take no arguments. They are static, so every
  /// instance shares one set.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[0];
  /// <summary>
  /// Slot 1 matches OnLButtonDown(HEventInfo). The other single-entry arrays likewise require
  /// exactly one parameter of type HEventInfo.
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
  private static Type[] swigMethodTypes17 = new Type[0];
  private static Type[] swigMethodTypes18 = new Type[0];
  private static Type[] swigMethodTypes19 = new Type[0];
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
