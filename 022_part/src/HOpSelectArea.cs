/*
 * Wraps a native select-area operator so managed code can create it, forward calls to it, and
 * override its virtual callbacks. Each public constructor creates the native object through the
 * interop class, marks the wrapper as owner, and then registers managed delegates, but only for
 * the virtual methods a subclass actually overrides, so native code calls back into those
 * overrides. The handle field, the ownership flag and the delegate fields are shared by the
 * constructors, the release and disposal paths, and the forwarding overrides. Disposal deletes the
 * native object only while ownership is held, whereas release hands ownership to the caller
 * without deleting anything.
 */
using System;
using System.Runtime.InteropServices;

public class HOpSelectArea : HOpConstructRectangle {
  /// <summary>
  /// The base class receives the pointer returned by HOpSelectArea_SWIGUpcast, while this class
  /// keeps the pointer as given in its own field, so each level passes its own pointer to its
  /// native calls; cMemoryOwn decides whether disposing this wrapper deletes the native object.
  /// </summary>
  public HOpSelectArea(nint cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpSelectArea_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper yields a handle holding a zero pointer, so native functions receive a null
  /// pointer instead of the call failing on a null reference.
  /// </summary>
  public static HandleRef getCPtr(HOpSelectArea obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting anything: the flag is cleared before Dispose, so Dispose
  /// only zeroes the handle, and the original handle is returned for the new owner; a wrapper that
  /// does not own its object throws, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpSelectArea obj) {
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
  /// Locking the wrapper keeps two concurrent disposals from deleting the same object; clearing the
  /// flag before delete_HOpSelectArea and zeroing the handle afterwards make any later call skip
  /// deletion, and a non-owning wrapper just drops its handle before the base disposes its own
  /// pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpSelectArea(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The three constructors map to three native overloads, with DoRepeat and DoCapture passed
  /// through unchanged; SwigDirectorConnect must run after the chained constructor, because it
  /// needs swigCPtr set and uses it to register the callbacks.
  /// </summary>
  public HOpSelectArea(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpSelectArea__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpSelectArea(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpSelectArea__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpSelectArea(HBaseView view) : this(HCSMVOPINVOKE.new_HOpSelectArea__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }


  /// <summary>
  /// When a subclass overrides GetName, the explicitly qualified native implementation is called
  /// instead, so a base call from that override runs this class's native code rather than being
  /// dispatched virtually back into the managed override.
  /// </summary>
  public override string GetName() {
    string ret = (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpSelectArea_GetNameSwigExplicitHOpSelectArea(swigCPtr) : HCSMVOPINVOKE.HOpSelectArea_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Chooses the explicit or virtual native entry the same way as GetName, passing the event's own
  /// native pointer.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpSelectArea_OnLButtonDownSwigExplicitHOpSelectArea(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectArea_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception thrown by managed code while native code was running is held pending, and is
    // rethrown here on the managed side after the native call returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch and pending-exception check as OnLButtonDown, for the button-release event.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpSelectArea_OnLButtonUpSwigExplicitHOpSelectArea(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectArea_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back as a plain HBaseOperator wrapper with the ownership flag false, not as an
  /// HOpSelectArea, and a zero pointer becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpSelectArea_CloneSwigExplicitHOpSelectArea(swigCPtr) : HCSMVOPINVOKE.HOpSelectArea_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Delegates are built only for overridden methods; the rest stay null, and for those native code
  /// keeps its own behaviour. Keeping each delegate in a field holds a managed reference to it for
  /// as long as this wrapper is reachable, while native code holds a pointer to it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpSelectArea_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpSelectArea_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpSelectArea_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpSelectArea_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpSelectArea_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpSelectArea_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpSelectArea_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpSelectArea_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpSelectArea_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpSelectArea_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpSelectArea_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpSelectArea_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpSelectArea_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpSelectArea_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpSelectArea_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpSelectArea_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpSelectArea_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpSelectArea_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpSelectArea_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpSelectArea_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpSelectArea_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpSelectArea_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpSelectArea_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpSelectArea_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpSelectArea_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpSelectArea_25(SwigDirectorMethodOnTimer);

    // The argument order must match the numbered type arrays and delegate fields, because native
    // code assigns each callback by its position.
    HCSMVOPINVOKE.HOpSelectArea_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for an exact match on
  /// name and parameter types. It returns true only for a virtual method declared in a proper
  /// subclass of HOpSelectArea whose base definition lives in another type, meaning an override
  /// rather than a new method. Example: a subclass overriding OnLButtonUp(HEventInfo) matches on
  /// name, has one HEventInfo parameter, and is declared in the subclass, with the base definition
  /// declared higher up, so the result is true. For a plain HOpSelectArea, IsSubclassOf is false
  /// for the type itself, so every check returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(
      System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | 
      System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods without a declaring type cannot be tested by the subclass check below, so they are
      // skipped.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Comparing the counts first means the loop below can index both arrays safely.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          sameParameters = false;
          break;
        }
      }
      if (!sameParameters)
        continue;
      // The final test tells an override apart from a method that only shares the name and
      // signature but is declared new in the subclass.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpSelectArea)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code receives only the raw pointer held by the managed listener that
  /// CreateListenerManager returns.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native code passes the event as a raw pointer, which is wrapped with false as the ownership
  /// flag, the same flag this class's constructor takes, so the temporary wrapper is not set to
  /// delete an event that native code still holds.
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
  /// Runs the managed Clone, which may be a subclass override, and returns the raw pointer of the
  /// copy it produced.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Forwards the native query to the managed method, which may be overridden, and returns its
  /// result unchanged.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string returned here is handed back to native code through the delegate's return
  /// value.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The button-held-while-moving callbacks, and OnTimer, all follow the same pattern: wrap the raw
  /// pointer, then call the managed method.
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
  /// Each delegate mirrors a native callback signature, with IntPtr standing for HEventInfo and for
  /// returned objects; the number suffix is the callback's position in the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpSelectArea_0();
  public delegate int SwigDelegateHOpSelectArea_1(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_2(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_3(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_4(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_5(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_6(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_7(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_8(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_9(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_10(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_11(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_12(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_13(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_14(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_15(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpSelectArea_17();
  public delegate bool SwigDelegateHOpSelectArea_18();
  public delegate string SwigDelegateHOpSelectArea_19();
  public delegate int SwigDelegateHOpSelectArea_20(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_21(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_22(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_23(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_24(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectArea_25(IntPtr hevent);

  /// <summary>
  /// This class's own native pointer, kept apart from the base's; Dispose sets it to zero, and
  /// every forwarding method passes it to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The fields stay null for methods the subclass does not override, and null is what the connect
  /// call passes for them.
  /// </summary>
  private SwigDelegateHOpSelectArea_0 swigDelegate0;
  private SwigDelegateHOpSelectArea_1 swigDelegate1;
  private SwigDelegateHOpSelectArea_2 swigDelegate2;
  private SwigDelegateHOpSelectArea_3 swigDelegate3;
  private SwigDelegateHOpSelectArea_4 swigDelegate4;
  private SwigDelegateHOpSelectArea_5 swigDelegate5;
  private SwigDelegateHOpSelectArea_6 swigDelegate6;
  private SwigDelegateHOpSelectArea_7 swigDelegate7;
  private SwigDelegateHOpSelectArea_8 swigDelegate8;
  private SwigDelegateHOpSelectArea_9 swigDelegate9;
  private SwigDelegateHOpSelectArea_10 swigDelegate10;
  private SwigDelegateHOpSelectArea_11 swigDelegate11;
  private SwigDelegateHOpSelectArea_12 swigDelegate12;
  private SwigDelegateHOpSelectArea_13 swigDelegate13;
  private SwigDelegateHOpSelectArea_14 swigDelegate14;
  private SwigDelegateHOpSelectArea_15 swigDelegate15;
  private SwigDelegateHOpSelectArea_16 swigDelegate16;
  private SwigDelegateHOpSelectArea_17 swigDelegate17;
  private SwigDelegateHOpSelectArea_18 swigDelegate18;
  private SwigDelegateHOpSelectArea_19 swigDelegate19;
  private SwigDelegateHOpSelectArea_20 swigDelegate20;
  private SwigDelegateHOpSelectArea_21 swigDelegate21;
  private SwigDelegateHOpSelectArea_22 swigDelegate22;
  private SwigDelegateHOpSelectArea_23 swigDelegate23;
  private SwigDelegateHOpSelectArea_24 swigDelegate24;
  private SwigDelegateHOpSelectArea_25 swigDelegate25;

  /// <summary>
  /// These are the parameter lists that SwigDerivedClassHasMethod compares against; array n lists
  /// the managed parameters of callback n, with an empty array for methods taking no arguments.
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
}
