/*
 * Wraps a native move-handle operator so managed code can create it, pass mouse events to it and
 * subclass it. Each instance keeps the native pointer in swigCPtr and gives an upcast copy to the
 * base class; Dispose deletes the native object only while this wrapper owns it. Each overridable
 * method uses reflection to choose between an explicitly qualified native call and a virtual one,
 * then rethrows any exception the native call left pending. After construction,
 * SwigDirectorConnect registers delegates for the virtuals a managed subclass overrides, so native
 * calls to those virtuals reach the managed overrides through the SwigDirectorMethod* methods.
 */
using System;
using System.Runtime.InteropServices;

public class HOpMoveHandle : HBaseOperator {
  /// <summary>
  /// Native pointer at this class's own address. The base class keeps the upcast pointer
  /// separately, so both wrappers refer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps an existing native pointer without connecting directors. Native calls then never reach
  /// managed overrides for wrappers built this way.
  /// </summary>
  public HOpMoveHandle(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMoveHandle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty HandleRef for null, so native calls get a zero pointer rather than a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(HOpMoveHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. The returned HandleRef is the only remaining
  /// reference, and this wrapper is disposed without deleting the native object.
  /// </summary>
  public static HandleRef swigRelease(HOpMoveHandle obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its native memory would hand out ownership nobody
      // holds, so it is refused.
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and skips
      // delete_HOpMoveHandle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each field keeps a delegate alive for as long as native code may call through it. Without the
  /// field, the garbage collector could collect a delegate whose function pointer native code still
  /// holds. A field stays null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateHOpMoveHandle_0 swigDelegate0;
  private SwigDelegateHOpMoveHandle_1 swigDelegate1;
  private SwigDelegateHOpMoveHandle_2 swigDelegate2;
  private SwigDelegateHOpMoveHandle_3 swigDelegate3;
  private SwigDelegateHOpMoveHandle_4 swigDelegate4;
  private SwigDelegateHOpMoveHandle_5 swigDelegate5;
  private SwigDelegateHOpMoveHandle_6 swigDelegate6;
  private SwigDelegateHOpMoveHandle_7 swigDelegate7;
  private SwigDelegateHOpMoveHandle_8 swigDelegate8;
  private SwigDelegateHOpMoveHandle_9 swigDelegate9;
  private SwigDelegateHOpMoveHandle_10 swigDelegate10;
  private SwigDelegateHOpMoveHandle_11 swigDelegate11;
  private SwigDelegateHOpMoveHandle_12 swigDelegate12;
  private SwigDelegateHOpMoveHandle_13 swigDelegate13;
  private SwigDelegateHOpMoveHandle_14 swigDelegate14;
  private SwigDelegateHOpMoveHandle_15 swigDelegate15;
  private SwigDelegateHOpMoveHandle_16 swigDelegate16;
  private SwigDelegateHOpMoveHandle_17 swigDelegate17;
  private SwigDelegateHOpMoveHandle_18 swigDelegate18;
  private SwigDelegateHOpMoveHandle_19 swigDelegate19;
  private SwigDelegateHOpMoveHandle_20 swigDelegate20;
  private SwigDelegateHOpMoveHandle_21 swigDelegate21;
  private SwigDelegateHOpMoveHandle_22 swigDelegate22;
  private SwigDelegateHOpMoveHandle_23 swigDelegate23;
  private SwigDelegateHOpMoveHandle_24 swigDelegate24;
  private SwigDelegateHOpMoveHandle_25 swigDelegate25;

  /// <summary>
  /// May run more than once, from both an explicit Dispose and finalization. The zero-handle check
  /// makes every call after the first a no-op for this level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is deleted at most once.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMoveHandle(swigCPtr);
        }
        // A zeroed handle makes later calls through swigCPtr pass a null pointer instead of a
        // dangling one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level owned anything, so the base wrapper always releases its own
      // state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created first and owned by this wrapper (true). Directors are connected
  /// afterwards because SwigDirectorConnect needs swigCPtr set. The three shorter overloads call
  /// separate native constructors with fewer arguments.
  /// </summary>
  public HOpMoveHandle(HBaseView view, bool allowSelect, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMoveHandle__SWIG_0(HBaseView.getCPtr(view), allowSelect, DoRepeat, DoCapture), true) {
    // GetType() here is the most-derived managed type, so overrides in a subclass under
    // construction are already detected.
    SwigDirectorConnect();
  }

  public HOpMoveHandle(HBaseView view, bool allowSelect, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMoveHandle__SWIG_1(HBaseView.getCPtr(view), allowSelect, DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpMoveHandle(HBaseView view, bool allowSelect) : this(HCSMVOPINVOKE.new_HOpMoveHandle__SWIG_2(HBaseView.getCPtr(view), allowSelect), true) {
    SwigDirectorConnect();
  }

  public HOpMoveHandle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMoveHandle__SWIG_3(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // If a subclass overrides GetName, reaching this body means the subclass called
    // base.GetName(). The explicitly qualified native call then runs the native implementation
    // directly, instead of a virtual call that could dispatch back into the managed override.
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpMoveHandle_GetNameSwigExplicitHOpMoveHandle(swigCPtr) : HCSMVOPINVOKE.HOpMoveHandle_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpMoveHandle_OnLButtonDownSwigExplicitHOpMoveHandle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMoveHandle_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // A managed exception raised during the native call, for example in a director callback, is
    // stored rather than propagated through native frames. It is rethrown here after control
    // returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpMoveHandle_OnLButtonDownAndMoveSwigExplicitHOpMoveHandle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMoveHandle_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnNoButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24)) ? HCSMVOPINVOKE.HOpMoveHandle_OnNoButtonDownAndMoveSwigExplicitHOpMoveHandle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMoveHandle_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpMoveHandle_OnLButtonUpSwigExplicitHOpMoveHandle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMoveHandle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a native key as long. No pending-exception check follows these plain calls, unlike the
  /// overridable event methods.
  /// </summary>
  public long FindHandle(HEventInfo hevent) {
    return HCSMVOPINVOKE.HOpMoveHandle_FindHandle(swigCPtr, HEventInfo.getCPtr(hevent));
  }

  /// <summary>
  /// The exclude flag and key are passed straight through. The two-argument overload uses a
  /// separate native entry point with no exclude argument.
  /// </summary>
  public long FindObject(HEventInfo hevent, long key, bool exclude) {
    return HCSMVOPINVOKE.HOpMoveHandle_FindObject__SWIG_0(swigCPtr, HEventInfo.getCPtr(hevent), key, exclude);
  }

  public long FindObject(HEventInfo hevent, long key) {
    return HCSMVOPINVOKE.HOpMoveHandle_FindObject__SWIG_1(swigCPtr, HEventInfo.getCPtr(hevent), key);
  }

  public void SetupObject(long key) {
    HCSMVOPINVOKE.HOpMoveHandle_SetupObject(swigCPtr, key);
  }

  public void Reset() {
    HCSMVOPINVOKE.HOpMoveHandle_Reset(swigCPtr);
  }

  /// <summary>
  /// The wrapper returned does not own the clone (false), so disposing it never deletes the native
  /// copy. A null native result gives null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpMoveHandle_CloneSwigExplicitHOpMoveHandle(swigCPtr) : HCSMVOPINVOKE.HOpMoveHandle_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads and writes go straight to the native field on every access, with no managed copy. The
  /// value seen is always the native state at that moment.
  /// </summary>
  protected long m_pHandleKey {
    set {
      HCSMVOPINVOKE.HOpMoveHandle_m_pHandleKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpMoveHandle_m_pHandleKey_get(swigCPtr);
    } 
  }

  protected long m_pObjectKey {
    set {
      HCSMVOPINVOKE.HOpMoveHandle_m_pObjectKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HOpMoveHandle_m_pObjectKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Holds the native flag passed as allowSelect to the constructors.
  /// </summary>
  protected bool m_bAllowSelect {
    set {
      HCSMVOPINVOKE.HOpMoveHandle_m_bAllowSelect_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpMoveHandle_m_bAllowSelect_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// For each director slot, a delegate is created only if a managed subclass overrides the
  /// matching method with the exact parameter types. Example: a subclass overriding only
  /// OnLButtonUp(HEventInfo) sets swigDelegate3 alone, and the other 25 slots go to native code as
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMoveHandle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMoveHandle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMoveHandle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMoveHandle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMoveHandle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMoveHandle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMoveHandle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMoveHandle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMoveHandle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMoveHandle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMoveHandle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMoveHandle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMoveHandle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMoveHandle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMoveHandle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMoveHandle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMoveHandle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMoveHandle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMoveHandle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMoveHandle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMoveHandle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMoveHandle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMoveHandle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMoveHandle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMoveHandle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMoveHandle_25(SwigDirectorMethodOnTimer);
    // All 26 slots are passed in one call, in index order 0 to 25. The order has to match the
    // parameter order of the native connect function.
    HCSMVOPINVOKE.HOpMoveHandle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reflection test deciding whether a managed subclass overrides a virtual. It scans public and
  /// non-public instance methods for a name and exact parameter-type match.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Global methods have no declaring type, and the later IsSubclassOf call needs one.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A method with the right name but a different parameter count is an overload, not the
      // override being looked for.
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
      // Counts only methods declared in a class derived from HOpMoveHandle that override an
      // earlier declaration. Example: with no override, the found method is declared by
      // HOpMoveHandle, IsSubclassOf fails, and the result is false. A new virtual method with the
      // same name has itself as its base definition, so it is not counted either.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMoveHandle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override, so the native implementation handles that call.
    return false;
  }

  /// <summary>
  /// Returns the native pointer of the listener the managed override creates. The managed wrapper
  /// is not kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event wrapper does not own the native event (false), so its disposal never deletes memory
  /// that native code still manages. Each SwigDirectorMethod event method below follows this
  /// pattern.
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
  /// Native code gets only the raw pointer of the managed Clone result. A null result yields
  /// IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Called from native code through swigDelegate19 only when a subclass overrides GetName, so this
  /// calls the override.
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
  /// Each swigMethodTypes array lists the managed parameter types checked in
  /// SwigDerivedClassHasMethod. The delegate beside it gives the native-facing signature, where
  /// HEventInfo becomes a raw IntPtr.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  public delegate IntPtr SwigDelegateHOpMoveHandle_0();
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_1(IntPtr hevent);
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_2(IntPtr hevent);
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_3(IntPtr hevent);
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_4(IntPtr hevent);
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_5(IntPtr hevent);
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_6(IntPtr hevent);
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_7(IntPtr hevent);
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_8(IntPtr hevent);
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_9(IntPtr hevent);
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_10(IntPtr hevent);
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_11(IntPtr hevent);
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_12(IntPtr hevent);
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_13(IntPtr hevent);
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_14(IntPtr hevent);
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_15(IntPtr hevent);
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_16(IntPtr hevent);
  /// <summary>
  /// Clone, OperatorStarted and GetName take no arguments, so their type arrays are empty, just as
  /// for CreateListenerManager.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{  };
  public delegate IntPtr SwigDelegateHOpMoveHandle_17();
  private static Type[] swigMethodTypes18 = new Type[]{  };
  public delegate bool SwigDelegateHOpMoveHandle_18();
  private static Type[] swigMethodTypes19 = new Type[]{  };
  public delegate string SwigDelegateHOpMoveHandle_19();
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_20(IntPtr hevent);
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_21(IntPtr hevent);
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_22(IntPtr hevent);
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_23(IntPtr hevent);
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_24(IntPtr hevent);
  /// <summary>
  /// The last slot, index 25, belongs to OnTimer. Adding a slot means changing these arrays, the
  /// delegate fields and the connect call together.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(HEventInfo) };
  public delegate int SwigDelegateHOpMoveHandle_25(IntPtr hevent);
}
