/*
 * Wraps a native NURBS-curve construction operator behind a handle and lets managed subclasses
 * override its virtual methods. Each instance keeps the native pointer in swigCPtr and a flag
 * saying whether it owns that native memory. Field-like properties and the overridden methods
 * forward to native entry points in HCSMVOPINVOKE. At construction, SwigDirectorConnect uses
 * reflection to find which virtual methods a subclass overrides. It hands native code one callback
 * delegate for each of them, so native event dispatch can reach managed overrides. Dispose frees
 * the native object only while ownership is held, and swigRelease hands ownership away without
 * freeing it.
 */
using System;
using System.Runtime.InteropServices;

public class HOpConstructNurbsCurve : HOpConstructPolyline {
  /// <summary>
  /// Native pointer for this level of the hierarchy. It is kept apart from the base class's
  /// pointer, which receives the upcast address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer converted by the upcast call, because the base part of the
  /// native object may sit at a different address. This class keeps the original pointer for its
  /// own calls. cMemoryOwn decides whether Dispose will delete the native object.
  /// </summary>
  public HOpConstructNurbsCurve(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructNurbsCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null into native calls without
  /// dereferencing it.
  /// </summary>
  public static HandleRef getCPtr(HOpConstructNurbsCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. It throws if this wrapper does not own the object, so
  /// ownership cannot be given away twice. A null argument yields a zero handle instead of
  /// throwing.
  /// </summary>
  public static HandleRef swigRelease(HOpConstructNurbsCurve obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only forgets the pointer and does not
      // delete the native object being handed over. The handle was copied first because Dispose
      // zeroes swigCPtr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees native memory at most once. After the first call the handle is zero, so later calls skip
  /// straight to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance makes concurrent Dispose calls take turns, so delete cannot run twice
    // on the same pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Delete runs only when this wrapper owns the memory. Wrappers built with cMemoryOwn
        // false, such as those returned from Clone, just drop the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructNurbsCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level held a pointer, so the base wrapper always gets to release
      // its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reads and writes go straight to the native field on every access. No value is cached on the
  /// managed side.
  /// </summary>
  protected int m_Degree {
    set {
      HCSMVOPINVOKE.HOpConstructNurbsCurve_m_Degree_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOpConstructNurbsCurve_m_Degree_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read-only. Each read returns the value reported by the native getter, and there is no setter.
  /// </summary>
  protected float m_WeightsArray {
    get {
      return HCSMVOPINVOKE.HOpConstructNurbsCurve_m_WeightsArray_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read-only, like m_WeightsArray. Every read calls the native getter.
  /// </summary>
  protected float m_KnotsArray {
    get {
      return HCSMVOPINVOKE.HOpConstructNurbsCurve_m_KnotsArray_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Paired with m_EndU. Both are plain pass-throughs to native integer fields.
  /// </summary>
  protected int m_StartU {
    set {
      HCSMVOPINVOKE.HOpConstructNurbsCurve_m_StartU_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOpConstructNurbsCurve_m_StartU_get(swigCPtr);
      return ret;
    } 
  }

  protected int m_EndU {
    set {
      HCSMVOPINVOKE.HOpConstructNurbsCurve_m_EndU_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HOpConstructNurbsCurve_m_EndU_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other fields, this flag lives on the native object and is read and written through
  /// it.
  /// </summary>
  protected bool m_bFirstTimeThrough {
    set {
      HCSMVOPINVOKE.HOpConstructNurbsCurve_m_bFirstTimeThrough_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpConstructNurbsCurve_m_bFirstTimeThrough_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The native constructor runs first through this(...), which makes the wrapper the owner. Only
  /// after that can SwigDirectorConnect register callbacks, because it needs swigCPtr to be set.
  /// </summary>
  public HOpConstructNurbsCurve(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructNurbsCurve__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses the native overload without DoCapture. Whatever value stands in for DoCapture is decided
  /// on the native side.
  /// </summary>
  public HOpConstructNurbsCurve(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructNurbsCurve__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses the native overload that takes only the view. Both flags take whatever the native
  /// constructor sets.
  /// </summary>
  public HOpConstructNurbsCurve(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructNurbsCurve__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Suppose a subclass overrides Clone and calls base.Clone(). Native Clone would route through
  /// swigDelegate17 and SwigDirectorMethodClone back into that override, looping forever. To
  /// prevent this, the explicit entry that runs only the native implementation is called whenever
  /// an override exists.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpConstructNurbsCurve_CloneSwigExplicitHOpConstructNurbsCurve(swigCPtr) : HCSMVOPINVOKE.HOpConstructNurbsCurve_Clone(swigCPtr);
    // The clone is wrapped as a non-owning HBaseOperator, so disposing the returned wrapper never
    // deletes the native clone. A zero pointer becomes null.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Picks between the explicit and the virtual native entry in the same way as Clone, for the same
  /// reason.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpConstructNurbsCurve_GetNameSwigExplicitHOpConstructNurbsCurve(swigCPtr) : HCSMVOPINVOKE.HOpConstructNurbsCurve_GetName(swigCPtr);
  }

  /// <summary>
  /// Every event override follows the same pattern. It calls the explicit native version when a
  /// subclass overrides the method and the virtual version otherwise, passing the event's native
  /// handle.
  /// </summary>
  public override int OnNoButtonDownAndMove(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24) ? HCSMVOPINVOKE.HOpConstructNurbsCurve_OnNoButtonDownAndMoveSwigExplicitHOpConstructNurbsCurve(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructNurbsCurve_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    // An error raised in native code is only recorded during the call. It is rethrown here, after
    // the native call returns, so the caller sees it as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch and pending-exception check as OnNoButtonDownAndMove. Only the native entry
  /// points differ.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpConstructNurbsCurve_OnLButtonDownSwigExplicitHOpConstructNurbsCurve(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructNurbsCurve_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4) ? HCSMVOPINVOKE.HOpConstructNurbsCurve_OnLButtonDblClkSwigExplicitHOpConstructNurbsCurve(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructNurbsCurve_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMButtonDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5) ? HCSMVOPINVOKE.HOpConstructNurbsCurve_OnMButtonDownSwigExplicitHOpConstructNurbsCurve(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructNurbsCurve_OnMButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each of the 26 virtual methods, but only for those a subclass actually
  /// overrides; the rest stay null. All 26 are passed in a fixed order, where position N matches
  /// swigMethodTypesN and SwigDelegateHOpConstructNurbsCurve_N. Inserting or reordering one breaks
  /// the mapping.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructNurbsCurve_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructNurbsCurve_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructNurbsCurve_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructNurbsCurve_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructNurbsCurve_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructNurbsCurve_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructNurbsCurve_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructNurbsCurve_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructNurbsCurve_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructNurbsCurve_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructNurbsCurve_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructNurbsCurve_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructNurbsCurve_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructNurbsCurve_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructNurbsCurve_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructNurbsCurve_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructNurbsCurve_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructNurbsCurve_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructNurbsCurve_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructNurbsCurve_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructNurbsCurve_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructNurbsCurve_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructNurbsCurve_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructNurbsCurve_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructNurbsCurve_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructNurbsCurve_25(SwigDirectorMethodOnTimer);
    // Delegates are stored in instance fields before being passed to native code. This keeps them
    // reachable, so the garbage collector does not collect them while native code still holds
    // their function pointers.
    HCSMVOPINVOKE.HOpConstructNurbsCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Returns true only when the runtime type declares an override of the named virtual method with
  /// exactly the given parameter types. This check gates both the callbacks registered by
  /// SwigDirectorConnect and the explicit/virtual choice in each forwarding method.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Scans public and non-public instance methods of the concrete type, so protected overrides
    // count as well.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // Matching is exact on parameter count and on each parameter type. An overload with
      // different parameters never counts as the override.
      if (parameterInfos.Length != methodTypes.Length)
        continue;

      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }

      if (!parametersMatch)
        continue;

      // Take class MyOp : HOpConstructNurbsCurve overriding OnLButtonDown(HEventInfo). Its
      // DeclaringType is MyOp, a subclass, and the base definition is declared higher up, so the
      // result is true. On a plain HOpConstructNurbsCurve, IsSubclassOf is false for the type
      // itself, giving false. A "new virtual" method is its own base definition, so it is also
      // rejected.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpConstructNurbsCurve)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code. It returns the native handle of the listener that the managed
  /// override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native code calls this with a raw event pointer. The wrapper is created without ownership, so
  /// it never deletes an event that belongs to the native caller. The same holds for every event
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
  /// Gives native code the native pointer behind the managed Clone result. A null result yields a
  /// zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The returned string is marshalled back to the native caller by the delegate signature.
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
  /// Parameter signatures used to recognise overrides. An empty array means a method with no
  /// parameters. Each array's index must match its delegate type and its position in the
  /// director_connect argument list.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  public delegate IntPtr SwigDelegateHOpConstructNurbsCurve_0();
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_1(IntPtr hevent);
  private static Type[] swigMethodTypes2 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_2(IntPtr hevent);
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_3(IntPtr hevent);
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_4(IntPtr hevent);
  private static Type[] swigMethodTypes5 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_5(IntPtr hevent);
  private static Type[] swigMethodTypes6 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_6(IntPtr hevent);
  private static Type[] swigMethodTypes7 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_7(IntPtr hevent);
  private static Type[] swigMethodTypes8 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_8(IntPtr hevent);
  private static Type[] swigMethodTypes9 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_9(IntPtr hevent);
  private static Type[] swigMethodTypes10 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_10(IntPtr hevent);
  private static Type[] swigMethodTypes11 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_11(IntPtr hevent);
  private static Type[] swigMethodTypes12 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_12(IntPtr hevent);
  private static Type[] swigMethodTypes13 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_13(IntPtr hevent);
  private static Type[] swigMethodTypes14 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_14(IntPtr hevent);
  private static Type[] swigMethodTypes15 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_15(IntPtr hevent);
  private static Type[] swigMethodTypes16 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_16(IntPtr hevent);
  private static Type[] swigMethodTypes17 = new Type[] {  };
  public delegate IntPtr SwigDelegateHOpConstructNurbsCurve_17();
  private static Type[] swigMethodTypes18 = new Type[] {  };
  public delegate bool SwigDelegateHOpConstructNurbsCurve_18();
  private static Type[] swigMethodTypes19 = new Type[] {  };
  public delegate string SwigDelegateHOpConstructNurbsCurve_19();
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_20(IntPtr hevent);
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_21(IntPtr hevent);
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_22(IntPtr hevent);
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_23(IntPtr hevent);
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_24(IntPtr hevent);
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
  public delegate int SwigDelegateHOpConstructNurbsCurve_25(IntPtr hevent);

  /// <summary>
  /// Null until SwigDirectorConnect finds a matching override. Once set, each field keeps its
  /// delegate alive for as long as this wrapper is.
  /// </summary>
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_0 swigDelegate0;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_1 swigDelegate1;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_2 swigDelegate2;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_3 swigDelegate3;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_4 swigDelegate4;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_5 swigDelegate5;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_6 swigDelegate6;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_7 swigDelegate7;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_8 swigDelegate8;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_9 swigDelegate9;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_10 swigDelegate10;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_11 swigDelegate11;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_12 swigDelegate12;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_13 swigDelegate13;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_14 swigDelegate14;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_15 swigDelegate15;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_16 swigDelegate16;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_17 swigDelegate17;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_18 swigDelegate18;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_19 swigDelegate19;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_20 swigDelegate20;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_21 swigDelegate21;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_22 swigDelegate22;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_23 swigDelegate23;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_24 swigDelegate24;
  private HOpConstructNurbsCurve.SwigDelegateHOpConstructNurbsCurve_25 swigDelegate25;
}
