/*
 * Wraps a native polyline-selection operator behind a pointer and lets C# subclasses override its
 * virtual methods. Each public constructor creates the native object, owned by this wrapper, then
 * calls SwigDirectorConnect. That method uses reflection to find which methods a subclass
 * overrides and hands the native side one delegate for each. When the native side calls back
 * through a delegate, the private SwigDirectorMethod wrapper wraps the raw event pointer and calls
 * the managed override. The public overrides run the other way: they pick between two native entry
 * points, depending on whether a subclass overrides the method. Dispose deletes the native object
 * only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HOpSelectPolyline : HOpConstructPolyline {
  /// <summary>
  /// Pointer to the native object as this derived type, kept apart from the upcast pointer given to
  /// the base class. HandleRef keeps this wrapper reachable while a native call that uses it is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and the ownership flag, while this class keeps the raw
  /// pointer for its own native calls. With cMemoryOwn false, disposing this wrapper never deletes
  /// the native object.
  /// </summary>
  public HOpSelectPolyline(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpSelectPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing, so native calls can take an absent
  /// operator.
  /// </summary>
  public static HandleRef getCPtr(HOpSelectPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and throws if this wrapper never owned it.
  /// The ownership flag is cleared before Dispose runs, so Dispose only zeroes the wrapper's
  /// pointer and does not delete the object. The handle copied beforehand still points at the live
  /// native object. A null argument returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpSelectPolyline obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock serialises disposal on the same instance, so two threads cannot both reach the
    // delete.
    lock(this) {
      // A zero handle means disposal already ran, which makes a second Dispose call a no-op for
      // this class.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeat call finds nothing left to free.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpSelectPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class runs its own disposal inside the same lock, after this class has released
      // its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created with ownership true, so this wrapper deletes it on Dispose.
  /// Director callbacks are connected only after the chained constructor has stored swigCPtr,
  /// because the connect call needs that pointer.
  /// </summary>
  public HOpSelectPolyline(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpSelectPolyline__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form but without DoCapture, which goes to a separate native
  /// constructor.
  /// </summary>
  public HOpSelectPolyline(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpSelectPolyline__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Takes only the view and goes to a third native constructor.
  /// </summary>
  public HOpSelectPolyline(HBaseView view) : this(HCSMVOPINVOKE.new_HOpSelectPolyline__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public
 override string GetName() {
      // If a subclass overrides GetName, the native virtual call would route back through the
      // director delegate into that override. When the override calls base.GetName, it would loop
      // forever, so the explicit entry point is used instead; otherwise the ordinary virtual entry
      // point is called.
      return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpSelectPolyline_GetNameSwigExplicitHOpSelectPolyline(swigCPtr) : HCSMVOPINVOKE.HOpSelectPolyline_GetName(swigCPtr));
    }

  public
 override HBaseOperator Clone() {
    // The entry point is chosen the same way as in GetName, which stops a subclass Clone that
    // calls base.Clone from recursing through the director.
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpSelectPolyline_CloneSwigExplicitHOpSelectPolyline(swigCPtr) : HCSMVOPINVOKE.HOpSelectPolyline_Clone(swigCPtr);
    // A zero pointer gives null. Otherwise the result is wrapped as a plain HBaseOperator that
    // does not own the native object, so disposing it does not delete the clone.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  public
 override int OnLButtonDblClk(HEventInfo hevent) {
      // The entry point is chosen the same way as in GetName: the explicit call when a subclass
      // overrides this method, the virtual one otherwise.
      int res = (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4) ? HCSMVOPINVOKE.HOpSelectPolyline_OnLButtonDblClkSwigExplicitHOpSelectPolyline(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectPolyline_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent)));
      // Any exception recorded during the native call is thrown here in managed code, so a failure
      // is not lost as a plain return value.
      if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
      return res;
  }

  /// <summary>
  /// One delegate type per overridable method. The number n matches swigMethodTypes n, the check in
  /// SwigDirectorConnect and the argument position in the director_connect call. The order must
  /// stay in step with the native signature.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpSelectPolyline_0();
  public delegate int SwigDelegateHOpSelectPolyline_1(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_2(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_3(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_4(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_5(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_6(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_7(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_8(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_9(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_10(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_11(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_12(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_13(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_14(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_15(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpSelectPolyline_17();
  public delegate bool SwigDelegateHOpSelectPolyline_18();
  public delegate string SwigDelegateHOpSelectPolyline_19();
  public delegate int SwigDelegateHOpSelectPolyline_20(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_21(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_22(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_23(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_24(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolyline_25(IntPtr hevent);

  /// <summary>
  /// The delegates are kept in fields so the garbage collector does not reclaim them while native
  /// code still holds the function pointers made from them. A field stays null when the subclass
  /// does not override that method.
  /// </summary>
  private SwigDelegateHOpSelectPolyline_0 swigDelegate0;
  private SwigDelegateHOpSelectPolyline_1 swigDelegate1;
  private SwigDelegateHOpSelectPolyline_2 swigDelegate2;
  private SwigDelegateHOpSelectPolyline_3 swigDelegate3;
  private SwigDelegateHOpSelectPolyline_4 swigDelegate4;
  private SwigDelegateHOpSelectPolyline_5 swigDelegate5;
  private SwigDelegateHOpSelectPolyline_6 swigDelegate6;
  private SwigDelegateHOpSelectPolyline_7 swigDelegate7;
  private SwigDelegateHOpSelectPolyline_8 swigDelegate8;
  private SwigDelegateHOpSelectPolyline_9 swigDelegate9;
  private SwigDelegateHOpSelectPolyline_10 swigDelegate10;
  private SwigDelegateHOpSelectPolyline_11 swigDelegate11;
  private SwigDelegateHOpSelectPolyline_12 swigDelegate12;
  private SwigDelegateHOpSelectPolyline_13 swigDelegate13;
  private SwigDelegateHOpSelectPolyline_14 swigDelegate14;
  private SwigDelegateHOpSelectPolyline_15 swigDelegate15;
  private SwigDelegateHOpSelectPolyline_16 swigDelegate16;
  private SwigDelegateHOpSelectPolyline_17 swigDelegate17;
  private SwigDelegateHOpSelectPolyline_18 swigDelegate18;
  private SwigDelegateHOpSelectPolyline_19 swigDelegate19;
  private SwigDelegateHOpSelectPolyline_20 swigDelegate20;
  private SwigDelegateHOpSelectPolyline_21 swigDelegate21;
  private SwigDelegateHOpSelectPolyline_22 swigDelegate22;
  private SwigDelegateHOpSelectPolyline_23 swigDelegate23;
  private SwigDelegateHOpSelectPolyline_24 swigDelegate24;
  private SwigDelegateHOpSelectPolyline_25 swigDelegate25;

  /// <summary>
  /// For each method a subclass overrides, a delegate that forwards to the managed override is
  /// created. Null is passed for the rest, which leaves those calls to the native implementation.
  /// Adding a method means adding its delegate type, field, type array, check and argument at the
  /// same index.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpSelectPolyline_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpSelectPolyline_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpSelectPolyline_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpSelectPolyline_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpSelectPolyline_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpSelectPolyline_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpSelectPolyline_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpSelectPolyline_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpSelectPolyline_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpSelectPolyline_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpSelectPolyline_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpSelectPolyline_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpSelectPolyline_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpSelectPolyline_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpSelectPolyline_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpSelectPolyline_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpSelectPolyline_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpSelectPolyline_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpSelectPolyline_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpSelectPolyline_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpSelectPolyline_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpSelectPolyline_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpSelectPolyline_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpSelectPolyline_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpSelectPolyline_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpSelectPolyline_25(SwigDirectorMethodOnTimer);
    HCSMVOPINVOKE.HOpSelectPolyline_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type and returns true only
  /// when it finds an override declared in a subclass. That means the method is virtual, its
  /// parameter types match exactly, and its declaring type differs from the type that first
  /// declared it. For example, a class MyOp deriving from this one and overriding
  /// OnLButtonDown(HEventInfo) returns true. For a plain HOpSelectPolyline the answer is false,
  /// because IsSubclassOf is false for the type itself. A method declared with new virtual is also
  /// rejected, since it is its own base definition.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methods) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Parameter count is compared first, which rules out overloads before the per-type
      // comparison.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++)
        matches = parameters[i].ParameterType == methodTypes[i];
      // The reflection scan runs again on every call. That includes one check per method during
      // construction and one on each call to GetName, Clone or OnLButtonDblClk.
      if (matches && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpSelectPolyline)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private IntPtr SwigDirectorMethodCreateListenerManager() {
    // Returns the raw handle of the managed result, so native code receives a pointer and not the
    // wrapper.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    // The event wrapper is built with ownership false, so disposing or finalizing it does not free
    // the native event, which the caller still owns. Every hevent-forwarding method below follows
    // this pattern.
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
    // As with CreateListenerManager, only the native handle of the managed Clone result goes back
    // to native code.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // Passes the bool through unchanged; no pointer wrapping is needed.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // The managed string is returned directly to the native caller.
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
    // Last forwarding method; it also wraps the event without taking ownership.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, indexed like the delegates. An empty
  /// array matches only parameterless methods such as CreateListenerManager, Clone, OperatorStarted
  /// and GetName. They are static, so every instance shares them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
  /// <summary>
  /// An array holding HEventInfo matches only overrides whose single parameter has exactly that
  /// type. A parameter of a derived or base type does not match.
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
