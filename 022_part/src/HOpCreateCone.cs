/*
 * Wraps a native cone-creation operator in a managed class that holds a handle to the native
 * object and a flag saying whether this wrapper must delete it. Each public constructor creates
 * the native object, then calls SwigDirectorConnect. For each of 26 overridable methods, that step
 * uses reflection to test whether the runtime type is a subclass of HOpCreateCone that overrides
 * the method. Only then does it create a delegate, and it hands all 26 delegates, overridden or
 * null, to native code in one call. The overrides shown pick a native entry point based on the
 * same reflection test, and Dispose or swigRelease end the native object's lifetime.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCreateCone : HOpConstructCone {
  /// <summary>
  /// Raw native pointer for this exact type. The base class is given the upcast pointer instead, so
  /// the two may differ.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields keep each callback reachable from this object for as long as the wrapper
  /// lives, so the garbage collector cannot reclaim a delegate that native code still holds. Fields
  /// stay null for methods the subclass does not override.
  /// </summary>
  private SwigDelegateHOpCreateCone_0 swigDelegate0;
  private SwigDelegateHOpCreateCone_1 swigDelegate1;
  private SwigDelegateHOpCreateCone_2 swigDelegate2;
  private SwigDelegateHOpCreateCone_3 swigDelegate3;
  private SwigDelegateHOpCreateCone_4 swigDelegate4;
  private SwigDelegateHOpCreateCone_5 swigDelegate5;
  private SwigDelegateHOpCreateCone_6 swigDelegate6;
  private SwigDelegateHOpCreateCone_7 swigDelegate7;
  private SwigDelegateHOpCreateCone_8 swigDelegate8;
  private SwigDelegateHOpCreateCone_9 swigDelegate9;
  private SwigDelegateHOpCreateCone_10 swigDelegate10;
  private SwigDelegateHOpCreateCone_11 swigDelegate11;
  private SwigDelegateHOpCreateCone_12 swigDelegate12;
  private SwigDelegateHOpCreateCone_13 swigDelegate13;
  private SwigDelegateHOpCreateCone_14 swigDelegate14;
  private SwigDelegateHOpCreateCone_15 swigDelegate15;
  private SwigDelegateHOpCreateCone_16 swigDelegate16;
  private SwigDelegateHOpCreateCone_17 swigDelegate17;
  private SwigDelegateHOpCreateCone_18 swigDelegate18;
  private SwigDelegateHOpCreateCone_19 swigDelegate19;
  private SwigDelegateHOpCreateCone_20 swigDelegate20;
  private SwigDelegateHOpCreateCone_21 swigDelegate21;
  private SwigDelegateHOpCreateCone_22 swigDelegate22;
  private SwigDelegateHOpCreateCone_23 swigDelegate23;
  private SwigDelegateHOpCreateCone_24 swigDelegate24;
  private SwigDelegateHOpCreateCone_25 swigDelegate25;

  /// <summary>
  /// Callback signatures passed to native code: events arrive as raw pointers, and the index of
  /// each type matches its field, its director method and its swigMethodTypes array.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCreateCone_0();
  public delegate int SwigDelegateHOpCreateCone_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpCreateCone_17();
  public delegate bool SwigDelegateHOpCreateCone_18();
  public delegate string SwigDelegateHOpCreateCone_19();
  public delegate int SwigDelegateHOpCreateCone_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCone_25(IntPtr hevent);

  /// <summary>
  /// The base receives the pointer converted by HOpCreateCone_SWIGUpcast along with the ownership
  /// flag, while this class keeps the unconverted cPtr for its own native calls.
  /// </summary>
  public HOpCreateCone(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCreateCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null to native functions without a
  /// check.
  /// </summary>
  public static HandleRef getCPtr(HOpCreateCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose so that
  /// Dispose clears the handle without deleting the object. The pointer is read before Dispose
  /// because Dispose resets swigCPtr to zero. Calling this on a wrapper that does not own its
  /// object throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpCreateCone obj) {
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
  /// Runs under a lock on this object. The native object is deleted only when this wrapper owns it,
  /// and the flag is cleared first so it is not deleted twice. The handle is zeroed so a second
  /// call skips the block entirely, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCreateCone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All three overloads pass true for ownership, so disposing the wrapper deletes the native
  /// object. Director hookup comes after the this(...) call because it needs swigCPtr to be set.
  /// The two shorter overloads call different native constructors and leave out DoCapture, or both
  /// DoRepeat and DoCapture.
  /// </summary>
  public HOpCreateCone(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCreateCone__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCreateCone(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCreateCone__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCreateCone(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCreateCone__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, this uses the explicit native entry point for
  /// HOpCreateCone's own implementation. The plain entry could route back through the registered
  /// delegate into the override. Without an override, the plain entry is used.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCreateCone_GetNameSwigExplicitHOpCreateCone(swigCPtr) : HCSMVOPINVOKE.HOpCreateCone_GetName(swigCPtr);
  }

  /// <summary>
  /// Picks the entry point the same way as GetName. Any exception recorded as pending during the
  /// native call is rethrown here before the result is returned.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpCreateCone_OnLButtonDownSwigExplicitHOpCreateCone(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCreateCone_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Otherwise the result is wrapped as an HBaseOperator that does not
  /// own its native object, so disposing it never deletes the clone.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCreateCone_CloneSwigExplicitHOpCreateCone(swigCPtr) : HCSMVOPINVOKE.HOpCreateCone_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each test uses the swigMethodTypes array with the same index, so a delegate exists only when
  /// the override has exactly that signature. For example, a subclass overriding only
  /// OnTimer(HEventInfo) leaves delegates 0 through 24 null and sets delegate 25.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCreateCone_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCreateCone_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCreateCone_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCreateCone_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCreateCone_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCreateCone_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCreateCone_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCreateCone_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCreateCone_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCreateCone_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCreateCone_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCreateCone_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCreateCone_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCreateCone_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCreateCone_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCreateCone_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCreateCone_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCreateCone_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCreateCone_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCreateCone_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCreateCone_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCreateCone_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCreateCone_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCreateCone_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCreateCone_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCreateCone_25(SwigDirectorMethodOnTimer);
    // Registers every slot with the native object at once, including null ones, so this must run
    // after the native object exists and before native code dispatches any of these methods.
    HCSMVOPINVOKE.HOpCreateCone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans all public and non-public instance methods of the runtime type. It needs a name match,
  /// the same parameter count and exactly equal parameter types, in order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] candidates = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo candidate in candidates) {
      if (candidate.DeclaringType == null || candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameSignature = true;
      for (int index = 0; index < parameters.Length && sameSignature; index++)
        sameSignature = parameters[index].ParameterType == methodTypes[index];
      if (!sameSignature)
        continue;
      Type declaringType = candidate.DeclaringType;
      // A match counts only if the method is virtual, is declared in a strict subclass of
      // HOpCreateCone, and is not itself the original declaration. For class MyCone :
      // HOpCreateCone overriding GetName, the declaring type is MyCone and the base definition's
      // declaring type is an ancestor, so the result is true. A plain HOpCreateCone instance fails
      // IsSubclassOf. A method newly declared virtual in MyCone is its own base definition, so it
      // also fails.
      if (candidate.IsVirtual && declaringType.IsSubclassOf(typeof(HOpCreateCone)) && declaringType != candidate.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Returns only the raw handle of the listener the override produced, so the returned wrapper's
  /// ownership flag does not change.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event is wrapped without ownership: native code keeps the HEventInfo and the temporary
  /// wrapper never deletes it. The same holds for every event-forwarding method below.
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
  /// Passes the override's clone to native code as a bare handle. The managed wrapper returned by
  /// Clone keeps whatever ownership it was created with.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Called from native code only when a subclass overrides OperatorStarted. It forwards the
  /// override's result unchanged.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The returned managed string is marshalled back to the native caller through the delegate
  /// signature declared for slot 19.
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
  /// This is the last of the event-forwarding callbacks and is registered in slot 25.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Empty arrays match methods that take no parameters. Slots 0, 17, 18 and 19 use them, matching
  /// their parameterless delegates.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  /// <summary>
  /// Each of these arrays requires a single parameter of exactly type HEventInfo. An override that
  /// takes a subtype or a different type does not count, and no delegate is registered for it.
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
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
