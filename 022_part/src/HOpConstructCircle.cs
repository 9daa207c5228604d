/// <summary>
/// Wraps a native circle-construction operator so managed code can create it, drive its mouse
/// handlers and subclass it. Each wrapper call goes through HCSMVOPINVOKE to the native object
/// whose address is kept in swigCPtr. The constructors create the native object and then call
/// SwigDirectorConnect. That method uses reflection to find which virtual methods the runtime
/// subclass overrides, and gives the native side a delegate for each one so native dispatch can
/// call back into managed overrides. The forwarding overrides use the same reflection test to pick
/// a native entry point. swigCMemOwn decides whether Dispose deletes the native object, and
/// swigRelease hands that ownership away.
/// </summary>
public class HOpConstructCircle : HBaseOperator {
  /// <summary>
  /// Native address of this object as seen through this class; Dispose sets it to zero. Wrapping it
  /// in a HandleRef with this as the wrapper keeps the managed object reachable for the length of
  /// each native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base class gets the address converted by HOpConstructCircle_SWIGUpcast, while this class
  /// keeps the raw one. With cMemoryOwn true, this wrapper deletes the native object on Dispose.
  /// This constructor does not connect directors; only the public constructors below do.
  /// </summary>
  public HOpConstructCircle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so native calls get a null pointer instead of a
  /// NullReferenceException.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HOpConstructCircle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner and returns its handle. This throws if the wrapper does
  /// not own it, and a null argument yields a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(HOpConstructCircle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be saved before Dispose, because Dispose zeroes swigCPtr.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose call below skip the native delete but still
      // detach the wrapper.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serializes concurrent disposals of the same wrapper. The native delete runs only when
  /// the handle is non-zero and owned. The handle is zeroed even when not owned, so a second
  /// Dispose does nothing at this level. base.Dispose then gets the same flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a re-entrant Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructCircle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four public constructors map to native overloads _SWIG_0 to _SWIG_3, each dropping the
  /// last argument, so omitted arguments take the native defaults. DoRepeat and DoCapture are
  /// passed through as plain ints. Each constructor owns the new native object and then connects
  /// directors; this works because the chained constructor has already set swigCPtr.
  /// </summary>
  public HOpConstructCircle(HBaseView view, int DoRepeat, int DoCapture, bool UseCenterMarker) : this(HCSMVOPINVOKE.new_HOpConstructCircle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture, UseCenterMarker), true) {
    SwigDirectorConnect();
  }

  public HOpConstructCircle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructCircle__SWIG_1(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpConstructCircle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructCircle__SWIG_2(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpConstructCircle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructCircle__SWIG_3(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// If the runtime type overrides GetName, the call goes to the SwigExplicit entry. Under SWIG's
  /// director convention, that entry runs the native class's own implementation instead of
  /// dispatching virtually back into the managed override, which would recurse when an override
  /// calls base.GetName(). The reflection check runs on every call; the result is not cached.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpConstructCircle_GetNameSwigExplicitHOpConstructCircle(swigCPtr) : HCSMVOPINVOKE.HOpConstructCircle_GetName(swigCPtr);
  }

  /// <summary>
  /// The event wrapper goes down as a raw pointer. After the native call returns, any exception
  /// recorded as pending during it is rethrown here; such an exception could come from a managed
  /// callback reached through a director delegate.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpConstructCircle_OnLButtonDownSwigExplicitHOpConstructCircle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCircle_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice and pending-exception rethrow as OnLButtonDown, keyed
  /// on swigMethodTypes20.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpConstructCircle_OnLButtonDownAndMoveSwigExplicitHOpConstructCircle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCircle_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same pattern, keyed on swigMethodTypes3, which is also the slot SwigDirectorConnect
  /// uses for OnLButtonUp.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpConstructCircle_OnLButtonUpSwigExplicitHOpConstructCircle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCircle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back as a plain HBaseOperator wrapper, not an HOpConstructCircle, with
  /// cMemoryOwn false, so this wrapper never deletes the clone. A zero pointer from native code
  /// becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpConstructCircle_CloneSwigExplicitHOpConstructCircle(swigCPtr) : HCSMVOPINVOKE.HOpConstructCircle_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards straight to native code and does not check for pending exceptions.
  /// </summary>
  protected void InsertDoublePrecisionCircle() {
    HCSMVOPINVOKE.HOpConstructCircle_InsertDoublePrecisionCircle(swigCPtr);
  }

  /// <summary>
  /// Each get or set reads or writes the native field directly; the managed side keeps no copy.
  /// </summary>
  protected float m_radius {
    set {
      HCSMVOPINVOKE.HOpConstructCircle_m_radius_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOpConstructCircle_m_radius_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a new wrapper that does not own the native field's address, so disposing it
  /// does not free the point. A zero address yields null. The setter passes the value's native
  /// pointer to native code.
  /// </summary>
  protected HPoint m_ptCircle {
    set {
      HCSMVOPINVOKE.HOpConstructCircle_m_ptCircle_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HOpConstructCircle_m_ptCircle_get(swigCPtr);
      HPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// There is one delegate type per director slot, 0 to 25. Event slots take the raw event pointer
  /// as nint and return int. Slots 0 and 17 return an IntPtr, slot 18 returns a bool and slot 19
  /// returns a string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateHOpConstructCircle_0();
  public delegate int SwigDelegateHOpConstructCircle_1(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_2(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_3(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_4(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_5(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_6(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_7(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_8(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_9(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_10(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_11(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_12(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_13(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_14(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_15(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_16(nint hevent);
  public delegate global::System.IntPtr SwigDelegateHOpConstructCircle_17();
  public delegate bool SwigDelegateHOpConstructCircle_18();
  public delegate string SwigDelegateHOpConstructCircle_19();
  public delegate int SwigDelegateHOpConstructCircle_20(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_21(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_22(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_23(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_24(nint hevent);
  public delegate int SwigDelegateHOpConstructCircle_25(nint hevent);

  /// <summary>
  /// The delegates are kept in fields so the garbage collector does not collect them while native
  /// code holds callbacks made from them. A slot stays null when the subclass does not override its
  /// method.
  /// </summary>
  private SwigDelegateHOpConstructCircle_0 swigDelegate0;
  private SwigDelegateHOpConstructCircle_1 swigDelegate1;
  private SwigDelegateHOpConstructCircle_2 swigDelegate2;
  private SwigDelegateHOpConstructCircle_3 swigDelegate3;
  private SwigDelegateHOpConstructCircle_4 swigDelegate4;
  private SwigDelegateHOpConstructCircle_5 swigDelegate5;
  private SwigDelegateHOpConstructCircle_6 swigDelegate6;
  private SwigDelegateHOpConstructCircle_7 swigDelegate7;
  private SwigDelegateHOpConstructCircle_8 swigDelegate8;
  private SwigDelegateHOpConstructCircle_9 swigDelegate9;
  private SwigDelegateHOpConstructCircle_10 swigDelegate10;
  private SwigDelegateHOpConstructCircle_11 swigDelegate11;
  private SwigDelegateHOpConstructCircle_12 swigDelegate12;
  private SwigDelegateHOpConstructCircle_13 swigDelegate13;
  private SwigDelegateHOpConstructCircle_14 swigDelegate14;
  private SwigDelegateHOpConstructCircle_15 swigDelegate15;
  private SwigDelegateHOpConstructCircle_16 swigDelegate16;
  private SwigDelegateHOpConstructCircle_17 swigDelegate17;
  private SwigDelegateHOpConstructCircle_18 swigDelegate18;
  private SwigDelegateHOpConstructCircle_19 swigDelegate19;
  private SwigDelegateHOpConstructCircle_20 swigDelegate20;
  private SwigDelegateHOpConstructCircle_21 swigDelegate21;
  private SwigDelegateHOpConstructCircle_22 swigDelegate22;
  private SwigDelegateHOpConstructCircle_23 swigDelegate23;
  private SwigDelegateHOpConstructCircle_24 swigDelegate24;
  private SwigDelegateHOpConstructCircle_25 swigDelegate25;

  /// <summary>
  /// Slot N pairs method name N with swigMethodTypesN, delegate type N and trampoline N. All 26
  /// delegates are passed to director_connect in slot order, so adding or moving a slot means
  /// changing all of these and the argument position together. For a plain HOpConstructCircle, no
  /// method passes the test, so every slot stays null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructCircle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructCircle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructCircle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructCircle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructCircle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructCircle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructCircle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructCircle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructCircle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructCircle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructCircle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructCircle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructCircle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructCircle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructCircle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructCircle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructCircle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructCircle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructCircle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructCircle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructCircle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructCircle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructCircle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructCircle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructCircle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructCircle_25(SwigDirectorMethodOnTimer);
    HCSMVOPINVOKE.HOpConstructCircle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans the public and non-public instance methods of the runtime type for one with the given
  /// name and exactly matching parameter types. It returns true only if that method is virtual, is
  /// declared in a strict subclass of HOpConstructCircle, and is not the first declaration of its
  /// virtual slot. For example, if class MyOp : HOpConstructCircle overrides
  /// OnLButtonUp(HEventInfo), the match is declared on MyOp, which is a subclass, and its base
  /// definition is declared higher up, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skipping methods without a declaring type avoids a null dereference in the IsSubclassOf
      // test below.
      if (methodInfo.DeclaringType == null)
        continue;

      if (methodInfo.Name != methodName)
        continue;

      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Comparing parameter counts first lets overloads with a different number of arguments be
      // rejected before checking each type.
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

      // IsSubclassOf is false for HOpConstructCircle itself, so the wrapper's own overrides never
      // count. A same-named non-virtual method hidden with new fails IsVirtual. A method that
      // starts a new virtual slot is its own base definition, so it fails the last test.
      if (methodInfo.IsVirtual && (methodInfo.DeclaringType.IsSubclassOf(typeof(HOpConstructCircle))) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }

    return false;
  }

  /// <summary>
  /// Native code calls this trampoline for slot 0. It passes back only the raw handle of the
  /// returned listener, and this code leaves that wrapper's ownership flag as it is.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each event trampoline wraps the native event pointer in a non-owning HEventInfo, so the
  /// temporary wrapper never frees the native event. It then makes a virtual call that reaches the
  /// subclass override.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(nint hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// This is slot 2, the same pattern as slot 1; the handler's int result goes back to native code
  /// unchanged.
  /// </summary>
  private int SwigDirectorMethodOnMouseMove(nint hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(nint hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(nint hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(nint hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(nint hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(nint hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(nint hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(nint hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(nint hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// This is slot 11, with the same non-owning wrap and virtual call as the other event slots.
  /// </summary>
  private int SwigDirectorMethodOnMouseWheel(nint hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(nint hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(nint hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(nint hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(nint hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(nint hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// The virtual Clone here reaches the subclass override, and only the native handle of the
  /// returned operator goes back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// The bool result is passed back to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The string result goes back through the delegate's string marshalling.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(nint hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(nint hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(nint hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(nint hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(nint hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// This is slot 25, the last slot, and follows the same pattern as the other event trampolines.
  /// </summary>
  private int SwigDirectorMethodOnTimer(nint hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// These are static parameter signatures indexed like the director slots. Slots 0, 17, 18 and 19
  /// are for parameterless methods and take empty arrays. The forwarding overrides above reuse the
  /// same arrays: GetName uses 19, OnLButtonDown uses 1, OnLButtonUp uses 3, OnLButtonDownAndMove
  /// uses 20 and Clone uses 17.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(HEventInfo) };
  /// <summary>
  /// An empty array matches only a parameterless overload, so an override of a Clone overload that
  /// takes arguments does not fill slot 17.
  /// </summary>
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(HEventInfo) };
}
