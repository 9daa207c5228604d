/*
 * Wraps a native NURBS-curve creation operator in a managed class that holds a handle to the
 * native instance and lets managed subclasses override its virtual callbacks. Each public
 * constructor creates the native object, takes ownership of it, and then calls
 * SwigDirectorConnect. That method uses reflection to find which of 26 virtual methods a subclass
 * overrides, and registers a delegate with the native side for each one it finds, so native calls
 * reach those overrides. The overridden public methods check the same reflection test to choose
 * between two native entry points. Dispose and swigRelease share swigCPtr and the inherited
 * swigCMemOwn flag, which together decide whether the native object is deleted.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCreateNurbsCurve : HOpConstructNurbsCurve {
  /// <summary>
  /// Handle to the native object, typed for this class rather than the upcast base. HandleRef keeps
  /// this managed object alive for the length of any P/Invoke call that uses it. Dispose and
  /// swigRelease reset it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields keep each callback referenced for as long as this object lives, so the
  /// garbage collector cannot collect a delegate while native code still holds its function
  /// pointer. Fields for methods the subclass does not override stay null.
  /// </summary>
  private SwigDelegateHOpCreateNurbsCurve_0 swigDelegate0;
  private SwigDelegateHOpCreateNurbsCurve_1 swigDelegate1;
  private SwigDelegateHOpCreateNurbsCurve_2 swigDelegate2;
  private SwigDelegateHOpCreateNurbsCurve_3 swigDelegate3;
  private SwigDelegateHOpCreateNurbsCurve_4 swigDelegate4;
  private SwigDelegateHOpCreateNurbsCurve_5 swigDelegate5;
  private SwigDelegateHOpCreateNurbsCurve_6 swigDelegate6;
  private SwigDelegateHOpCreateNurbsCurve_7 swigDelegate7;
  private SwigDelegateHOpCreateNurbsCurve_8 swigDelegate8;
  private SwigDelegateHOpCreateNurbsCurve_9 swigDelegate9;
  private SwigDelegateHOpCreateNurbsCurve_10 swigDelegate10;
  private SwigDelegateHOpCreateNurbsCurve_11 swigDelegate11;
  private SwigDelegateHOpCreateNurbsCurve_12 swigDelegate12;
  private SwigDelegateHOpCreateNurbsCurve_13 swigDelegate13;
  private SwigDelegateHOpCreateNurbsCurve_14 swigDelegate14;
  private SwigDelegateHOpCreateNurbsCurve_15 swigDelegate15;
  private SwigDelegateHOpCreateNurbsCurve_16 swigDelegate16;
  private SwigDelegateHOpCreateNurbsCurve_17 swigDelegate17;
  private SwigDelegateHOpCreateNurbsCurve_18 swigDelegate18;
  private SwigDelegateHOpCreateNurbsCurve_19 swigDelegate19;
  private SwigDelegateHOpCreateNurbsCurve_20 swigDelegate20;
  private SwigDelegateHOpCreateNurbsCurve_21 swigDelegate21;
  private SwigDelegateHOpCreateNurbsCurve_22 swigDelegate22;
  private SwigDelegateHOpCreateNurbsCurve_23 swigDelegate23;
  private SwigDelegateHOpCreateNurbsCurve_24 swigDelegate24;
  private SwigDelegateHOpCreateNurbsCurve_25 swigDelegate25;

  /// <summary>
  /// The base class receives the pointer returned by the upcast call for its own type, while this
  /// class keeps the original pointer. cMemoryOwn decides whether Dispose later deletes the native
  /// object.
  /// </summary>
  public HOpCreateNurbsCurve(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCreateNurbsCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing a managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(HOpCreateNurbsCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The owned flag is cleared before Dispose
  /// runs, so Dispose drops the handle without deleting the native object. Throws if this wrapper
  /// never owned the object, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(HOpCreateNurbsCurve obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serializes concurrent disposal of one instance. The zero-handle check makes repeated
  /// calls no-ops at this level. Clearing the flag before the native delete means a second pass can
  /// never delete the object twice. Base disposal runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCreateNurbsCurve(swigCPtr);
        }
        // Reset even when the object was not owned, so a later getCPtr on this instance yields a
        // null pointer rather than a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// DoRepeat and DoCapture are passed to native code as plain ints. The two shorter overloads call
  /// separate native constructor entry points that omit them. SwigDirectorConnect runs after
  /// construction, so the native object already exists and GetType reports the most derived managed
  /// type.
  /// </summary>
  public HOpCreateNurbsCurve(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCreateNurbsCurve__SWIG_0(HBaseView.getCPtr(view), (int)DoRepeat, (int)DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCreateNurbsCurve(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCreateNurbsCurve__SWIG_1(HBaseView.getCPtr(view), (int)DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCreateNurbsCurve(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCreateNurbsCurve__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Uses the explicit native entry point only when a managed subclass overrides Clone. The result
  /// is wrapped as a non-owning HBaseOperator, so disposing the returned wrapper does not delete
  /// the native clone. A zero pointer becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpCreateNurbsCurve_CloneSwigExplicitHOpCreateNurbsCurve(swigCPtr) : HCSMVOPINVOKE.HOpCreateNurbsCurve_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Chooses between the two native entry points with the same override test that Clone uses.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpCreateNurbsCurve_GetNameSwigExplicitHOpCreateNurbsCurve(swigCPtr) : HCSMVOPINVOKE.HOpCreateNurbsCurve_GetName(swigCPtr);
  }

  /// <summary>
  /// After the native call, an exception recorded as pending on the native side, for example one
  /// raised inside a managed callback, is rethrown here as a managed exception. Otherwise the
  /// native result is returned.
  /// </summary>
  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4) ? HCSMVOPINVOKE.HOpCreateNurbsCurve_OnLButtonDblClkSwigExplicitHOpCreateNurbsCurve(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCreateNurbsCurve_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate only for the methods a subclass actually overrides. Each swigMethodTypes
  /// array supplies the parameter list used to match one method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCreateNurbsCurve_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCreateNurbsCurve_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCreateNurbsCurve_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCreateNurbsCurve_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCreateNurbsCurve_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCreateNurbsCurve_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCreateNurbsCurve_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCreateNurbsCurve_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCreateNurbsCurve_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCreateNurbsCurve_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCreateNurbsCurve_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCreateNurbsCurve_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCreateNurbsCurve_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCreateNurbsCurve_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCreateNurbsCurve_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCreateNurbsCurve_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCreateNurbsCurve_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCreateNurbsCurve_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCreateNurbsCurve_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCreateNurbsCurve_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCreateNurbsCurve_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCreateNurbsCurve_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCreateNurbsCurve_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCreateNurbsCurve_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCreateNurbsCurve_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCreateNurbsCurve_25(SwigDirectorMethodOnTimer);
    // All 26 slots are passed in fixed order, and null entries tell the native side which methods
    // have no managed override. Reordering the fields or the arguments would bind callbacks to the
    // wrong methods.
    HCSMVOPINVOKE.HOpCreateNurbsCurve_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// A method counts as overridden only when it has the given name and parameter count, is virtual,
  /// is declared in a strict subclass of this type, and has a base definition declared elsewhere.
  /// For example, a subclass that overrides OnMouseMove(HEventInfo) passes every test. Methods
  /// declared by HOpCreateNurbsCurve itself fail the IsSubclassOf check, because a type is not a
  /// subclass of itself, so a plain instance reports no overrides. A new virtual method that only
  /// hides the base method has itself as its base definition, so it also fails.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so an override is found whatever
    // its accessibility.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
    bool hasDerivedMethod = false;
    foreach (System.Reflection.MethodInfo mInfo in methodInfos)
      if ((mInfo.DeclaringType != null) && (mInfo.Name == methodName) && (mInfo.GetParameters().Length == methodTypes.Length) && mInfo.IsVirtual && mInfo.DeclaringType.IsSubclassOf(typeof(HOpCreateNurbsCurve)) && (mInfo.DeclaringType != mInfo.GetBaseDefinition().DeclaringType)) {
        bool found = true;
        // Parameter types must match exactly, position by position, so an overload with the same
        // name and count but a different parameter type is not counted.
        for (int j = 0; j < methodTypes.Length; j++)
          if (mInfo.GetParameters()[j].ParameterType != methodTypes[j]) {
            found = false;
            break;
          }
        if (found) {
          hasDerivedMethod = true;
          break;
        }
      }
    return hasDerivedMethod;
  }

  /// <summary>
  /// The director methods below are the targets of the registered delegates. Each one converts
  /// native arguments into managed wrappers, calls the virtual method so any override runs, and
  /// converts the result back for native code.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    // Only the raw pointer of the returned listener is given back to native code.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    // The event wrapper is created with ownership false, so disposing or finalizing it leaves the
    // native event untouched. The same pattern holds for every event callback below.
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

  private IntPtr SwigDirectorMethodClone() {
    // The managed Clone result is reduced to its native pointer for the caller on the native side.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // Forwards a bool result unchanged.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // The managed string is returned across the delegate, and marshaling to native form happens at
    // that boundary.
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(IntPtr hevent) {
    // The DownAndMove callbacks follow the same non-owning event-wrapper pattern as the button
    // handlers.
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
    // Last of the 26 callbacks, matching index 25 in the connect call and in the type arrays.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used to match overrides, indexed to agree with the delegate numbering.
  /// Indexes 0, 17, 18 and 19 are empty because those methods take no arguments, and every other
  /// index holds a single HEventInfo parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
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

  /// <summary>
  /// Signatures the native side calls through. Event arguments cross as raw IntPtr values and are
  /// wrapped only inside the director methods.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCreateNurbsCurve_0();
  public delegate int SwigDelegateHOpCreateNurbsCurve_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_16(IntPtr hevent);
  /// <summary>
  /// Clone's delegate returns a raw pointer, just like the one at index 0.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCreateNurbsCurve_17();
  /// <summary>
  /// Index 18 is the only callback that returns bool.
  /// </summary>
  public delegate bool SwigDelegateHOpCreateNurbsCurve_18();
  /// <summary>
  /// Index 19 is the only callback that returns a string.
  /// </summary>
  public delegate string SwigDelegateHOpCreateNurbsCurve_19();
  public delegate int SwigDelegateHOpCreateNurbsCurve_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateNurbsCurve_25(IntPtr hevent);
}
