/// <summary>
/// Wraps a native rectangle markup operator behind a managed class, holding a handle to the native
/// instance and forwarding calls through HCSMVOPINVOKE. The public constructors create the native
/// object, take ownership of it, and then call SwigDirectorConnect. That method uses reflection to
/// find which virtual members a managed subclass overrides, and gives native code a delegate for
/// each one so native callbacks reach the managed override. GetName, OnLButtonUp and Clone use the
/// same reflection check to choose between an explicit native entry point and the ordinary virtual
/// one. Dispose deletes the native object only when this wrapper owns it, and swigRelease hands
/// that ownership to the caller.
/// </summary>
public class HOpMarkupRectangle : HOpConstructRectangle {
  /// <summary>
  /// Handle to the native object typed as this class, unlike the upcast pointer the base class
  /// stores. Dispose resets it to a zero handle. Wrapping it in a HandleRef keeps this wrapper from
  /// being collected while a native call that received it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The delegate fields 0 to 25 hold the callbacks handed to native code, so they stay reachable
  /// for as long as this object lives. A field stays null when the runtime type does not override
  /// the matching member. Field N always pairs with swigMethodTypesN and delegate type
  /// SwigDelegateHOpMarkupRectangle_N.
  /// </summary>
  private SwigDelegateHOpMarkupRectangle_0 swigDelegate0;
  private SwigDelegateHOpMarkupRectangle_1 swigDelegate1;
  private SwigDelegateHOpMarkupRectangle_2 swigDelegate2;
  private SwigDelegateHOpMarkupRectangle_3 swigDelegate3;
  private SwigDelegateHOpMarkupRectangle_4 swigDelegate4;
  private SwigDelegateHOpMarkupRectangle_5 swigDelegate5;
  private SwigDelegateHOpMarkupRectangle_6 swigDelegate6;
  private SwigDelegateHOpMarkupRectangle_7 swigDelegate7;
  private SwigDelegateHOpMarkupRectangle_8 swigDelegate8;
  private SwigDelegateHOpMarkupRectangle_9 swigDelegate9;
  private SwigDelegateHOpMarkupRectangle_10 swigDelegate10;
  private SwigDelegateHOpMarkupRectangle_11 swigDelegate11;
  private SwigDelegateHOpMarkupRectangle_12 swigDelegate12;
  private SwigDelegateHOpMarkupRectangle_13 swigDelegate13;
  private SwigDelegateHOpMarkupRectangle_14 swigDelegate14;
  private SwigDelegateHOpMarkupRectangle_15 swigDelegate15;
  private SwigDelegateHOpMarkupRectangle_16 swigDelegate16;
  private SwigDelegateHOpMarkupRectangle_17 swigDelegate17;
  private SwigDelegateHOpMarkupRectangle_18 swigDelegate18;
  private SwigDelegateHOpMarkupRectangle_19 swigDelegate19;
  private SwigDelegateHOpMarkupRectangle_20 swigDelegate20;
  private SwigDelegateHOpMarkupRectangle_21 swigDelegate21;
  private SwigDelegateHOpMarkupRectangle_22 swigDelegate22;
  private SwigDelegateHOpMarkupRectangle_23 swigDelegate23;
  private SwigDelegateHOpMarkupRectangle_24 swigDelegate24;
  private SwigDelegateHOpMarkupRectangle_25 swigDelegate25;

