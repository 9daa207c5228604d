/// <summary>
/// Wraps a native sphere-construction operator behind a managed handle, so that naming, cloning,
/// mouse handling and a radius field all pass through to native calls. C# subclasses can override
/// its virtual handlers and have the native side call back into them. Each public constructor
/// creates the native object, which the wrapper then owns, and calls SwigDirectorConnect. That
/// method uses reflection to find which of 26 virtual methods the runtime type overrides, wraps
/// each one found in a delegate and hands all 26 slots to native code, leaving the slots for
/// methods not overridden null. The public overrides run the same reflection test on every call to
/// pick a native entry point. Dispose deletes the native object only while the wrapper still owns
/// it.
/// </summary>
public class HOpConstructSphere : HBaseOperator {
  /// <summary>
  /// Native pointer typed for this class; the base class receives a separately upcast pointer.
  /// HandleRef keeps this wrapper reachable for the length of each native call that uses it.
  /// Dispose sets it back to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields 4 to 29 keep every callback handed to native code referenced by this
  /// wrapper, so the garbage collector cannot reclaim one while native code may still call it. A
  /// field stays null when the runtime type does not override the matching method.
  /// </summary>
  private SwigDelegateHOpConstructSphere_0 swigDelegate0;
  private SwigDelegateHOpConstructSphere_1 swigDelegate1;
  private SwigDelegateHOpConstructSphere_2 swigDelegate2;
  private SwigDelegateHOpConstructSphere_3 swigDelegate3;
  private SwigDelegateHOpConstructSphere_4 swigDelegate4;
  private SwigDelegateHOpConstructSphere_5 swigDelegate5;
  private SwigDelegateHOpConstructSphere_6 swigDelegate6;
  private SwigDelegateHOpConstructSphere_7 swigDelegate7;
  private SwigDelegateHOpConstructSphere_8 swigDelegate8;
  private SwigDelegateHOpConstructSphere_9 swigDelegate9;
  private SwigDelegateHOpConstructSphere_10 swigDelegate10;
  private SwigDelegateHOpConstructSphere_11 swigDelegate11;
  private SwigDelegateHOpConstructSphere_12 swigDelegate12;
  private SwigDelegateHOpConstructSphere_13 swigDelegate13;
  private SwigDelegateHOpConstructSphere_14 swigDelegate14;
  private SwigDelegateHOpConstructSphere_15 swigDelegate15;
  private SwigDelegateHOpConstructSphere_16 swigDelegate16;
  private SwigDelegateHOpConstructSphere_17 swigDelegate17;
  private SwigDelegateHOpConstructSphere_18 swigDelegate18;
  private SwigDelegateHOpConstructSphere_19 swigDelegate19;
  private SwigDelegateHOpConstructSphere_20 swigDelegate20;
  private SwigDelegateHOpConstructSphere_21 swigDelegate21;
  private SwigDelegateHOpConstructSphere_22 swigDelegate22;
  private SwigDelegateHOpConstructSphere_23 swigDelegate23;
  private SwigDelegateHOpConstructSphere_24 swigDelegate24;
  private SwigDelegateHOpConstructSphere_25 swigDelegate25;
  /// <summary>
  /// The base constructor stores the upcast pointer and the ownership flag, while this class keeps
  /// the raw pointer. Passing true for cMemoryOwn makes Dispose delete the native object. Passing
  /// false only wraps an object owned elsewhere.
  /// </summary>
  public HOpConstructSphere(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructSphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null where native code accepts a
  /// null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpConstructSphere obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The handle is copied before Dispose zeroes
  /// it, and the flag is cleared first so Dispose skips the delete. Example: an owning wrapper
  /// returns its live handle and is left disposed, with the native object still alive. A non-owning
  /// wrapper throws, and null returns a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HOpConstructSphere obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// lock(this) serializes concurrent disposal. The zero-handle test makes a second call skip the
  /// native delete at this level, though base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a re-entrant or repeated call cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructSphere(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls through this
        // wrapper pass a zero handle instead of a pointer it no longer has rights to.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Has no managed storage. Every get and set reads or writes the native field directly, so the
  /// value always reflects the native object's current state.
  /// </summary>
  protected float m_radius {
    set {
      HCSMVOPINVOKE.HOpConstructSphere_m_radius_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HOpConstructSphere_m_radius_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// center is converted with getCPtr, so a null center reaches native code as a zero pointer. An
  /// exception raised natively is recorded during the call and rethrown here as a managed exception
  /// once the call returns.
  /// </summary>
  protected void ConstructWireframeSphere(HPoint center, float radius) {
    HCSMVOPINVOKE.HOpConstructSphere_ConstructWireframeSphere(swigCPtr, HPoint.getCPtr(center), radius);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The this(...) chain runs first, so the native object exists and swigCPtr is set before
  /// SwigDirectorConnect registers callbacks against it. DoRepeat and DoCapture are passed through
  /// unchanged as ints.
  /// </summary>
  public HOpConstructSphere(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructSphere__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Calls a separate native constructor without DoCapture. The values used for the omitted
  /// argument are set natively and are not visible here.
  /// </summary>
  public HOpConstructSphere(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructSphere__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Takes only the view and calls a third native constructor, which supplies both omitted
  /// arguments itself.
  /// </summary>
  public HOpConstructSphere(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructSphere__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }
  /// <summary>
  /// swigMethodTypes19 is empty, so only a parameterless GetName in a subclass counts as an
  /// override. Unlike the mouse handlers, no pending native exception is checked after this call.
  /// </summary>
  public override string GetName() {
    return SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpConstructSphere_GetNameSwigExplicitHOpConstructSphere(swigCPtr) : HCSMVOPINVOKE.HOpConstructSphere_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The reflection scan runs on every event. When the runtime type overrides
    // OnLButtonDown(HEventInfo), the explicit native entry point is called; otherwise the plain
    // one is. The native result code is returned unchanged after any pending exception is
    // rethrown.
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpConstructSphere_OnLButtonDownSwigExplicitHOpConstructSphere(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructSphere_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Same selection as OnLButtonDown, keyed on swigMethodTypes20. This is the drag handler that
    // runs while the left button is held down.
    int ret = SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpConstructSphere_OnLButtonDownAndMoveSwigExplicitHOpConstructSphere(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructSphere_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Same selection, keyed on swigMethodTypes3, for left-button release.
    int ret = SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3) ? HCSMVOPINVOKE.HOpConstructSphere_OnLButtonUpSwigExplicitHOpConstructSphere(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructSphere_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain HBaseOperator that does not own its memory, so disposing it
  /// never deletes the native clone, and the wrapper's runtime type is not HOpConstructSphere. A
  /// zero pointer from native code becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    global::System.IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpConstructSphere_CloneSwigExplicitHOpConstructSphere(swigCPtr) : HCSMVOPINVOKE.HOpConstructSphere_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index i ties together three things: the method name, the parameter array swigMethodTypes i and
  /// the delegate field i. Example: a subclass that overrides only OnLButtonUp(HEventInfo) gets a
  /// delegate in swigDelegate3 alone, and the other 25 slots go to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructSphere_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructSphere_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructSphere_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructSphere_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructSphere_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructSphere_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructSphere_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructSphere_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructSphere_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructSphere_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructSphere_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructSphere_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructSphere_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructSphere_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructSphere_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructSphere_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructSphere_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructSphere_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructSphere_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructSphere_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructSphere_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructSphere_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructSphere_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructSphere_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructSphere_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructSphere_25(SwigDirectorMethodOnTimer);
    // Arguments are positional. Their order must match the native slot order, or native code would
    // call the wrong managed method through a mismatched signature.
    HCSMVOPINVOKE.HOpConstructSphere_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type and keeps only those
  /// matching the name exactly and the exact parameter types in order. The first candidate that
  /// passes the final test returns true; if none does, the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skipped before the IsSubclassOf test below would dereference it.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A quick count check before comparing parameter types one by one. For example, a
      // one-argument OnLButtonDown passes the count check against swigMethodTypes1, while an
      // overload taking two arguments is skipped here.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must be identical, so an overload whose parameter is a subtype or base type of
        // HEventInfo is not accepted.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Three conditions must all hold. The method must be virtual, it must be declared in a
      // strict subclass, and it must not be the place the virtual was first declared. Example:
      // MyOp : HOpConstructSphere overriding OnLButtonDown passes, because MyOp differs from the
      // declaring base. A plain HOpConstructSphere fails, since no type is a subclass of itself. A
      // "new virtual" method in MyOp fails, because GetBaseDefinition returns the method itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpConstructSphere)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private global::System.IntPtr SwigDirectorMethodCreateListenerManager() {
    // Native code receives the raw handle of the managed result. A null result becomes a zero
    // pointer through getCPtr.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(global::System.IntPtr hevent) {
    // The native event pointer is wrapped without ownership, so the temporary HEventInfo never
    // deletes an event owned by native code. The virtual call then dispatches to the subclass
    // override. The same pattern is used by each event callback below.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseMove(global::System.IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonUp(global::System.IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLButtonDblClk(global::System.IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDown(global::System.IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(global::System.IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(global::System.IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDown(global::System.IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(global::System.IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(global::System.IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(global::System.IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(global::System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(global::System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(global::System.IntPtr hevent) {
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(global::System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(global::System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  private global::System.IntPtr SwigDirectorMethodClone() {
    // Returns the raw handle of whatever Clone produces, with null mapped to zero. When the
    // override returns the base wrapper from the Clone above, that wrapper does not own the native
    // object behind the handle.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // The bool is passed back to native code unchanged.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // The returned string is marshaled back to native code.
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(global::System.IntPtr hevent) {
    return OnLButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDownAndMove(global::System.IntPtr hevent) {
    return OnMButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDownAndMove(global::System.IntPtr hevent) {
    return OnRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnLRButtonDownAndMove(global::System.IntPtr hevent) {
    return OnLRButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnNoButtonDownAndMove(global::System.IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTimer(global::System.IntPtr hevent) {
    // Last callback slot, tied to swigDelegate25 and swigMethodTypes25. Its event pointer is
    // wrapped without ownership, like the handlers above.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by the override test, one per slot index. They are static, so all
  /// instances share them. The empty arrays belong to the parameterless methods at indices 0, 17,
  /// 18 and 19. Every other index expects a single HEventInfo parameter.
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
  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] {  };
  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(HEventInfo) };
  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(HEventInfo) };

  /// <summary>
  /// Delegate signatures as seen from native code. Event objects arrive as IntPtr rather than
  /// HEventInfo, and returned objects go back as IntPtr, so each callback wraps or unwraps pointers
  /// itself. Each number must match its field, its parameter array and its slot in
  /// director_connect.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateHOpConstructSphere_0();
  public delegate int SwigDelegateHOpConstructSphere_1(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_2(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_3(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_4(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_5(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_6(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_7(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_8(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_9(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_10(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_11(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_12(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_13(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_14(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_15(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_16(global::System.IntPtr hevent);
  public delegate global::System.IntPtr SwigDelegateHOpConstructSphere_17();
  public delegate bool SwigDelegateHOpConstructSphere_18();
  public delegate string SwigDelegateHOpConstructSphere_19();
  public delegate int SwigDelegateHOpConstructSphere_20(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_21(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_22(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_23(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_24(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpConstructSphere_25(global::System.IntPtr hevent);
}
