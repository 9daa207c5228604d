/*
 * Wraps a native circle-markup operator so managed code can create it, call into it and override
 * its behaviour. Each public constructor creates the native object through HCSMVOPINVOKE and
 * chains to the pointer constructor, which hands an upcast pointer to the base and keeps the exact
 * one here. It then calls SwigDirectorConnect, which uses reflection to find which virtual methods
 * a subclass overrides and registers a callback delegate for each, so native calls reach the
 * managed overrides. The number N ties swigMethodTypesN, swigDelegateN and
 * SwigDelegateHOpMarkupCircle_N to the same method, and they must stay in step.
 */
using System;
using System.Runtime.InteropServices;

public class HOpMarkupCircle : HOpConstructCircle {
  /// <summary>
  /// Native pointer typed as HOpMarkupCircle; the base class holds the upcast pointer, which may
  /// differ. Dispose sets it to zero, and later calls pass that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each callback delegate lives in an instance field so it stays reachable while this wrapper
  /// lives; a delegate referenced only from native code could be garbage collected while native
  /// code still calls it. A field stays null when the subclass does not override the matching
  /// method.
  /// </summary>
  private SwigDelegateHOpMarkupCircle_0 swigDelegate0;
  private SwigDelegateHOpMarkupCircle_1 swigDelegate1;
  private SwigDelegateHOpMarkupCircle_2 swigDelegate2;
  private SwigDelegateHOpMarkupCircle_3 swigDelegate3;
  private SwigDelegateHOpMarkupCircle_4 swigDelegate4;
  private SwigDelegateHOpMarkupCircle_5 swigDelegate5;
  private SwigDelegateHOpMarkupCircle_6 swigDelegate6;
  private SwigDelegateHOpMarkupCircle_7 swigDelegate7;
  private SwigDelegateHOpMarkupCircle_8 swigDelegate8;
  private SwigDelegateHOpMarkupCircle_9 swigDelegate9;
  private SwigDelegateHOpMarkupCircle_10 swigDelegate10;
  private SwigDelegateHOpMarkupCircle_11 swigDelegate11;
  private SwigDelegateHOpMarkupCircle_12 swigDelegate12;
  private SwigDelegateHOpMarkupCircle_13 swigDelegate13;
  private SwigDelegateHOpMarkupCircle_14 swigDelegate14;
  private SwigDelegateHOpMarkupCircle_15 swigDelegate15;
  private SwigDelegateHOpMarkupCircle_16 swigDelegate16;
  private SwigDelegateHOpMarkupCircle_17 swigDelegate17;
  private SwigDelegateHOpMarkupCircle_18 swigDelegate18;
  private SwigDelegateHOpMarkupCircle_19 swigDelegate19;
  private SwigDelegateHOpMarkupCircle_20 swigDelegate20;
  private SwigDelegateHOpMarkupCircle_21 swigDelegate21;
  private SwigDelegateHOpMarkupCircle_22 swigDelegate22;
  private SwigDelegateHOpMarkupCircle_23 swigDelegate23;
  private SwigDelegateHOpMarkupCircle_24 swigDelegate24;
  private SwigDelegateHOpMarkupCircle_25 swigDelegate25;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. This constructor does not call
  /// SwigDirectorConnect, so wrapping an existing pointer registers no callbacks.
  /// </summary>
  public HOpMarkupCircle(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(HOpMarkupCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper never owned it.
  /// Clearing swigCMemOwn before Dispose makes Dispose skip the native delete but still zero
  /// swigCPtr, so the handle copied beforehand is what gets returned.
  /// </summary>
  public static HandleRef swigRelease(HOpMarkupCircle obj) {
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
  /// Under the lock, the native object is deleted only when the handle is non-zero and owned.
  /// Clearing the flag and zeroing the handle make a second Dispose a no-op for this class. The
  /// base Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupCircle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// DoRepeat and DoCapture go to the native constructor unchanged. SwigDirectorConnect runs only
  /// after this(...) has stored swigCPtr, which the connect call needs.
  /// </summary>
  public HOpMarkupCircle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupCircle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses a different native constructor with one argument fewer; any default for the missing
  /// argument is chosen on the native side.
  /// </summary>
  public HOpMarkupCircle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupCircle__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Native constructor taking only the view. Callbacks are then connected as in the other public
  /// constructors.
  /// </summary>
  public HOpMarkupCircle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupCircle__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses the same test as SwigDirectorConnect for index 19. When a subclass overrides GetName, a
  /// callback is registered, and a virtual native call would go back into that override. The
  /// explicit entry point is used instead so this call reaches the native implementation of this
  /// class.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpMarkupCircle_GetNameSwigExplicitHOpMarkupCircle(swigCPtr) : HCSMVOPINVOKE.HOpMarkupCircle_GetName(swigCPtr);
  }

  /// <summary>
  /// Same explicit-or-virtual choice as GetName, for index 3. Afterwards, any exception recorded as
  /// pending during the native call is rethrown here. GetName and Clone in this class make no such
  /// check.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpMarkupCircle_OnLButtonUpSwigExplicitHOpMarkupCircle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupCircle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the result is wrapped as HBaseOperator, not
  /// HOpMarkupCircle, with cMemoryOwn false, so disposing the returned wrapper never deletes the
  /// native clone.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpMarkupCircle_CloneSwigExplicitHOpMarkupCircle(swigCPtr) : HCSMVOPINVOKE.HOpMarkupCircle_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// For each of the 26 methods, a delegate is created only if the runtime type overrides that
  /// method; the rest stay null. For example, a subclass overriding only OnTimer(HEventInfo) leaves
  /// every field except swigDelegate25 null. All 26 are passed in a fixed order that the native
  /// connect call depends on.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupCircle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupCircle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupCircle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupCircle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupCircle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupCircle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupCircle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupCircle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupCircle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupCircle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupCircle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupCircle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupCircle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupCircle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupCircle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupCircle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupCircle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupCircle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupCircle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupCircle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupCircle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupCircle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupCircle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupCircle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupCircle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupCircle_25(SwigDirectorMethodOnTimer);
    HCSMVOPINVOKE.HOpMarkupCircle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans the runtime type's public and non-public instance methods for one with this name and
  /// exactly these parameter types, in this order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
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
      // The method must be virtual and declared in a subclass of HOpMarkupCircle, and it must
      // override an earlier declaration. On a plain HOpMarkupCircle, the declaring type is
      // HOpMarkupCircle itself, which is not a subclass of itself, so the result is false. A
      // subclass method declared new virtual is its own base definition, so it also fails.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupCircle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls this to get the listener manager, and receives the raw handle of the managed
  /// override's result.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native code calls this with a raw event pointer. The HEventInfo wrapper is created with
  /// cMemoryOwn false, so it never deletes the native event. The other event callbacks below follow
  /// the same pattern.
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
  /// Returns the handle of the HBaseOperator produced by the managed Clone override.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Native code receives the managed OperatorStarted result as a bool.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Native code receives the managed GetName result as a string through the delegate's
  /// marshalling.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// Button-held-while-moving callback. It wraps the event without taking ownership, like the other
  /// event callbacks.
  /// </summary>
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
  /// Timer callback. It takes an event pointer and wraps it without taking ownership, like the
  /// mouse and key callbacks.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Delegate signatures native code uses for the callbacks. Event callbacks take a raw IntPtr
  /// rather than HEventInfo, and index N matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpMarkupCircle_0();
  public delegate int SwigDelegateHOpMarkupCircle_1(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_2(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_3(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_4(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_5(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_6(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_7(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_8(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_9(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_10(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_11(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_12(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_13(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_14(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_15(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpMarkupCircle_17();
  public delegate bool SwigDelegateHOpMarkupCircle_18();
  /// <summary>
  /// A string return is marshalled back to native code when the GetName callback runs.
  /// </summary>
  public delegate string SwigDelegateHOpMarkupCircle_19();
  public delegate int SwigDelegateHOpMarkupCircle_20(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_21(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_22(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_23(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_24(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupCircle_25(IntPtr hevent);

  /// <summary>
  /// Static parameter-type lists shared by all instances and used by SwigDerivedClassHasMethod to
  /// match overrides exactly. Empty arrays (0, 17, 18, 19) match only parameterless overloads.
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
  /// <summary>
  /// The last entry, index 25 for OnTimer, expects a single HEventInfo parameter like the other
  /// event methods.
  /// </summary>
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
