/*
 * Wraps a native polygon-selection operator in a managed class derived from HOpConstructPolyline.
 * It keeps the native handle in swigCPtr and forwards every call through HCSMVOPINVOKE. The public
 * constructors create the native object, take ownership of it, and then call SwigDirectorConnect.
 * That method uses reflection to find which virtual methods a managed subclass overrides and gives
 * the native side one callback delegate per override, so native code can call back into managed
 * code. The public overrides choose between a direct native call and a virtual native call
 * depending on the same reflection test. Dispose deletes the native object only while this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HOpSelectPolygon : HOpConstructPolyline {
  /// <summary>
  /// Pointer to the native object, kept as a HandleRef so this wrapper stays reachable during each
  /// native call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields keep each callback reachable for as long as the object lives, because
  /// the native side holds only a function pointer that the garbage collector cannot see. Each
  /// field stays null unless a subclass overrides the matching method, and that null is passed on
  /// unchanged in the director connect call.
  /// </summary>
  private SwigDelegateHOpSelectPolygon_0 swigDelegate0;
  private SwigDelegateHOpSelectPolygon_1 swigDelegate1;
  private SwigDelegateHOpSelectPolygon_2 swigDelegate2;
  private SwigDelegateHOpSelectPolygon_3 swigDelegate3;
  private SwigDelegateHOpSelectPolygon_4 swigDelegate4;
  private SwigDelegateHOpSelectPolygon_5 swigDelegate5;
  private SwigDelegateHOpSelectPolygon_6 swigDelegate6;
  private SwigDelegateHOpSelectPolygon_7 swigDelegate7;
  private SwigDelegateHOpSelectPolygon_8 swigDelegate8;
  private SwigDelegateHOpSelectPolygon_9 swigDelegate9;
  private SwigDelegateHOpSelectPolygon_10 swigDelegate10;
  private SwigDelegateHOpSelectPolygon_11 swigDelegate11;
  private SwigDelegateHOpSelectPolygon_12 swigDelegate12;
  private SwigDelegateHOpSelectPolygon_13 swigDelegate13;
  private SwigDelegateHOpSelectPolygon_14 swigDelegate14;
  private SwigDelegateHOpSelectPolygon_15 swigDelegate15;
  private SwigDelegateHOpSelectPolygon_16 swigDelegate16;
  private SwigDelegateHOpSelectPolygon_17 swigDelegate17;
  private SwigDelegateHOpSelectPolygon_18 swigDelegate18;
  private SwigDelegateHOpSelectPolygon_19 swigDelegate19;
  private SwigDelegateHOpSelectPolygon_20 swigDelegate20;
  private SwigDelegateHOpSelectPolygon_21 swigDelegate21;
  private SwigDelegateHOpSelectPolygon_22 swigDelegate22;
  private SwigDelegateHOpSelectPolygon_23 swigDelegate23;
  private SwigDelegateHOpSelectPolygon_24 swigDelegate24;
  private SwigDelegateHOpSelectPolygon_25 swigDelegate25;

  /// <summary>
  /// The base class receives the pointer after HOpSelectPolygon_SWIGUpcast has converted it, while
  /// this class stores the pointer as given. This constructor does not call SwigDirectorConnect, so
  /// an instance built straight from an existing pointer gets no managed callbacks.
  /// </summary>
  public HOpSelectPolygon(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpSelectPolygon_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that a null wrapper can still be passed to native calls; null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(HOpSelectPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. It throws if this wrapper does not own the memory. It
  /// clears swigCMemOwn before Dispose, so Dispose only zeroes the handle and does not delete the
  /// object, and it returns the handle captured beforehand. A null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpSelectPolygon obj) {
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
  /// The lock makes concurrent Dispose calls run one at a time. Clearing swigCMemOwn before the
  /// native delete means a second call cannot delete the object again. The handle is zeroed even
  /// when it is not owned, so later calls skip the native part, while base.Dispose runs on every
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) { 
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpSelectPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      } 
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three constructors differ only in which native constructor overload they call and which
  /// arguments they pass; the integer flags are passed as given. Each constructor passes ownership
  /// true to the pointer constructor and then connects the directors. That order matters: swigCPtr
  /// must already be set when director_connect receives it.
  /// </summary>
  public HOpSelectPolygon(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpSelectPolygon__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpSelectPolygon(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpSelectPolygon__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpSelectPolygon(HBaseView view) : this(HCSMVOPINVOKE.new_HOpSelectPolygon__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, that override may call base.GetName(). The explicit native
  /// variant is used in that case because the virtual native call would dispatch back through the
  /// director to the override and recurse without end. Without an override, the ordinary virtual
  /// native call is used. swigMethodTypes19 is the parameterless signature.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpSelectPolygon_GetNameSwigExplicitHOpSelectPolygon(swigCPtr) : HCSMVOPINVOKE.HOpSelectPolygon_GetName(swigCPtr);
  }

  /// <summary>
  /// The native clone is wrapped as a plain HBaseOperator with ownership false, so disposing the
  /// returned wrapper never deletes the clone. A zero pointer yields null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpSelectPolygon_CloneSwigExplicitHOpSelectPolygon(swigCPtr) : HCSMVOPINVOKE.HOpSelectPolygon_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Works like GetName in choosing the explicit or the virtual native call. An exception raised
  /// during the native call, including one thrown by a managed callback, is recorded as pending and
  /// rethrown here after the call returns; otherwise the native int result is passed through
  /// unchanged.
  /// </summary>
  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4)) ? HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDblClkSwigExplicitHOpSelectPolygon(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works the same way as OnLButtonDblClk, using swigMethodTypes1 as the one-HEventInfo signature.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDownSwigExplicitHOpSelectPolygon(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectPolygon_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index k ties together four things: swigMethodTypesk, the delegate type
  /// SwigDelegateHOpSelectPolygon_k, the field swigDelegatek, and argument position k in
  /// director_connect. All four must stay aligned. For example, if a subclass overrides only
  /// OnLButtonDown(HEventInfo), then only swigDelegate1 is set and the other 25 arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpSelectPolygon_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpSelectPolygon_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpSelectPolygon_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpSelectPolygon_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpSelectPolygon_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpSelectPolygon_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpSelectPolygon_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpSelectPolygon_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpSelectPolygon_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpSelectPolygon_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpSelectPolygon_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpSelectPolygon_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpSelectPolygon_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpSelectPolygon_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpSelectPolygon_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpSelectPolygon_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpSelectPolygon_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpSelectPolygon_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpSelectPolygon_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpSelectPolygon_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpSelectPolygon_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpSelectPolygon_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpSelectPolygon_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpSelectPolygon_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpSelectPolygon_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpSelectPolygon_25(SwigDirectorMethodOnTimer);
    // The arguments are positional and there are 26 of them, in index order 0 to 25.
    HCSMVOPINVOKE.HOpSelectPolygon_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type. A method counts as an
  /// override only when all of these hold: its name matches; its parameter types match exactly and
  /// in order; it is virtual; it is declared in a strict subclass of HOpSelectPolygon; and it is
  /// not where the method was first declared. For a plain HOpSelectPolygon, GetName fails the
  /// subclass test because IsSubclassOf is false for the type itself. For a subclass that overrides
  /// GetName, all the tests pass. The scan runs again on every call, including each GetName, Clone
  /// and mouse-button call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods with no declaring type cannot take part in the subclass test below, so they are
      // skipped.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Type equality is exact, so a parameter whose type merely derives from HEventInfo does
        // not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // GetBaseDefinition returns the method itself for a newly introduced virtual method, so a
      // method declared new virtual in a subclass is not counted as an override.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpSelectPolygon)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Only the raw native pointer of the listener returned by the managed override crosses back to
  /// native code.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each event callback wraps the native event pointer in an HEventInfo that does not own it, so
  /// disposing that wrapper never deletes the event owned by native code. The override's int result
  /// goes back to native code unchanged.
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
  /// Returns the native pointer of whatever the managed Clone returns, so a Clone override in a
  /// subclass decides what native code receives.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// The bool and string results of these two callbacks are returned to native code as produced by
  /// the managed overrides.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The button-and-move, no-button-move and timer callbacks follow the same pattern as the other
  /// event callbacks: a non-owning HEventInfo goes in and the int result comes out unchanged.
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

  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by SwigDerivedClassHasMethod, one array per index. An empty array
  /// matches parameterless methods only. The arrays are static, so all instances share them.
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
  /// Callback signatures the native side calls through. Native pointers appear as IntPtr in place
  /// of managed wrappers, and each index must match the native slot it fills in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpSelectPolygon_0();
  public delegate int SwigDelegateHOpSelectPolygon_1(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_2(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_3(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_4(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_5(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_6(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_7(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_8(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_9(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_10(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_11(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_12(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_13(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_14(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_15(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpSelectPolygon_17();
  public delegate bool SwigDelegateHOpSelectPolygon_18();
  public delegate string SwigDelegateHOpSelectPolygon_19();
  public delegate int SwigDelegateHOpSelectPolygon_20(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_21(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_22(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_23(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_24(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectPolygon_25(IntPtr hevent);
}
