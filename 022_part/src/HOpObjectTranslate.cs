/// <summary>
/// Wraps a native object-translate operator so managed code can create it, forward mouse events to
/// it, and subclass it with overrides that the native side calls back into. Each constructor builds
/// the native object, takes ownership of it, and then runs SwigDirectorConnect. That method uses
/// reflection to find which virtual methods the runtime type overrides and registers a callback
/// delegate for each one with the native object. Calls from native code arrive in the private
/// SwigDirectorMethod* handlers, which wrap the raw pointers and dispatch to the managed virtual
/// methods. Ownership of the native object is tracked through swigCMemOwn and ends in Dispose or
/// swigRelease.
/// </summary>
public class HOpObjectTranslate : HBaseOperator {
  /// <summary>
  /// Native address of this operator, held as a HandleRef so the wrapper stays reachable for the
  /// whole duration of each P/Invoke call that receives it. It is reset to a zero handle once the
  /// native object is deleted or released.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field keeps a callback alive for as long as this wrapper lives. The native side
  /// holds only a function pointer, so a delegate that was not referenced here could be
  /// garbage-collected while native code still calls it. A field stays null when the runtime type
  /// does not override the matching method.
  /// </summary>
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_0 swigDelegate0;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_1 swigDelegate1;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_2 swigDelegate2;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_3 swigDelegate3;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_4 swigDelegate4;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_5 swigDelegate5;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_6 swigDelegate6;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_7 swigDelegate7;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_8 swigDelegate8;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_9 swigDelegate9;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_10 swigDelegate10;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_11 swigDelegate11;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_12 swigDelegate12;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_13 swigDelegate13;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_14 swigDelegate14;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_15 swigDelegate15;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_16 swigDelegate16;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_17 swigDelegate17;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_18 swigDelegate18;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_19 swigDelegate19;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_20 swigDelegate20;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_21 swigDelegate21;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_22 swigDelegate22;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_23 swigDelegate23;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_24 swigDelegate24;
  private HOpObjectTranslate.SwigDelegateHOpObjectTranslate_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks. The base class gets the
  /// pointer after it is cast to the base type's address, while this class keeps the original.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpObjectTranslate(System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpObjectTranslate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a managed reference into the handle that native calls expect. A null argument maps to
  /// a zero handle instead of throwing, so optional arguments can be passed as null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HOpObjectTranslate obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and returns its handle. The wrapper is
  /// disposed without deleting the native object, so from then on the caller is responsible for
  /// freeing it.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HOpObjectTranslate obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would let two parties believe they may free the same native
      // object, so a non-owning wrapper is rejected.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip delete_HOpObjectTranslate and
      // only detach the wrapper.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees the native object only when this wrapper owns it, and in every case detaches from it.
  /// The base class then runs its own cleanup for the shared base part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes explicit Dispose calls from different threads, so the
    // ownership check and the delete run as one step.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second or nested Dispose finds
        // swigCMemOwn false and cannot delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpObjectTranslate(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so any later Dispose skips the whole
        // block. Later native calls through this wrapper then receive a zero pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native operator bound to the given view and passes the repeat and
  /// capture flags through unchanged. SwigDirectorConnect must run after construction, because it
  /// needs the finished native object to attach callbacks to.
  /// </summary>
  public HOpObjectTranslate(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpObjectTranslate__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form, but the native overload supplies the capture setting itself.
  /// </summary>
  public HOpObjectTranslate(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpObjectTranslate__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Native overload with only the view. Any remaining settings come from the native constructor.
  /// </summary>
  public HOpObjectTranslate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpObjectTranslate__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, the explicit native variant runs the native implementation
  /// directly. Calling the ordinary native virtual would dispatch back through the registered
  /// callback into the override, and an override that calls base.GetName() would recurse without
  /// end. Without an override, the ordinary native call is used.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpObjectTranslate_GetNameSwigExplicitHOpObjectTranslate(swigCPtr) : HCSMVOPINVOKE.HOpObjectTranslate_GetName(swigCPtr);
  }

  /// <summary>
  /// Follows the same explicit-versus-virtual choice as GetName, so base.OnLButtonDown() from an
  /// override reaches the native implementation.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDownSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception thrown on the managed side during the native call, for example inside a
    // callback, is parked by the interop layer. It is rethrown here, so it surfaces to the caller
    // instead of being lost at the native boundary.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drag handler with the same dispatch rule and pending-exception rethrow as OnLButtonDown.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDownAndMoveSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Button-release handler using the same explicit-versus-virtual dispatch.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonUpSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double-click handler using the same explicit-versus-virtual dispatch.
  /// </summary>
  public override int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4)) ? HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDblClkSwigExplicitHOpObjectTranslate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectTranslate_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes the native member directly on every access, so no copy is cached on the
  /// managed side.
  /// </summary>
  public HPoint m_ptRecent {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecent_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecent_get(swigCPtr);
      // The returned HPoint does not own its memory. Disposing it never frees the native point,
      // and it must not be used after this operator is disposed.
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Native-backed point with the same access and lifetime rules as m_ptRecent.
  /// </summary>
  public HPoint m_ptRecentVP {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecentVP_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectTranslate_m_ptRecentVP_get(swigCPtr);
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Duplicates the native operator, using the explicit native variant when a subclass overrides
  /// Clone, for the same recursion reason as GetName.
  /// </summary>
  public override HBaseOperator Clone() {
    System.IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpObjectTranslate_CloneSwigExplicitHOpObjectTranslate(swigCPtr) : HCSMVOPINVOKE.HOpObjectTranslate_Clone(swigCPtr);
    // The result is wrapped as a plain non-owning HBaseOperator, whatever the native object's
    // actual type. The wrapper therefore neither frees the clone nor exposes this class's members,
    // and a zero pointer comes back as null.
    HBaseOperator ret = (cPtr == System.IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards straight to the native method. Unlike the event handlers, Init and Cleanup do not
  /// check for a pending managed exception afterwards.
  /// </summary>
  protected void Init() {
    HCSMVOPINVOKE.HOpObjectTranslate_Init(swigCPtr);
  }

  protected void Cleanup() {
    HCSMVOPINVOKE.HOpObjectTranslate_Cleanup(swigCPtr);
  }

  /// <summary>
  /// Passes both arrays to the native method alongside key_count, and rethrows any exception parked
  /// during the call. The int result is returned exactly as the native side produced it.
  /// </summary>
  protected int GetMatrix(HEventInfo hevent, int key_count, long[] full_path_keys, float[] matrix_out) {
    int ret = HCSMVOPINVOKE.HOpObjectTranslate_GetMatrix(swigCPtr, HEventInfo.getCPtr(hevent), key_count, full_path_keys, matrix_out);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the event to the native method and rethrows any exception that was parked during the
  /// call.
  /// </summary>
  protected int UpdateMousePos(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HOpObjectTranslate_UpdateMousePos(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Protected native flag. Every get and set crosses into native code, so changes made from native
  /// code are visible on the next read.
  /// </summary>
  protected bool m_bTemporarySelection {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_bTemporarySelection_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpObjectTranslate_m_bTemporarySelection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Protected native flag with the same direct read and write behavior as m_bTemporarySelection.
  /// </summary>
  protected bool m_bInitialMatrix {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_bInitialMatrix_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HOpObjectTranslate_m_bInitialMatrix_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Protected native point, wrapped without ownership in the same way as m_ptRecent.
  /// </summary>
  protected HPoint m_ptLast {
    set {
      HCSMVOPINVOKE.HOpObjectTranslate_m_ptLast_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      System.IntPtr cPtr = HCSMVOPINVOKE.HOpObjectTranslate_m_ptLast_get(swigCPtr);
      HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Registers one callback per virtual method the runtime type overrides, covering 26 methods
  /// indexed 0 to 25. The delegate index, the swigMethodTypes index and the argument position in
  /// director_connect all match. For example, a subclass overriding only OnLButtonDown(HEventInfo)
  /// gets swigDelegate1 set and passes null for the other 25.
  /// </summary>
  private void SwigDirectorConnect() {
    // The check must use the runtime type, so the constructor calls this only after the object
    // exists. A plain HOpObjectTranslate instance connects no delegates at all.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpObjectTranslate_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpObjectTranslate_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpObjectTranslate_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpObjectTranslate_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpObjectTranslate_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpObjectTranslate_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpObjectTranslate_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpObjectTranslate_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpObjectTranslate_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpObjectTranslate_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpObjectTranslate_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpObjectTranslate_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpObjectTranslate_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpObjectTranslate_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpObjectTranslate_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpObjectTranslate_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpObjectTranslate_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpObjectTranslate_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpObjectTranslate_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpObjectTranslate_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpObjectTranslate_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpObjectTranslate_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpObjectTranslate_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpObjectTranslate_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpObjectTranslate_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpObjectTranslate_25(SwigDirectorMethodOnTimer);
    // A single native call receives all 26 delegates in order. Reordering the fields or arguments
    // would send callbacks to the wrong managed methods.
    HCSMVOPINVOKE.HOpObjectTranslate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Tells whether the runtime type overrides a method by scanning instance methods for an exact
  /// name and parameter-type match. It returns true only for a virtual override whose declaring
  /// type is strictly below HOpObjectTranslate. Each call repeats this reflection scan, and the
  /// dispatching wrappers such as GetName call it on every invocation.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The NonPublic flag is needed so protected overrides are also found, not only public ones.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Filtering on parameter count first quickly discards overloads with the same name.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Types must match exactly. A parameter of a derived or base type of HEventInfo does not
        // count as the same signature.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // IsSubclassOf is false for HOpObjectTranslate itself, so the wrapper's own overrides never
      // count. The base-definition test rejects a method that begins a new virtual chain, such as
      // one declared with new virtual. Its base definition is itself, so it would never be called
      // by native code.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpObjectTranslate)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Callback target for native code. A null result from CreateListenerManager becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private System.IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The native event pointer is wrapped without ownership, so the temporary HEventInfo never frees
  /// the event that native code still owns.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(System.IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Each event callback from here on follows the same pattern: wrap the pointer without ownership
  /// and dispatch to the managed virtual method.
  /// </summary>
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
  /// Returns only the raw address of the managed Clone result. Ownership of the native clone is not
  /// transferred by this call.
  /// </summary>
  private System.IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Returns the managed override's result to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string goes back through the delegate's return marshaling. A null name is passed
  /// through unchanged.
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

  /// <summary>
  /// Timer callback, wrapped the same way as the event callbacks.
  /// </summary>
  private int SwigDirectorMethodOnTimer(System.IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }
  /// <summary>
  /// Signature tables used by SwigDerivedClassHasMethod. Entry N describes the parameters of the
  /// method connected through swigDelegateN. Index 0 is empty for CreateListenerManager.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { };
  /// <summary>
  /// Every entry holding a single HEventInfo belongs to an event handler.
  /// </summary>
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
  /// <summary>
  /// Indices 17 to 19, for Clone, OperatorStarted and GetName, take no parameters.
  /// </summary>
  private static System.Type[] swigMethodTypes17 = new System.Type[] { };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(HEventInfo) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(HEventInfo) };
  /// <summary>
  /// Delegate types fix the signatures native code uses when calling back. Object results and event
  /// arguments cross the boundary as raw pointers.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpObjectTranslate_0();
  public delegate int SwigDelegateHOpObjectTranslate_1(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_10(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_11(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_12(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_13(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_14(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_15(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_16(System.IntPtr hevent);
  /// <summary>
  /// Clone's callback returns a native address, matching SwigDirectorMethodClone.
  /// </summary>
  public delegate System.IntPtr SwigDelegateHOpObjectTranslate_17();
  /// <summary>
  /// OperatorStarted's callback returns a bool, matching SwigDirectorMethodOperatorStarted.
  /// </summary>
  public delegate bool SwigDelegateHOpObjectTranslate_18();
  /// <summary>
  /// GetName's callback returns a managed string, matching SwigDirectorMethodGetName.
  /// </summary>
  public delegate string SwigDelegateHOpObjectTranslate_19();
  public delegate int SwigDelegateHOpObjectTranslate_2(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_20(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_21(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_22(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_23(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_24(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_25(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_3(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_4(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_5(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_6(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_7(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_8(System.IntPtr hevent);
  public delegate int SwigDelegateHOpObjectTranslate_9(System.IntPtr hevent);
}
