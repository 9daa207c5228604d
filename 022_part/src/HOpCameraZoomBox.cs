/*
 * Wraps a native camera zoom-box operator so that .NET code can create it, dispose it, call its
 * methods and subclass it. Each public call passes the native pointer in swigCPtr to a matching
 * HCSMVOPINVOKE entry point and rethrows any exception the native side left pending. At
 * construction, SwigDirectorConnect uses reflection to find which virtual methods a C# subclass
 * overrides. It hands the native object one delegate per overridden method, so native callbacks
 * reach the C# overrides through the SwigDirectorMethod wrappers. Ownership of the native object
 * is tracked by swigCMemOwn, which Dispose and swigRelease consult before deleting or handing the
 * pointer away.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCameraZoomBox : HOpConstructRectangle {
  /// <summary>
  /// Native pointer to this object as its own class. It is wrapped in HandleRef so the managed
  /// wrapper stays alive for the length of each native call. Dispose sets it to zero, after which
  /// calls on the instance pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The swigDelegate fields hold the callbacks passed to native code. They must stay referenced
  /// for the object's lifetime: a marshalled delegate collected by the garbage collector would
  /// leave the native side calling a dead function pointer. Entries for methods a subclass does not
  /// override stay null.
  /// </summary>
  private SwigDelegateHOpCameraZoomBox_0 swigDelegate0;
  private SwigDelegateHOpCameraZoomBox_1 swigDelegate1;
  private SwigDelegateHOpCameraZoomBox_2 swigDelegate2;
  private SwigDelegateHOpCameraZoomBox_3 swigDelegate3;
  private SwigDelegateHOpCameraZoomBox_4 swigDelegate4;
  private SwigDelegateHOpCameraZoomBox_5 swigDelegate5;
  private SwigDelegateHOpCameraZoomBox_6 swigDelegate6;
  private SwigDelegateHOpCameraZoomBox_7 swigDelegate7;
  private SwigDelegateHOpCameraZoomBox_8 swigDelegate8;
  private SwigDelegateHOpCameraZoomBox_9 swigDelegate9;
  private SwigDelegateHOpCameraZoomBox_10 swigDelegate10;
  private SwigDelegateHOpCameraZoomBox_11 swigDelegate11;
  private SwigDelegateHOpCameraZoomBox_12 swigDelegate12;
  private SwigDelegateHOpCameraZoomBox_13 swigDelegate13;
  private SwigDelegateHOpCameraZoomBox_14 swigDelegate14;
  private SwigDelegateHOpCameraZoomBox_15 swigDelegate15;
  private SwigDelegateHOpCameraZoomBox_16 swigDelegate16;
  private SwigDelegateHOpCameraZoomBox_17 swigDelegate17;
  private SwigDelegateHOpCameraZoomBox_18 swigDelegate18;
  private SwigDelegateHOpCameraZoomBox_19 swigDelegate19;
  private SwigDelegateHOpCameraZoomBox_20 swigDelegate20;
  private SwigDelegateHOpCameraZoomBox_21 swigDelegate21;
  private SwigDelegateHOpCameraZoomBox_22 swigDelegate22;
  private SwigDelegateHOpCameraZoomBox_23 swigDelegate23;
  private SwigDelegateHOpCameraZoomBox_24 swigDelegate24;
  private SwigDelegateHOpCameraZoomBox_25 swigDelegate25;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// original one; the two may differ for the native class layout. This overload does not connect
  /// directors, so wrapping an existing pointer never routes callbacks into C#.
  /// </summary>
  public HOpCameraZoomBox(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraZoomBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes a zero handle
  /// rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(HOpCameraZoomBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. Clearing swigCMemOwn before Dispose
  /// makes Dispose zero the handle without deleting the native object, so the returned pointer
  /// stays valid. Releasing an object whose native memory is not owned throws, because the caller
  /// would otherwise believe it now owns memory it must not free.
  /// </summary>
  public static HandleRef swigRelease(HOpCameraZoomBox obj) {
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
  /// The lock keeps two threads (for example a finalizer and an explicit Dispose) from deleting the
  /// same native object twice. Ownership is cleared before the delete call, so a repeated Dispose
  /// finds a zero handle and skips straight to the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraZoomBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so disposing this wrapper deletes the native object. The director
  /// link is made only after the native object exists, since it needs swigCPtr.
  /// </summary>
  public HOpCameraZoomBox(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCameraZoomBox__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCameraZoomBox(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCameraZoomBox__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCameraZoomBox(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraZoomBox__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If a subclass overrides GetName, the explicit entry point runs the native class's own
  /// implementation. Calling the virtual one would be dispatched back through the director into the
  /// C# override, which could recurse when that override calls base.GetName(). Without an override,
  /// the ordinary virtual native call is used.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCameraZoomBox_GetNameSwigExplicitHOpCameraZoomBox(swigCPtr) : HCSMVOPINVOKE.HOpCameraZoomBox_GetName(swigCPtr);
  }

  /// <summary>
  /// Uses the same override-dependent choice as GetName. The reflection check runs on every call,
  /// not once per object.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpCameraZoomBox_OnLButtonUpSwigExplicitHOpCameraZoomBox(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoomBox_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    // Native code cannot throw into managed frames directly, so exceptions raised during the call
    // are stored and rethrown here before the return value is used.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4)) ? HCSMVOPINVOKE.HOpCameraZoomBox_OnLButtonDblClkSwigExplicitHOpCameraZoomBox(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoomBox_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetLightFollowsCamera(bool follow) {
    HCSMVOPINVOKE.HOpCameraZoomBox_SetLightFollowsCamera(swigCPtr, follow);
  }

  public bool GetLightFollowsCamera() {
    bool ret = HCSMVOPINVOKE.HOpCameraZoomBox_GetLightFollowsCamera(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps the native copy as a plain HBaseOperator without ownership, so disposing the result
  /// never deletes the clone. The returned wrapper is not typed as HOpCameraZoomBox or any C#
  /// subclass, even when the clone is one. A zero pointer from native code yields null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCameraZoomBox_CloneSwigExplicitHOpCameraZoomBox(swigCPtr) : HCSMVOPINVOKE.HOpCameraZoomBox_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  public bool EnforceMinCameraSize() {
    bool ret = HCSMVOPINVOKE.HOpCameraZoomBox_EnforceMinCameraSize(swigCPtr);
    return ret;
  }

  public void SetEnforceMinCameraSize(bool enforceMinCameraSize) {
    HCSMVOPINVOKE.HOpCameraZoomBox_SetEnforceMinCameraSize(swigCPtr, enforceMinCameraSize);
  }

  /// <summary>
  /// All four points are passed by native pointer, so any change the native code makes to new_tar
  /// shows up in the caller's HPoint. The pending-exception check runs before the result is
  /// returned.
  /// </summary>
  protected bool ComputeReasonableTarget(HPoint new_tar, HPoint min, HPoint max, HPoint tar_orig) {
    bool ret = HCSMVOPINVOKE.HOpCameraZoomBox_ComputeReasonableTarget(swigCPtr, HPoint.getCPtr(new_tar), HPoint.getCPtr(min), HPoint.getCPtr(max), HPoint.getCPtr(tar_orig));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The width and height results come back through the out parameters, and min, max and new_tar go
  /// in as native pointers. A pending native exception is thrown after the out values have been
  /// written.
  /// </summary>
  protected void ComputeNewField(out float width, out float height, HPoint min, HPoint max, HPoint new_tar) {
    HCSMVOPINVOKE.HOpCameraZoomBox_ComputeNewField(swigCPtr, out width, out height, HPoint.getCPtr(min), HPoint.getCPtr(max), HPoint.getCPtr(new_tar));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes the native member directly on every access; no value is cached on the managed
  /// side.
  /// </summary>
  protected bool m_LightFollowsCamera {
    set {
      HCSMVOPINVOKE.HOpCameraZoomBox_m_LightFollowsCamera_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpCameraZoomBox_m_LightFollowsCamera_get(swigCPtr);
      return ret;
    } 
  }

  protected bool m_enforceMinCameraSize {
    set {
      HCSMVOPINVOKE.HOpCameraZoomBox_m_enforceMinCameraSize_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpCameraZoomBox_m_enforceMinCameraSize_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Registers one delegate for each virtual method that a C# subclass overrides and passes the
  /// full set, nulls included, to native code in a fixed order. The delegate index, the
  /// swigMethodTypes index and the argument position in director_connect must all agree. If a
  /// method is added or removed, all three must change together or callbacks will reach the wrong
  /// method. For a plain HOpCameraZoomBox every check fails, so every delegate passed is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraZoomBox_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraZoomBox_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraZoomBox_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraZoomBox_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraZoomBox_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraZoomBox_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraZoomBox_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraZoomBox_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraZoomBox_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraZoomBox_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraZoomBox_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraZoomBox_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraZoomBox_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraZoomBox_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraZoomBox_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraZoomBox_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraZoomBox_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraZoomBox_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraZoomBox_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraZoomBox_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraZoomBox_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraZoomBox_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraZoomBox_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraZoomBox_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraZoomBox_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraZoomBox_25(SwigDirectorMethodOnTimer);
    HCSMVOPINVOKE.HOpCameraZoomBox_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Decides by reflection whether the runtime type supplies its own override of a method. It
  /// searches public and non-public instance methods for the given name with exactly the given
  /// parameter types. It returns true only for a virtual method declared in a proper subclass of
  /// HOpCameraZoomBox that overrides a method from an ancestor.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Parameter types must match exactly, so an overload such as OnLButtonUp(object) is skipped
      // even though the name matches.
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
      // Example: a class MyZoom derived from HOpCameraZoomBox that overrides
      // OnLButtonUp(HEventInfo) gives DeclaringType MyZoom, which is a subclass of
      // HOpCameraZoomBox, and a base definition declared higher up, so the result is true. On a
      // plain HOpCameraZoomBox, DeclaringType is HOpCameraZoomBox itself, and IsSubclassOf is
      // false for the same type. A method declared with new virtual is its own base definition, so
      // it does not count.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraZoomBox)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Called from native code. A null listener manager yields a zero pointer, because getCPtr maps
  /// null to a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event pointer is wrapped without ownership, so the temporary HEventInfo never deletes the
  /// native event it only borrows for this callback. The same pattern applies to every event
  /// callback below.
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
  /// Returns the native pointer of the C# Clone result, or zero if it is null. Clone's result wraps
  /// its pointer without ownership, so this wrapper does not delete the native copy it hands back.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string is marshalled back to native code by the delegate's return type.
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
  /// Delegate signatures mirror the native callbacks. Methods without parameters (listener manager
  /// creation, Clone, OperatorStarted and GetName) have no event pointer, and each event callback
  /// takes the raw native event pointer and returns an int result.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCameraZoomBox_0();
  public delegate int SwigDelegateHOpCameraZoomBox_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpCameraZoomBox_17();
  public delegate bool SwigDelegateHOpCameraZoomBox_18();
  public delegate string SwigDelegateHOpCameraZoomBox_19();
  public delegate int SwigDelegateHOpCameraZoomBox_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoomBox_25(IntPtr hevent);

  /// <summary>
  /// Parameter-type lists checked by SwigDerivedClassHasMethod, indexed like the delegates. An
  /// empty array matches only a method with no parameters, and each single-element array matches a
  /// method taking exactly one HEventInfo.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[0];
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
