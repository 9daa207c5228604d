/*
 * Wraps a native freehand-markup operator behind a managed class and reaches it through
 * HCSMVOPINVOKE calls on the pointer kept in swigCPtr. The public constructors create a native
 * object that this wrapper owns, then call SwigDirectorConnect. That method uses reflection to
 * find which virtual methods a subclass overrides and passes delegates for just those in one
 * connect call. Overridable calls such as Clone, GetName and the button handlers run the same
 * reflection test to choose between two native entry points. The button handlers also rethrow any
 * pending native exception. Dispose deletes the native object only while this wrapper owns it, and
 * swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HOpMarkupFreehand : HBaseOperator {
  /// <summary>
  /// Raw pointer to the native object of this exact type; the base class is given an upcast pointer
  /// instead. It becomes a zero handle after Dispose, which later Dispose calls use to skip
  /// deletion.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One delegate field per overridable native method, numbered to match swigMethodTypesN. Each is
  /// set only when a subclass overrides the matching method and stays null otherwise. Keeping them
  /// in fields keeps them reachable for as long as this wrapper is.
  /// </summary>
  private SwigDelegateHOpMarkupFreehand_0 swigDelegate0;
  private SwigDelegateHOpMarkupFreehand_1 swigDelegate1;
  private SwigDelegateHOpMarkupFreehand_2 swigDelegate2;
  private SwigDelegateHOpMarkupFreehand_3 swigDelegate3;
  private SwigDelegateHOpMarkupFreehand_4 swigDelegate4;
  private SwigDelegateHOpMarkupFreehand_5 swigDelegate5;
  private SwigDelegateHOpMarkupFreehand_6 swigDelegate6;
  private SwigDelegateHOpMarkupFreehand_7 swigDelegate7;
  private SwigDelegateHOpMarkupFreehand_8 swigDelegate8;
  private SwigDelegateHOpMarkupFreehand_9 swigDelegate9;
  private SwigDelegateHOpMarkupFreehand_10 swigDelegate10;
  private SwigDelegateHOpMarkupFreehand_11 swigDelegate11;
  private SwigDelegateHOpMarkupFreehand_12 swigDelegate12;
  private SwigDelegateHOpMarkupFreehand_13 swigDelegate13;
  private SwigDelegateHOpMarkupFreehand_14 swigDelegate14;
  private SwigDelegateHOpMarkupFreehand_15 swigDelegate15;
  private SwigDelegateHOpMarkupFreehand_16 swigDelegate16;
  private SwigDelegateHOpMarkupFreehand_17 swigDelegate17;
  private SwigDelegateHOpMarkupFreehand_18 swigDelegate18;
  private SwigDelegateHOpMarkupFreehand_19 swigDelegate19;
  private SwigDelegateHOpMarkupFreehand_20 swigDelegate20;
  private SwigDelegateHOpMarkupFreehand_21 swigDelegate21;
  private SwigDelegateHOpMarkupFreehand_22 swigDelegate22;
  private SwigDelegateHOpMarkupFreehand_23 swigDelegate23;
  private SwigDelegateHOpMarkupFreehand_24 swigDelegate24;
  private SwigDelegateHOpMarkupFreehand_25 swigDelegate25;

  /// <summary>
  /// The base receives the pointer after HOpMarkupFreehand_SWIGUpcast while this class keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not connect callbacks; only the three constructors that create a native
  /// object do.
  /// </summary>
  public HOpMarkupFreehand(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupFreehand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpMarkupFreehand obj) {
    // A null wrapper yields a zero handle, so callers can pass null where a native pointer is
    // expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and returns its pointer. It throws if
  /// this wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(HOpMarkupFreehand obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured before Dispose, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete while still
      // detaching this wrapper.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument returns a zero handle rather than throwing.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both reaching the delete. The ownership
    // flag is also cleared before deleting, so the native object is freed at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupFreehand(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the memory, so every later use
        // sees a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed even when the handle was already zero, so the base can release its
      // own state each time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each overload calls its own native constructor with the view pointer and the int flags as
  /// given. The wrapper owns the result. SwigDirectorConnect must run after the chained constructor
  /// has set swigCPtr, because it passes that pointer.
  /// </summary>
  public HOpMarkupFreehand(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupFreehand__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupFreehand(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupFreehand__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupFreehand(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupFreehand__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Static helper that takes the point data as an HPoint wrapper. A null pPolyline is passed as a
  /// zero pointer by getCPtr, and PolyLineLength is forwarded unchanged.
  /// </summary>
  public static void CreateMarkupFreehand(HBaseView pView, string segment, uint PolyLineLength, HPoint pPolyline, bool emit_message) {
    HCSMVOPINVOKE.HOpMarkupFreehand_CreateMarkupFreehand__SWIG_0(HBaseView.getCPtr(pView), segment, PolyLineLength, HPoint.getCPtr(pPolyline), emit_message);
  }

  /// <summary>
  /// Overload that hands the native call an out double instead of an HPoint; pPolyline holds
  /// whatever single value the native call writes.
  /// </summary>
  public static void CreateMarkupFreehand(HBaseView pView, string segment, uint PolyLineLength, out double pPolyline, bool emit_message) {
    HCSMVOPINVOKE.HOpMarkupFreehand_CreateMarkupFreehand__SWIG_1(HBaseView.getCPtr(pView), segment, PolyLineLength, out pPolyline, emit_message);
  }

  /// <summary>
  /// Uses the override-aware native entry when a subclass overrides Clone, and the plain one
  /// otherwise. The clone comes back as a non-owning HBaseOperator wrapper, so disposing that
  /// wrapper does not delete the native clone. A zero pointer becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpMarkupFreehand_CloneSwigExplicitHOpMarkupFreehand(swigCPtr) : HCSMVOPINVOKE.HOpMarkupFreehand_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same override test as Clone picks the native entry. The result is returned as the marshalled
  /// string.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpMarkupFreehand_GetNameSwigExplicitHOpMarkupFreehand(swigCPtr) : HCSMVOPINVOKE.HOpMarkupFreehand_GetName(swigCPtr);
  }

  /// <summary>
  /// Each get and set goes straight to the native field; nothing is cached on the managed side.
  /// </summary>
  public long m_lPolyline { get {
      return HCSMVOPINVOKE.HOpMarkupFreehand_m_lPolyline_get(swigCPtr);
    } set {
      HCSMVOPINVOKE.HOpMarkupFreehand_m_lPolyline_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// After the native call returns, an exception stored during a callback is rethrown here so it
  /// reaches the managed caller. OnLButtonDown and OnLButtonUp below follow the same pattern.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpMarkupFreehand_OnLButtonDownAndMoveSwigExplicitHOpMarkupFreehand(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupFreehand_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpMarkupFreehand_OnLButtonDownSwigExplicitHOpMarkupFreehand(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupFreehand_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpMarkupFreehand_OnLButtonUpSwigExplicitHOpMarkupFreehand(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupFreehand_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each read wraps the native field's address in a new non-owning HPoint, so disposing it leaves
  /// the field alone. A zero address yields null. The setter passes the value's pointer, and null
  /// is passed as zero.
  /// </summary>
  protected HPoint m_ptLast { get {
      IntPtr cPtr = HCSMVOPINVOKE.HOpMarkupFreehand_m_ptLast_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } set {
      HCSMVOPINVOKE.HOpMarkupFreehand_m_ptLast_set(swigCPtr, HPoint.getCPtr(value));
    } 
  }

  /// <summary>
  /// Creates a delegate only for methods that a subclass actually overrides. For a plain
  /// HOpMarkupFreehand every field stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupFreehand_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupFreehand_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupFreehand_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupFreehand_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupFreehand_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupFreehand_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupFreehand_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupFreehand_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupFreehand_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupFreehand_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupFreehand_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupFreehand_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupFreehand_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupFreehand_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupFreehand_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupFreehand_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupFreehand_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupFreehand_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupFreehand_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupFreehand_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupFreehand_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupFreehand_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupFreehand_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupFreehand_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupFreehand_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupFreehand_25(SwigDirectorMethodOnTimer);
    // All 26 delegates go in one call, in index order, with null for each method that is not
    // overridden.
    HCSMVOPINVOKE.HOpMarkupFreehand_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly the given parameter
  /// types, by scanning all public and non-public instance methods.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      // Only an exact name and an exact parameter-type sequence count, so overloads with other
      // parameters are ignored.
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // It is a match only if the method is virtual, is declared in a subclass, and overrides
      // rather than introduces the method. For example, a MyOp override of
      // OnLButtonDown(HEventInfo) is declared in MyOp while its base definition is declared higher
      // up, so the result is true. A method hidden with new is its own base definition, so the
      // types are equal and the result is false. On a plain HOpMarkupFreehand, the declaring type
      // is never a subclass.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupFreehand)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // Reached when no method matches, including when the runtime type is HOpMarkupFreehand itself.
    return false;
  }

  /// <summary>
  /// Callback target that returns the pointer behind the listener from CreateListenerManager; a
  /// null listener gives a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each event callback wraps the incoming pointer in a non-owning HEventInfo, so the wrapper
  /// never frees the native event. It then calls the virtual method, which dispatches to the
  /// subclass override.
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
  /// Returns the native handle of the Clone result, or zero when Clone returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Forwards the bool from the virtual OperatorStarted unchanged.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Returns the string from the virtual GetName for the delegate to marshal.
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
  /// The timer callback also receives an HEventInfo pointer and wraps it the same way as the mouse
  /// and key events.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod; each index matches the delegate and
  /// director method of the same number. Indexes 0, 17, 18 and 19 are empty because those methods
  /// take no arguments. The arrays are static, so every instance shares them.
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
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(HEventInfo) };
  /// <summary>
  /// Delegate shapes for the callbacks: pointer-returning ones for the listener and Clone, bool for
  /// OperatorStarted, string for GetName, and int taking an event pointer for every handler.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpMarkupFreehand_0();
  public delegate int SwigDelegateHOpMarkupFreehand_1(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_2(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_3(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_4(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_5(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_6(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_7(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_8(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_9(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_10(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_11(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_12(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_13(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_14(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_15(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpMarkupFreehand_17();
  public delegate bool SwigDelegateHOpMarkupFreehand_18();
  public delegate string SwigDelegateHOpMarkupFreehand_19();
  public delegate int SwigDelegateHOpMarkupFreehand_20(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_21(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_22(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_23(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_24(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupFreehand_25(IntPtr hevent);
}
