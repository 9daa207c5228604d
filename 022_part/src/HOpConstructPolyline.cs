/*
 * Wraps a native polyline-building operator in a managed class so C# code can create it, read and
 * write its native fields, and override its event handlers in a subclass. A public constructor
 * creates the native object, owned by this wrapper, and then calls SwigDirectorConnect. That
 * method uses reflection to find which virtual methods the runtime subclass overrides and hands
 * the native side one delegate per overridden method, with null for the rest, so native dispatch
 * can call back into managed overrides. Managed calls to Clone, GetName and the shown handlers use
 * the same reflection check to choose between two native entry points. Native memory ownership
 * sits in swigCMemOwn and is given up either in Dispose or by swigRelease.
 */
using System;
using System.Runtime.InteropServices;

public class HOpConstructPolyline : HBaseOperator {
  /// <summary>
  /// Native pointer to this object as the derived type; the base class holds its own upcast copy.
  /// HandleRef keeps this wrapper reachable for the length of each native call, and Dispose resets
  /// the handle to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are stored in fields so the garbage collector cannot reclaim
  /// them while native code still holds their function pointers. A field stays null when the
  /// matching method is not overridden.
  /// </summary>
  private SwigDelegateHOpConstructPolyline_0 swigDelegate0;
  private SwigDelegateHOpConstructPolyline_1 swigDelegate1;
  private SwigDelegateHOpConstructPolyline_2 swigDelegate2;
  private SwigDelegateHOpConstructPolyline_3 swigDelegate3;
  private SwigDelegateHOpConstructPolyline_4 swigDelegate4;
  private SwigDelegateHOpConstructPolyline_5 swigDelegate5;
  private SwigDelegateHOpConstructPolyline_6 swigDelegate6;
  private SwigDelegateHOpConstructPolyline_7 swigDelegate7;
  private SwigDelegateHOpConstructPolyline_8 swigDelegate8;
  private SwigDelegateHOpConstructPolyline_9 swigDelegate9;
  private SwigDelegateHOpConstructPolyline_10 swigDelegate10;
  private SwigDelegateHOpConstructPolyline_11 swigDelegate11;
  private SwigDelegateHOpConstructPolyline_12 swigDelegate12;
  private SwigDelegateHOpConstructPolyline_13 swigDelegate13;
  private SwigDelegateHOpConstructPolyline_14 swigDelegate14;
  private SwigDelegateHOpConstructPolyline_15 swigDelegate15;
  private SwigDelegateHOpConstructPolyline_16 swigDelegate16;
  private SwigDelegateHOpConstructPolyline_17 swigDelegate17;
  private SwigDelegateHOpConstructPolyline_18 swigDelegate18;
  private SwigDelegateHOpConstructPolyline_19 swigDelegate19;
  private SwigDelegateHOpConstructPolyline_20 swigDelegate20;
  private SwigDelegateHOpConstructPolyline_21 swigDelegate21;
  private SwigDelegateHOpConstructPolyline_22 swigDelegate22;
  private SwigDelegateHOpConstructPolyline_23 swigDelegate23;
  private SwigDelegateHOpConstructPolyline_24 swigDelegate24;
  private SwigDelegateHOpConstructPolyline_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer without calling SwigDirectorConnect, so a wrapper made this
  /// way registers no managed overrides with native code. The base receives the pointer upcast to
  /// HBaseOperator, and cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpConstructPolyline(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(HOpConstructPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose runs,
  /// so Dispose zeroes the wrapper's handle without deleting the native object, and the pointer
  /// captured beforehand is returned. The method throws when this wrapper never owned the memory,
  /// and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(HOpConstructPolyline obj) {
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
  /// The lock serializes competing disposals. Because the ownership flag is cleared before the
  /// native delete and the handle is zeroed afterwards, a second call finds a zero handle and
  /// deletes nothing. base.Dispose runs in every case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created owned by this wrapper (true). SwigDirectorConnect runs only after
  /// the chained constructor has set swigCPtr, because it passes that pointer to native code.
  /// DoRepeat and DoCapture are passed unchanged as ints.
  /// </summary>
  public HOpConstructPolyline(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructPolyline__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form, except the native overload supplies the value for the omitted
  /// capture argument.
  /// </summary>
  public HOpConstructPolyline(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructPolyline__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as above, with both integer arguments left to the native overload.
  /// </summary>
  public HOpConstructPolyline(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructPolyline__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The clone comes back as a plain HBaseOperator wrapper with cMemoryOwn false, so disposing that
  /// wrapper never deletes the clone. A zero pointer from native code yields null.
  /// </summary>
  public override HBaseOperator Clone() {
    // When a subclass overrides Clone and calls base.Clone(), this check is true, so the explicit
    // entry point runs this class's native implementation directly. Without the override, the
    // plain entry point goes through normal native virtual dispatch.
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpConstructPolyline_CloneSwigExplicitHOpConstructPolyline(swigCPtr) : HCSMVOPINVOKE.HOpConstructPolyline_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Follows the same two-way choice as Clone, keyed on an override of GetName.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpConstructPolyline_GetNameSwigExplicitHOpConstructPolyline(swigCPtr) : HCSMVOPINVOKE.HOpConstructPolyline_GetName(swigCPtr);
  }

  /// <summary>
  /// Each get and set goes straight to the native field, so nothing is cached on the managed side.
  /// </summary>
  public long m_PolylineKey { set {
      HCSMVOPINVOKE.HOpConstructPolyline_m_PolylineKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpConstructPolyline_m_PolylineKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The native call may record an exception as pending. It is rethrown here, before the result is
  /// returned, so it surfaces at this managed call.
  /// </summary>
  public override int OnNoButtonDownAndMove(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24) ? HCSMVOPINVOKE.HOpConstructPolyline_OnNoButtonDownAndMoveSwigExplicitHOpConstructPolyline(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructPolyline_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses its native entry point the same way as OnNoButtonDownAndMove, with swigMethodTypes1 as
  /// the override signature.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpConstructPolyline_OnLButtonDownSwigExplicitHOpConstructPolyline(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructPolyline_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern, keyed on swigMethodTypes4.
  /// </summary>
  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4) ? HCSMVOPINVOKE.HOpConstructPolyline_OnLButtonDblClkSwigExplicitHOpConstructPolyline(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructPolyline_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter wraps the native field's address as a non-owning HPoint, so disposing the returned
  /// wrapper does not free it. A zero address yields null. The setter passes the native pointer of
  /// the given point.
  /// </summary>
  protected HPoint m_ptLast { set {
      HCSMVOPINVOKE.HOpConstructPolyline_m_ptLast_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOpConstructPolyline_m_ptLast_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Uses the same non-owning wrapping as m_ptLast, but over the native m_pPolyline field.
  /// </summary>
  protected HPoint m_pPolyline { set {
      HCSMVOPINVOKE.HOpConstructPolyline_m_pPolyline_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOpConstructPolyline_m_pPolyline_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native integer field directly on each access.
  /// </summary>
  protected int m_PolylineCount { set {
      HCSMVOPINVOKE.HOpConstructPolyline_m_PolylineCount_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOpConstructPolyline_m_PolylineCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Checks all 26 overridable methods in turn. Only those the runtime subclass overrides get a
  /// delegate. For example, a subclass overriding just OnLButtonDown leaves swigDelegate1 set and
  /// the other 25 null. For a plain HOpConstructPolyline every check fails and all delegates stay
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructPolyline_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructPolyline_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructPolyline_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructPolyline_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructPolyline_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructPolyline_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructPolyline_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructPolyline_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructPolyline_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructPolyline_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructPolyline_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructPolyline_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructPolyline_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructPolyline_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructPolyline_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructPolyline_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructPolyline_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructPolyline_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructPolyline_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructPolyline_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructPolyline_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructPolyline_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructPolyline_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructPolyline_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructPolyline_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructPolyline_25(SwigDirectorMethodOnTimer);
    // All delegates go to native code in one call. Their argument order must match the native
    // connect function, and index N must pair swigDelegateN with swigMethodTypesN.
    HCSMVOPINVOKE.HOpConstructPolyline_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type, keeping those with the
  /// given name and exactly the given parameter types. A match counts only if it is virtual and
  /// declared in a strict subclass of HOpConstructPolyline (IsSubclassOf is false for the type
  /// itself). Its declaring type must also differ from that of its base definition, meaning it
  /// overrides an inherited method rather than introducing a new one.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] candidates = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in candidates) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      // The loop stops at the first parameter whose type differs.
      for (int index = 0; index < parameters.Length && sameParameters; index++)
        sameParameters = parameters[index].ParameterType == methodTypes[index];
      if (!sameParameters)
        continue;
      // Example: OnLButtonDown declared by HOpConstructPolyline itself fails IsSubclassOf. A
      // method declared with "new virtual" in a subclass is its own base definition, so it also
      // returns false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpConstructPolyline)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls this when it needs a listener manager. It returns the raw handle of whatever
  /// the managed CreateListenerManager produces.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native code calls this with a raw event pointer. The pointer is wrapped non-owning, so the
  /// managed wrapper never frees the native event, and the virtual call reaches the subclass
  /// override.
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

  /// <summary>
  /// This and the following handler callbacks repeat the non-owning HEventInfo wrapping and pass
  /// the override's int result back to native code unchanged.
  /// </summary>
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
  /// Returns only the raw handle of the managed Clone result; the managed wrapper itself is not
  /// kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the override's bool result straight back to native code.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The override's string result is returned to native code through delegate marshaling.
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
  /// These delegate signatures are the callback shapes native code invokes. Handlers receive a raw
  /// event pointer and return int, while Clone and CreateListenerManager return raw pointers.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpConstructPolyline_0();
  public delegate int SwigDelegateHOpConstructPolyline_1(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_2(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_3(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_4(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_5(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_6(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_7(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_8(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_9(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_10(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_11(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_12(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_13(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_14(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_15(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpConstructPolyline_17();
  public delegate bool SwigDelegateHOpConstructPolyline_18();
  public delegate string SwigDelegateHOpConstructPolyline_19();
  public delegate int SwigDelegateHOpConstructPolyline_20(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_21(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_22(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_23(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_24(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructPolyline_25(IntPtr hevent);

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to recognise each override. Entry N
  /// pairs with delegate type _N and field swigDelegateN. An empty array stands for a method that
  /// takes no parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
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
  private static Type[] swigMethodTypes17 = new Type[] { };
  private static Type[] swigMethodTypes18 = new Type[] { };
  private static Type[] swigMethodTypes19 = new Type[] { };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
