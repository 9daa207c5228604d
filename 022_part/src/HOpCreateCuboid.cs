/// <summary>
/// Wraps a native cuboid-creation operator in a managed object and lets managed subclasses override
/// its callbacks. The public constructors create the native object, take ownership of it, then run
/// SwigDirectorConnect. That method uses reflection to find which of 28 methods a subclass
/// overrides, and gives the native side one delegate for each override while passing null for the
/// rest. When native code calls back, each private SwigDirectorMethod wraps the raw pointers in
/// non-owning managed objects and calls the virtual method. Dispose and swigRelease share the
/// handle and the inherited ownership flag, so the native object is deleted at most once.
/// </summary>
public class HOpCreateCuboid : HOpConstructCuboid {
  /// <summary>
  /// Pointer to this class's own native object; the base class gets the upcast pointer separately,
  /// and Dispose sets this to a zero handle once it is released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Slot n holds the callback for the nth SwigDerivedClassHasMethod check in SwigDirectorConnect,
  /// or null when the subclass does not override that method; keeping the delegates in fields keeps
  /// them reachable by the garbage collector for as long as this wrapper is.
  /// </summary>
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_0 swigDelegate0;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_1 swigDelegate1;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_2 swigDelegate2;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_3 swigDelegate3;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_4 swigDelegate4;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_5 swigDelegate5;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_6 swigDelegate6;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_7 swigDelegate7;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_8 swigDelegate8;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_9 swigDelegate9;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_10 swigDelegate10;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_11 swigDelegate11;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_12 swigDelegate12;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_13 swigDelegate13;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_14 swigDelegate14;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_15 swigDelegate15;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_16 swigDelegate16;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_17 swigDelegate17;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_18 swigDelegate18;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_19 swigDelegate19;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_20 swigDelegate20;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_21 swigDelegate21;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_22 swigDelegate22;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_23 swigDelegate23;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_24 swigDelegate24;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_25 swigDelegate25;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_26 swigDelegate26;
  private HOpCreateCuboid.SwigDelegateHOpCreateCuboid_27 swigDelegate27;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it. This path
  /// does not call SwigDirectorConnect, so callbacks are wired only when an object is built through
  /// the public constructors.
  /// </summary>
  public HOpCreateCuboid(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCreateCuboid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls receive a null pointer instead of
  /// the code throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpCreateCuboid obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the returned handle stays valid, but this
  /// wrapper no longer deletes it, and for null it returns a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HOpCreateCuboid obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its native object would let two parties believe they
      // may delete it, so this case is refused.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first so the following Dispose takes the branch that forgets the
      // pointer without deleting the native object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees native memory only when this wrapper owns it. A second call finds a zero handle and
  /// skips straight to the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both reaching delete for the
    // same pointer.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Clearing the flag before the delete means a reentrant or later call cannot delete the
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCreateCuboid(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls through this
        // wrapper pass a null pointer instead of a stale one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The base class gets the same disposing flag after this class's pointer is handled, letting
      // it clear its own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native operator owned by this wrapper, then registers the overrides; the wrapper
  /// must be fully built before SwigDirectorConnect, because reflection inspects this.GetType().
  /// </summary>
  public HOpCreateCuboid(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCreateCuboid__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form, but leaves DoCapture to the native default.
  /// </summary>
  public HOpCreateCuboid(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCreateCuboid__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Leaves both DoRepeat and DoCapture to the native defaults.
  /// </summary>
  public HOpCreateCuboid(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCreateCuboid__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // When a subclass overrides GetName, the explicit entry point runs the native class's own
    // implementation instead of dispatching back through the director, which would re-enter the
    // managed override without end.
    string ret = (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCreateCuboid_GetNameSwigExplicitHOpCreateCuboid(swigCPtr) : HCSMVOPINVOKE.HOpCreateCuboid_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the same path as GetName, and also rethrows any managed exception that was raised during
  /// the native call.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpCreateCuboid_OnLButtonDownSwigExplicitHOpCreateCuboid(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCreateCuboid_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception thrown inside a callback while native code was running is stored instead of
    // crossing the native frames; it is raised here once control is back in managed code.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for a copy and returns it typed as the base operator class, not as
  /// HOpCreateCuboid.
  /// </summary>
  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCreateCuboid_CloneSwigExplicitHOpCreateCuboid(swigCPtr) : HCSMVOPINVOKE.HOpCreateCuboid_Clone(swigCPtr);
    // The copy is wrapped with ownership false, so disposing the returned wrapper does not delete
    // the native copy; a zero pointer becomes null.
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Must run once per object after the native object exists. Each check uses the matching
  /// swigMethodTypes array; for example, a subclass that overrides only OnMouseMove(HEventInfo)
  /// fills swigDelegate2 and leaves the other 27 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCreateCuboid_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCreateCuboid_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCreateCuboid_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCreateCuboid_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCreateCuboid_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCreateCuboid_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCreateCuboid_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCreateCuboid_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCreateCuboid_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCreateCuboid_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCreateCuboid_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCreateCuboid_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCreateCuboid_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCreateCuboid_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCreateCuboid_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCreateCuboid_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCreateCuboid_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCreateCuboid_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCreateCuboid_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCreateCuboid_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCreateCuboid_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCreateCuboid_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCreateCuboid_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCreateCuboid_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCreateCuboid_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCreateCuboid_25(SwigDirectorMethodOnTimer);
    if (SwigDerivedClassHasMethod("CreateCuboid", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHOpCreateCuboid_26(SwigDirectorMethodCreateCuboid);
    if (SwigDerivedClassHasMethod("CreateSquare", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHOpCreateCuboid_27(SwigDirectorMethodCreateSquare);
    // The 28 delegates are passed by position, so their order must match the native connect
    // function's parameter order; a null slot tells the native side there is no managed override
    // for that method.
    HCSMVOPINVOKE.HOpCreateCuboid_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
  }

  /// <summary>
  /// Runs reflection on every call, including each managed call to GetName, OnLButtonDown and
  /// Clone, so its cost repeats per call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Includes non-public instance methods, so a protected override is found as well as a public
    // one.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      // Overloads with a different number of parameters are skipped, as are overloads whose
      // parameter types differ, because each parameter type must match exactly.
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
      // For a class MyOp deriving from HOpCreateCuboid that overrides OnLButtonDown, the method is
      // declared in MyOp, MyOp is a subclass, and its base definition is declared higher up, so
      // this is true. On a plain HOpCreateCuboid, the declaring type is not a strict subclass, so
      // it is false. A method marked new virtual is its own base definition, so it is also false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCreateCuboid)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No match means the native default is used for this method.
    return false;
  }

  /// <summary>
  /// A null result from CreateListenerManager becomes a zero handle through getCPtr, so the native
  /// side receives a null pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The event stays owned by native code: the wrapper is created with ownership false, so garbage
  /// collection of it never deletes the native event. The event-handler callbacks below all follow
  /// this pattern.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseMove(System.IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(System.IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(System.IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Returns only the raw handle of the managed clone, with no change of ownership; a null clone is
  /// passed to native code as a zero pointer.
  /// </summary>
  private System.IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the managed override's result straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string returned by the override is passed back across the interop boundary as the
  /// delegate's return value.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(System.IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTimer(System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// The point is wrapped without ownership, so native code keeps responsibility for freeing it.
  /// </summary>
  private void SwigDirectorMethodCreateCuboid(System.IntPtr last) {
    CreateCuboid(new HPoint(last, false));
  }

  /// <summary>
  /// Both points keep native ownership, in the same order as the native call: first, then last.
  /// </summary>
  private void SwigDirectorMethodCreateSquare(System.IntPtr first, System.IntPtr last) {
    CreateSquare(new HPoint(first, false), new HPoint(last, false));
  }

  /// <summary>
  /// Each array lists the exact parameter types that an override must have to count as overriding;
  /// index n pairs with swigDelegate n. Empty arrays stand for the methods that take no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes18 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes19 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(HEventInfo) };
  /// <summary>
  /// CreateCuboid overrides are matched by a single HPoint parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(HPoint) };
  /// <summary>
  /// CreateSquare needs two HPoint parameters, in first-then-last order.
  /// </summary>
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(HPoint), typeof(HPoint) };
  /// <summary>
  /// The delegate signatures match what native code calls, so objects are passed as raw pointers
  /// and wrapped on the managed side; the order in which they are declared makes no difference.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpCreateCuboid_0();
  public delegate int SwigDelegateHOpCreateCuboid_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_16(System.IntPtr hevent);
  public delegate System.IntPtr SwigDelegateHOpCreateCuboid_17();
  public delegate bool SwigDelegateHOpCreateCuboid_18();
  public delegate string SwigDelegateHOpCreateCuboid_19();
  public delegate int SwigDelegateHOpCreateCuboid_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_25(System.IntPtr hevent);
  /// <summary>
  /// The point callbacks return nothing, so native code gets no status back from CreateCuboid or
  /// CreateSquare.
  /// </summary>
  public delegate void SwigDelegateHOpCreateCuboid_26(System.IntPtr last);
  public delegate void SwigDelegateHOpCreateCuboid_27(System.IntPtr first, System.IntPtr last);
  public delegate int SwigDelegateHOpCreateCuboid_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCuboid_9(System.IntPtr hevent);
}
