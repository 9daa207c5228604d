/// <summary>
/// Wraps a native camera-zoom operator object behind a managed class so that it can be created,
/// driven and disposed from C#, and so that C# subclasses can override its virtual callbacks. Each
/// constructor asks the native side for a new object, takes ownership of it, and then calls
/// SwigDirectorConnect. SwigDirectorConnect uses reflection to find which virtual methods a
/// subclass overrides, and hands the native object one delegate for each of them, so that native
/// calls reach the managed override. The public overrides call the native side in one of two ways.
/// When a subclass overrides the method, they use the "SwigExplicit" entry point; otherwise they
/// use the ordinary one, so that a base call made from an override does not come back to the
/// override. The swigCPtr handle and the inherited swigCMemOwn flag are shared by all members, and
/// together they decide whether Dispose deletes the native object.
/// </summary>
public class HOpCameraZoom : HBaseOperator
{
  /// <summary>
  /// Raw native pointer at this class's level; the base class holds the upcast form. HandleRef
  /// keeps this wrapper reachable for the duration of each P/Invoke call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by HOpCameraZoom_SWIGUpcast, while this class keeps
  /// the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpCameraZoom(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraZoom_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpCameraZoom obj)
  {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
    // a managed exception being thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands ownership of the native object to the caller and leaves this wrapper disposed. It throws
  /// if this wrapper does not own the memory. A null argument yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HOpCameraZoom obj)
  {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be copied before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared first, so Dispose zeroes the handle without deleting the native object
      // that is being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serialises concurrent disposal. The native delete runs only when the handle is
  /// nonzero and owned, and the flag is cleared before that call, so a second Dispose does not
  /// delete twice. The handle is zeroed whether or not the object was owned, and then the base
  /// class releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraZoom(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created first, and the wrapper owns it (true). SwigDirectorConnect can
  /// only run after this, because it passes swigCPtr to the native side. DoRepeat and DoCapture are
  /// forwarded unchanged as ints.
  /// </summary>
  public HOpCameraZoom(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCameraZoom__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }
  
  /// <summary>
  /// Same sequence as the three-argument form, but it calls a native constructor that takes no
  /// DoCapture value.
  /// </summary>
  public HOpCameraZoom(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCameraZoom__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }
  
  /// <summary>
  /// Same sequence again, with only the view passed on to the native constructor.
  /// </summary>
  public HOpCameraZoom(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraZoom__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The explicit variant is used when a subclass overrides GetName, so that the subclass's
  /// base.GetName() does not go through the director callback and re-enter the override.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCameraZoom_GetNameSwigExplicitHOpCameraZoom(swigCPtr) : HCSMVOPINVOKE.HOpCameraZoom_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // A managed exception thrown inside a director callback during this native call is recorded as
    // pending. It is rethrown here, after the native call has returned.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDownSwigExplicitHOpCameraZoom(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Same dispatch and pending-exception rethrow as OnLButtonDown, using the parameter signature
    // at index 20.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDownAndMoveSwigExplicitHOpCameraZoom(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoom_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Same pattern, using index 3, which matches the OnLButtonUp entry in SwigDirectorConnect.
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpCameraZoom_OnLButtonUpSwigExplicitHOpCameraZoom(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraZoom_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain forward to the native setter. There is no director dispatch and no pending-exception
  /// check here.
  /// </summary>
  public void SetLightFollowsCamera(bool follow) {
    HCSMVOPINVOKE.HOpCameraZoom_SetLightFollowsCamera(swigCPtr, follow);
  }

  public bool GetLightFollowsCamera() {
    bool ret = HCSMVOPINVOKE.HOpCameraZoom_GetLightFollowsCamera(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the native clone (false), so disposing it leaves the clone
  /// alive. The result is typed as HBaseOperator, not HOpCameraZoom. A zero pointer from the native
  /// side gives null.
  /// </summary>
  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCameraZoom_CloneSwigExplicitHOpCameraZoom(swigCPtr) : HCSMVOPINVOKE.HOpCameraZoom_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// There are 26 virtual slots, numbered 0 to 25. Each delegate is created only if a subclass
  /// overrides the matching method; the rest stay null and are passed as null. Storing the
  /// delegates in fields keeps them from being garbage-collected while the native object holds
  /// their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraZoom_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraZoom_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraZoom_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraZoom_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraZoom_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraZoom_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraZoom_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraZoom_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraZoom_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraZoom_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraZoom_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraZoom_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraZoom_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraZoom_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraZoom_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraZoom_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraZoom_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraZoom_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraZoom_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraZoom_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraZoom_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraZoom_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraZoom_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraZoom_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraZoom_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraZoom_25(SwigDirectorMethodOnTimer);
    // Every slot is passed in index order, and the native side uses this set of delegates as its
    // callbacks.
    HCSMVOPINVOKE.HOpCameraZoom_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Searches the runtime type's public and non-public instance methods for an exact match on name
  /// and parameter types. It then reports whether that method overrides HOpCameraZoom's virtual
  /// from a subclass.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A method of the same name with a different parameter count is an overload, not the method
      // being looked for, so it is skipped.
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
      // All three conditions are required. For a plain HOpCameraZoom, GetName is declared by
      // HOpCameraZoom itself, and IsSubclassOf is false for the same type, so the result is false.
      // For a subclass that overrides OnLButtonDown(HEventInfo), the declaring type is the
      // subclass and the base definition belongs to an ancestor, so the result is true.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraZoom)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// The managed result is converted to its raw handle for the native caller. A null result becomes
  /// a zero pointer through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The native event pointer is wrapped without ownership (false), so this temporary HEventInfo
  /// never deletes an event the native caller still owns. The virtual call dispatches to the
  /// subclass's override.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Same non-owning wrapping as OnLButtonDown. The remaining event callbacks below follow this
  /// pattern.
  /// </summary>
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

  private System.IntPtr SwigDirectorMethodClone() {
    // The managed Clone result is returned as a raw handle for the native caller. The wrapper
    // returned by HOpCameraZoom's own Clone does not own its native object.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Forwards to the managed override and passes the bool straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string is returned to the native caller, which converts it at the interop
  /// boundary.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The ...DownAndMove and OnTimer callbacks also receive an event pointer that is wrapped without
  /// ownership.
  /// </summary>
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
  /// Each delegate type is the signature of one native callback slot. Index n here pairs with
  /// swigMethodTypes n, swigDelegate n and the nth argument to HOpCameraZoom_director_connect.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpCameraZoom_0();
  public delegate int SwigDelegateHOpCameraZoom_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_9(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_16(System.IntPtr hevent);
  public delegate System.IntPtr SwigDelegateHOpCameraZoom_17();
  public delegate bool SwigDelegateHOpCameraZoom_18();
  public delegate string SwigDelegateHOpCameraZoom_19();
  public delegate int SwigDelegateHOpCameraZoom_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCameraZoom_25(System.IntPtr hevent);

  /// <summary>
  /// These fields are null unless SwigDirectorConnect found an override for that slot.
  /// </summary>
  private SwigDelegateHOpCameraZoom_0 swigDelegate0;
  private SwigDelegateHOpCameraZoom_1 swigDelegate1;
  private SwigDelegateHOpCameraZoom_2 swigDelegate2;
  private SwigDelegateHOpCameraZoom_3 swigDelegate3;
  private SwigDelegateHOpCameraZoom_4 swigDelegate4;
  private SwigDelegateHOpCameraZoom_5 swigDelegate5;
  private SwigDelegateHOpCameraZoom_6 swigDelegate6;
  private SwigDelegateHOpCameraZoom_7 swigDelegate7;
  private SwigDelegateHOpCameraZoom_8 swigDelegate8;
  private SwigDelegateHOpCameraZoom_9 swigDelegate9;
  private SwigDelegateHOpCameraZoom_10 swigDelegate10;
  private SwigDelegateHOpCameraZoom_11 swigDelegate11;
  private SwigDelegateHOpCameraZoom_12 swigDelegate12;
  private SwigDelegateHOpCameraZoom_13 swigDelegate13;
  private SwigDelegateHOpCameraZoom_14 swigDelegate14;
  private SwigDelegateHOpCameraZoom_15 swigDelegate15;
  private SwigDelegateHOpCameraZoom_16 swigDelegate16;
  private SwigDelegateHOpCameraZoom_17 swigDelegate17;
  private SwigDelegateHOpCameraZoom_18 swigDelegate18;
  private SwigDelegateHOpCameraZoom_19 swigDelegate19;
  private SwigDelegateHOpCameraZoom_20 swigDelegate20;
  private SwigDelegateHOpCameraZoom_21 swigDelegate21;
  private SwigDelegateHOpCameraZoom_22 swigDelegate22;
  private SwigDelegateHOpCameraZoom_23 swigDelegate23;
  private SwigDelegateHOpCameraZoom_24 swigDelegate24;
  private SwigDelegateHOpCameraZoom_25 swigDelegate25;

  /// <summary>
  /// These are the exact parameter-type lists that SwigDerivedClassHasMethod compares, one for each
  /// slot. An empty array matches only a parameterless method.
  /// </summary>
  private static readonly System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes1 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes2 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes3 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes4 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes5 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes6 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes7 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes8 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes9 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes10 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes11 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes12 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes13 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes14 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes15 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes16 = new System.Type[] { typeof(
    HEventInfo) };
  /// <summary>
  /// Slots 17 to 19 are Clone, OperatorStarted and GetName, so their lists are empty.
  /// </summary>
  private static readonly System.Type[] swigMethodTypes17 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes18 = new System.Type[] {  };
  private static readonly System.Type[] swigMethodTypes19 = new System.Type[] {  };
  /// <summary>
  /// Slots 20 to 25 are the ...DownAndMove handlers and OnTimer, each taking a single HEventInfo.
  /// </summary>
  private static readonly System.Type[] swigMethodTypes20 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes21 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes22 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes23 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes24 = new System.Type[] { typeof(
    HEventInfo) };
  private static readonly System.Type[] swigMethodTypes25 = new System.Type[] { typeof(
    HEventInfo) };
}