  /// <summary>
  /// The base class receives the pointer converted to its own native type, while this class keeps
  /// the raw pointer. cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor does not call SwigDirectorConnect, so a wrapper built around an existing pointer
  /// connects no callbacks.
  /// </summary>
  public HOpMarkupRectangle(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpMarkupRectangle_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle, so native calls taking a HOpMarkupRectangle receive a
  /// null pointer instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(HOpMarkupRectangle obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and throws if this wrapper does not own
  /// it. A null argument returns a zero handle without throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(HOpMarkupRectangle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is saved first because the Dispose call below replaces swigCPtr with a zero
      // handle.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose drop the handle without deleting the native
      // object, which the returned handle still refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose cannot
          // delete the same object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpMarkupRectangle(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so the base class always gets to release
      // its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// DoRepeat and DoCapture are passed straight through as ints. The new native object is owned
  /// (true). SwigDirectorConnect runs after the chained constructors, and GetType there reports the
  /// actual subclass being constructed.
  /// </summary>
  public HOpMarkupRectangle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpMarkupRectangle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpMarkupRectangle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpMarkupRectangle__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the other public constructors but uses the native overload that takes only the view.
  /// </summary>
  public HOpMarkupRectangle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpMarkupRectangle__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The explicit native entry point is used only when a subclass overrides the parameterless
  /// GetName. That way a base call made from inside such an override runs this class's native
  /// implementation instead of dispatching back into the override.
  /// </summary>
  public override string GetName() {
      return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpMarkupRectangle_GetNameSwigExplicitHOpMarkupRectangle(swigCPtr) : HCSMVOPINVOKE.HOpMarkupRectangle_GetName(swigCPtr);
  }

  /// <summary>
  /// swigMethodTypes3 describes the single HEventInfo parameter. The reflection scan runs on every
  /// call.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpMarkupRectangle_OnLButtonUpSwigExplicitHOpMarkupRectangle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpMarkupRectangle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception recorded as pending during the native call, for example one raised in a managed
    // callback, is rethrown here so it surfaces in the caller rather than being lost.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The explicit native entry point is chosen in the same way as in GetName, using the
  /// parameterless signature in swigMethodTypes17.
  /// </summary>
  public override HBaseOperator Clone() {
    global::System.IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpMarkupRectangle_CloneSwigExplicitHOpMarkupRectangle(swigCPtr) : HCSMVOPINVOKE.HOpMarkupRectangle_Clone(swigCPtr);
    // A zero pointer yields null. Otherwise the result is a plain HBaseOperator, not a
    // HOpMarkupRectangle. The wrapper does not own the clone (false), so disposing it never
    // deletes the native copy.
    HBaseOperator ret = (cPtr == global::System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Checks all 26 overridable members in index order. Only the members the runtime type overrides
  /// get a delegate. For example, a subclass overriding just OnMouseMove(HEventInfo) leaves every
  /// field null except swigDelegate2. An instance of HOpMarkupRectangle itself passes all nulls,
  /// because no member is declared below this class.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpMarkupRectangle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpMarkupRectangle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpMarkupRectangle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpMarkupRectangle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpMarkupRectangle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpMarkupRectangle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpMarkupRectangle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpMarkupRectangle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpMarkupRectangle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpMarkupRectangle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpMarkupRectangle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpMarkupRectangle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpMarkupRectangle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpMarkupRectangle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpMarkupRectangle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpMarkupRectangle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpMarkupRectangle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpMarkupRectangle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpMarkupRectangle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpMarkupRectangle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpMarkupRectangle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpMarkupRectangle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpMarkupRectangle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpMarkupRectangle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpMarkupRectangle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpMarkupRectangle_25(SwigDirectorMethodOnTimer);
    // All 26 delegates, including the nulls, are passed positionally, so the argument order here
    // must match the index numbering used by the fields, type arrays and delegate types.
    HCSMVOPINVOKE.HOpMarkupRectangle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named member below HOpMarkupRectangle. It scans
  /// public and non-public instance methods of GetType(), matches the name and the exact parameter
  /// types in order, then applies the override test. It returns false when no candidate passes.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Candidates without a declaring type cannot take part in the subclass test below, so they
      // are skipped.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // The parameter count is compared first so the element-by-element loop never indexes past
      // either array.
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
      // Three conditions must hold: the method is virtual, it is declared in a strict subclass
      // (IsSubclassOf is false for HOpMarkupRectangle itself), and its declaring type differs from
      // that of its base definition. A `new virtual` method starts its own slot, so its base
      // definition is itself and it is not counted as an override.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpMarkupRectangle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private global::System.IntPtr SwigDirectorMethodCreateListenerManager() {
    // The managed listener's raw pointer is returned to native code. A null result becomes a zero
    // pointer through getCPtr.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(global::System.IntPtr hevent) {
    // Each event callback wraps the native event pointer in a non-owning HEventInfo (false), so
    // that wrapper never deletes the event the native caller passed in, then returns the managed
    // handler's int result.
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseMove(global::System.IntPtr hevent) {
    // Mouse-move events reach the managed OnMouseMove through the same non-owning wrapping.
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
    // Wheel events use the same pattern; slot 11 pairs with swigMethodTypes11 and delegate type
    // _11.
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(global::System.IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(global::System.IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesDown(global::System.IntPtr hevent) {
    // Touch callbacks at slots 14 to 16 follow the same pattern as the button events.
    return OnTouchesDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesMove(global::System.IntPtr hevent) {
    return OnTouchesMove(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnTouchesUp(global::System.IntPtr hevent) {
    return OnTouchesUp(new HEventInfo(hevent, false));
  }

  private global::System.IntPtr SwigDirectorMethodClone() {
    // Returns the raw pointer of whatever the managed Clone produces, or a zero pointer if it
    // returns null.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    // Slot 18 is the only callback returning bool; the value passes through unchanged.
    return OperatorStarted();
  }

  private string SwigDirectorMethodGetName() {
    // The managed string result is handed back to native code through the string-returning
    // delegate type _19.
    return GetName();
  }

  private int SwigDirectorMethodOnLButtonDownAndMove(global::System.IntPtr hevent) {
    // Callbacks at slots 20 to 24 cover drag movement for each button combination and use the same
    // non-owning event wrapping.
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
    // OnTimer is the last slot, 25, and likewise receives a non-owning HEventInfo.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures used by the reflection check, one array per member index. Slots 0, 17, 18
  /// and 19 (CreateListenerManager, Clone, OperatorStarted, GetName) are empty because those
  /// members take no arguments. Every other slot expects a single HEventInfo, so an overload with a
  /// different parameter type is not treated as an override.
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
  /// Callback signatures seen by native code. Event handlers take the raw event pointer and return
  /// int. Slots 0 and 17 return raw object pointers, slot 18 returns bool and slot 19 returns a
  /// string.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateHOpMarkupRectangle_0();
  public delegate int SwigDelegateHOpMarkupRectangle_1(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_2(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_3(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_4(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_5(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_6(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_7(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_8(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_9(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_10(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_11(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_12(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_13(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_14(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_15(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_16(global::System.IntPtr hevent);
  public delegate global::System.IntPtr SwigDelegateHOpMarkupRectangle_17();
  public delegate bool SwigDelegateHOpMarkupRectangle_18();
  public delegate string SwigDelegateHOpMarkupRectangle_19();
  public delegate int SwigDelegateHOpMarkupRectangle_20(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_21(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_22(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_23(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_24(global::System.IntPtr hevent);
  public delegate int SwigDelegateHOpMarkupRectangle_25(global::System.IntPtr hevent);
}
