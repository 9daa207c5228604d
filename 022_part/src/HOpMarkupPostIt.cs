/*
 * Wraps a native markup post-it operator so that managed code can create it, own or release its
 * native memory, and override its event handlers. Each public constructor creates an owned native
 * object and then connects callbacks. For every virtual handler that a subclass overrides, a
 * delegate is created and handed to native code, which can then reach the managed override through
 * a SwigDirectorMethod wrapper. Overrides are found by reflection on the runtime type, using
 * parameter signatures from the parallel swigMethodTypes arrays. Dispose and swigRelease share the
 * swigCPtr handle and the inherited ownership flag, and these two decide whether the native object
 * is deleted.
 */
using System;
using System.Runtime.InteropServices;

public class HOpMarkupPostIt : HOpMarkupAnnotate {
  /// <summary>
  /// Pointer to the native object as this class's own type, while the base class receives the
  /// upcast pointer. Dispose resets it to a zero handle, and that turns any later disposal at this
  /// level into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are held in these fields so they stay reachable for the
  /// garbage collector while this object lives. A field stays null when the subclass does not
  /// override the matching method. Each index matches the swigMethodTypes array and the delegate
  /// type with the same number.
  /// </summary>
  private SwigDelegateHOpMarkupPostIt_0 swigDelegate0;
  private SwigDelegateHOpMarkupPostIt_1 swigDelegate1;
  private SwigDelegateHOpMarkupPostIt_2 swigDelegate2;
  private SwigDelegateHOpMarkupPostIt_3 swigDelegate3;
  private SwigDelegateHOpMarkupPostIt_4 swigDelegate4;
  private SwigDelegateHOpMarkupPostIt_5 swigDelegate5;
  private SwigDelegateHOpMarkupPostIt_6 swigDelegate6;
  private SwigDelegateHOpMarkupPostIt_7 swigDelegate7;
  private SwigDelegateHOpMarkupPostIt_8 swigDelegate8;
  private SwigDelegateHOpMarkupPostIt_9 swigDelegate9;
  private SwigDelegateHOpMarkupPostIt_10 swigDelegate10;
  private SwigDelegateHOpMarkupPostIt_11 swigDelegate11;
  private SwigDelegateHOpMarkupPostIt_12 swigDelegate12;
  private SwigDelegateHOpMarkupPostIt_13 swigDelegate13;
  private SwigDelegateHOpMarkupPostIt_14 swigDelegate14;
  private SwigDelegateHOpMarkupPostIt_15 swigDelegate15;
  private SwigDelegateHOpMarkupPostIt_16 swigDelegate16;
  private SwigDelegateHOpMarkupPostIt_17 swigDelegate17;
  private SwigDelegateHOpMarkupPostIt_18 swigDelegate18;
  private SwigDelegateHOpMarkupPostIt_19 swigDelegate19;
  private SwigDelegateHOpMarkupPostIt_20 swigDelegate20;
  private SwigDelegateHOpMarkupPostIt_21 swigDelegate21;
  private SwigDelegateHOpMarkupPostIt_22 swigDelegate22;
  private SwigDelegateHOpMarkupPostIt_23 swigDelegate23;
  private SwigDelegateHOpMarkupPostIt_24 swigDelegate24;
  private SwigDelegateHOpMarkupPostIt_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks. cMemoryOwn decides whether
  /// Dispose later deletes the native object.
  /// </summary>
  public HOpMarkupPostIt(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupPostIt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(HOpMarkupPostIt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object over to the caller. Ownership is cleared before Dispose, so Dispose
  /// only forgets the pointer instead of deleting it, and the returned handle is the copy taken
  /// before that. Throws when this wrapper does not own the memory, since there is then nothing to
  /// give away. Null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpMarkupPostIt obj) {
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
  /// Runs under a lock on this object so two threads cannot both delete it. The flag is cleared
  /// before the delete call, so a repeated Dispose never deletes twice. The handle is zeroed even
  /// when not owned, so the wrapper stops referring to the native object, and base disposal runs in
  /// every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupPostIt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native object for the view and then connects the overridden handlers.
  /// Connecting has to follow the chained constructor because it uses swigCPtr.
  /// </summary>
  public HOpMarkupPostIt(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupPostIt__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) 
  {
    SwigDirectorConnect();
  }
  /// <summary>
  /// Same sequence with fewer arguments, each overload going to its own native constructor entry.
  /// </summary>
  public HOpMarkupPostIt(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupPostIt__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) 
  {
    SwigDirectorConnect();
  }
  public HOpMarkupPostIt(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupPostIt__SWIG_2(HBaseView.getCPtr(view)), true) 
  {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, the explicit native entry runs this class's own native
  /// implementation. The virtual entry would dispatch through the callback back into the managed
  /// override, so a base.GetName() call from that override would recurse. Without an override, the
  /// ordinary entry is used.
  /// </summary>
  public override string GetName() {
    string ret = (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpMarkupPostIt_GetNameSwigExplicitHOpMarkupPostIt(swigCPtr) : HCSMVOPINVOKE.HOpMarkupPostIt_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Picks the native entry the same way as GetName. Afterwards, an exception recorded on the
  /// native side during the call is rethrown here, so the failure surfaces in managed code instead
  /// of being lost.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpMarkupPostIt_OnLButtonDownSwigExplicitHOpMarkupPostIt(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupPostIt_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds one delegate for each overridden virtual method and passes all 26 slots to native code,
  /// with null in each slot the subclass leaves alone. Example: a subclass that overrides only
  /// OnLButtonDown and OnTimer leaves every slot null except swigDelegate1 and swigDelegate25.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupPostIt_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupPostIt_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupPostIt_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupPostIt_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupPostIt_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupPostIt_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupPostIt_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupPostIt_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupPostIt_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupPostIt_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupPostIt_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupPostIt_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupPostIt_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupPostIt_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupPostIt_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupPostIt_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupPostIt_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupPostIt_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupPostIt_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupPostIt_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupPostIt_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupPostIt_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupPostIt_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupPostIt_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupPostIt_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupPostIt_25(SwigDirectorMethodOnTimer);
    // One call registers every slot at once, so it has to come after all the assignments above. A
    // delegate assigned later would not reach native code.
    HCSMVOPINVOKE.HOpMarkupPostIt_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans all public and non-public instance methods of the runtime type for one with this name
  /// and exactly these parameter types, in order. Returns true only for a virtual method that
  /// overrides an earlier declaration and is declared in a strict subclass of HOpMarkupPostIt. For
  /// a plain HOpMarkupPostIt every candidate fails. A subclass method marked new virtual also
  /// fails, because its base definition is itself. The scan runs again on every GetName and
  /// OnLButtonDown call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The count is checked first, so the loop below never indexes past either array. Types must
      // match exactly, and base or derived parameter types are not accepted.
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
      // IsSubclassOf is false for HOpMarkupPostIt itself, so methods declared here or in ancestors
      // never count. Comparing with GetBaseDefinition separates an override from its method's
      // first declaration.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupPostIt)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callback for CreateListenerManager: it returns only the raw address of the managed
  /// result, and leaves the returned wrapper's ownership flag unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each event callback wraps the incoming native event in an HEventInfo that does not own it, so
  /// disposing or finalizing that wrapper never deletes the event native code passed in. The
  /// handler's int result is passed back unchanged.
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
  /// Same pattern as CreateListenerManager: the cloned operator is reduced to its native address
  /// through HBaseOperator.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// These no-argument callbacks pass results straight through. Like every callback here, each one
  /// is wired only when SwigDirectorConnect finds a matching override.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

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
  /// OnTimer also receives an event pointer, wrapped without ownership like the mouse, key and
  /// touch handlers.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used to find overrides, one for each delegate slot with the same index.
  /// Empty arrays stand for the no-argument methods CreateListenerManager, Clone, OperatorStarted
  /// and GetName. They are static, so they are set before any constructor runs SwigDirectorConnect.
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

  /// <summary>
  /// Callback shapes handed to native code. Event handlers take the raw event pointer and return
  /// int, and object-returning methods give back a raw pointer instead of a wrapper.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpMarkupPostIt_0();
  public delegate int SwigDelegateHOpMarkupPostIt_1(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_2(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_3(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_4(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_5(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_6(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_7(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_8(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_9(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_10(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_11(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_12(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_13(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_14(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_15(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpMarkupPostIt_17();
  public delegate bool SwigDelegateHOpMarkupPostIt_18();
  /// <summary>
  /// GetName's callback returns a managed string, leaving its conversion to the default interop
  /// marshaling for delegates.
  /// </summary>
  public delegate string SwigDelegateHOpMarkupPostIt_19();
  public delegate int SwigDelegateHOpMarkupPostIt_20(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_21(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_22(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_23(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_24(IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupPostIt_25(IntPtr hevent);
}
