/*
 * Wraps a native cuboid-construction operator and lets C# subclasses override its behaviour. Each
 * constructor creates and owns a native object, then SwigDirectorConnect hands the native side one
 * delegate for each method a subclass overrides, so native code can call back into C#. Each public
 * virtual method asks SwigDerivedClassHasMethod whether a subclass overrides it, then calls either
 * the explicit native implementation or the normally dispatched one. After a native call, most
 * methods rethrow any exception recorded during that call. swigCMemOwn decides whether Dispose
 * deletes the native object, and swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class HOpConstructCuboid : HBaseOperator {
  /// <summary>
  /// Wraps an existing native pointer. The base class gets the pointer converted by the upcast
  /// call, while this class keeps the unconverted pointer in swigCPtr for its own native calls.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HOpConstructCuboid(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructCuboid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of a
  /// .NET null reference error.
  /// </summary>
  public static HandleRef getCPtr(HOpConstructCuboid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership of the native object away from the wrapper and returns its pointer to the
  /// caller. It throws if the wrapper did not own the memory. swigCMemOwn is cleared before Dispose
  /// so that Dispose zeroes the handle without deleting the native object.
  /// </summary>
  public static HandleRef swigRelease(HOpConstructCuboid obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is captured before Dispose, because Dispose resets swigCPtr to a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The native object is deleted only when this wrapper owns it. Wrappers created with
        // cMemoryOwn false, such as those from property getters or director callbacks, only drop
        // their handle.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose finds a zero handle and
          // does nothing further here.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructCuboid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class can release its own state
      // every time Dispose is called.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reads and writes a point held inside the native operator. The setter passes the native pointer
  /// of value, so a null value reaches native code as a zero pointer.
  /// </summary>
  protected HPoint m_ptEdge {
    set {
      HCSMVOPINVOKE.HOpConstructCuboid_m_ptEdge_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HOpConstructCuboid_m_ptEdge_get(swigCPtr);
      // The returned HPoint does not own its memory, so disposing it leaves the native operator's
      // point intact. A zero pointer becomes null.
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The array comes straight from the native getter on each read. Changes to the returned array
  /// are not written back through this property.
  /// </summary>
  protected HPoint[] m_ptPointList {
    get {
      return HCSMVOPINVOKE.HOpConstructCuboid_m_ptPointList_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like m_ptPointList, this has only a getter, and each read asks native code again.
  /// </summary>
  protected int[] m_FaceList {
    get {
      return HCSMVOPINVOKE.HOpConstructCuboid_m_FaceList_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native operator bound to view, then registers director callbacks.
  /// Registration must follow the native construction, because it needs swigCPtr to be set.
  /// </summary>
  public HOpConstructCuboid(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpConstructCuboid__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same as the three-argument form, but calls the native constructor that takes no DoCapture
  /// argument.
  /// </summary>
  public HOpConstructCuboid(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpConstructCuboid__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Same again, calling the native constructor that takes only the view.
  /// </summary>
  public HOpConstructCuboid(HBaseView view) : this(HCSMVOPINVOKE.new_HOpConstructCuboid__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // If a subclass overrides GetName, that override is the method native code reaches through the
    // director. A call arriving here then comes from base.GetName() inside that override, so the
    // explicit form runs the native implementation without dispatching back into C#. Without this
    // choice the two would call each other endlessly.
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpConstructCuboid_GetNameSwigExplicitHOpConstructCuboid(swigCPtr) : HCSMVOPINVOKE.HOpConstructCuboid_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // Uses the same explicit-or-dispatched choice as GetName, keyed to the same signature slot
    // that SwigDirectorConnect uses for this method.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDownSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception raised while native code was running, for example inside a C# director
    // callback, is stored rather than thrown across the native frames. It is rethrown here once
    // control is back in C#.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnNoButtonDownAndMove(HEventInfo hevent) {
    // Handles pointer movement with no mouse button held. It follows the same dispatch and
    // exception pattern as OnLButtonDown.
    int ret = (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnNoButtonDownAndMoveSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Handles dragging with the left button held, using the same dispatch pattern.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDownAndMoveSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Handles left-button release, using the same dispatch pattern.
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonUpSwigExplicitHOpConstructCuboid(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpConstructCuboid_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace how the cuboid is built from the final point. Native code
  /// reaches such an override through delegate 26. The explicit branch keeps an override's base
  /// call from looping back into itself.
  /// </summary>
  public virtual void CreateCuboid(HPoint last) {
    if (SwigDerivedClassHasMethod("CreateCuboid", swigMethodTypes26))
      HCSMVOPINVOKE.HOpConstructCuboid_CreateCuboidSwigExplicitHOpConstructCuboid(swigCPtr, HPoint.getCPtr(last));
    else
      HCSMVOPINVOKE.HOpConstructCuboid_CreateCuboid(swigCPtr, HPoint.getCPtr(last));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes two corner points and dispatches exactly like CreateCuboid, through delegate 27.
  /// </summary>
  public virtual void CreateSquare(HPoint first, HPoint last) {
    if (SwigDerivedClassHasMethod("CreateSquare", swigMethodTypes27))
      HCSMVOPINVOKE.HOpConstructCuboid_CreateSquareSwigExplicitHOpConstructCuboid(swigCPtr, HPoint.getCPtr(first), HPoint.getCPtr(last));
    else
      HCSMVOPINVOKE.HOpConstructCuboid_CreateSquare(swigCPtr, HPoint.getCPtr(first), HPoint.getCPtr(last));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override HBaseOperator Clone() {
    // Uses the same explicit-or-dispatched choice as the other overrides.
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpConstructCuboid_CloneSwigExplicitHOpConstructCuboid(swigCPtr) : HCSMVOPINVOKE.HOpConstructCuboid_Clone(swigCPtr);
    // The result is wrapped as a plain HBaseOperator that does not own its memory, so disposing it
    // never deletes the cloned native object. A zero pointer becomes null.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides and leaves the other fields
  /// null. It then passes all 28 fields, indices 0 through 27, to native code in one call. The
  /// field number, the swigMethodTypes number and the delegate type number must stay aligned for
  /// each method.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpConstructCuboid_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpConstructCuboid_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpConstructCuboid_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpConstructCuboid_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpConstructCuboid_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpConstructCuboid_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpConstructCuboid_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpConstructCuboid_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpConstructCuboid_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpConstructCuboid_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpConstructCuboid_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpConstructCuboid_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpConstructCuboid_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpConstructCuboid_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpConstructCuboid_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpConstructCuboid_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpConstructCuboid_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpConstructCuboid_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpConstructCuboid_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpConstructCuboid_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpConstructCuboid_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpConstructCuboid_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpConstructCuboid_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpConstructCuboid_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpConstructCuboid_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpConstructCuboid_25(SwigDirectorMethodOnTimer);
    if (SwigDerivedClassHasMethod("CreateCuboid", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHOpConstructCuboid_26(SwigDirectorMethodCreateCuboid);
    if (SwigDerivedClassHasMethod("CreateSquare", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateHOpConstructCuboid_27(SwigDirectorMethodCreateSquare);
    // The argument order here must match the native connect function's parameters. Because the
    // delegates are kept in instance fields, they stay reachable for as long as this object lives,
    // while native code holds pointers to them.
    HCSMVOPINVOKE.HOpConstructCuboid_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27);
  }

  /// <summary>
  /// Reports true only when the runtime type has a virtual method with this name and these exact
  /// parameter types, declared in a strict subclass of HOpConstructCuboid as an override. For
  /// example, if MyOp overrides OnLButtonUp(HEventInfo), the method found has DeclaringType MyOp.
  /// MyOp is a subclass, and the base definition is declared elsewhere, so the result is true. On a
  /// plain HOpConstructCuboid, IsSubclassOf of its own type is false, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Public and non-public instance methods are both searched, so protected overrides are found
    // as well. This reflection runs on each call to a dispatching method, not once per instance.
    System.Reflection.MethodInfo[] methods = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo method in methods) {
      if (method.DeclaringType == null || method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      // Overloads with a different number of parameters are skipped before the types are compared.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      if (!parametersMatch)
        continue;
      // A method declared with new virtual is its own base definition, so it fails the last test
      // and is not treated as an override.
      if (method.IsVirtual && method.DeclaringType.IsSubclassOf(typeof(HOpConstructCuboid)) && method.DeclaringType != method.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Director entry for CreateListenerManager. It calls the C# virtual method and hands back the
  /// raw native pointer of the listener it returns.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Director entry called from native code. It wraps the native event pointer in a non-owning
  /// HEventInfo, so the wrapper never deletes the event native code still owns. It then calls the
  /// virtual method, which reaches the subclass override.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Same pattern for mouse movement.
  /// </summary>
  private int SwigDirectorMethodOnMouseMove(IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Same non-owning event wrapper, passed to the left-button release handler.
  /// </summary>
  private int SwigDirectorMethodOnLButtonUp(IntPtr hevent) {
    return OnLButtonUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Same pattern for a left-button double click.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDblClk(IntPtr hevent) {
    return OnLButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Middle-button handlers follow the same pattern.
  /// </summary>
  private int SwigDirectorMethodOnMButtonDown(IntPtr hevent) {
    return OnMButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonUp(IntPtr hevent) {
    return OnMButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMButtonDblClk(IntPtr hevent) {
    return OnMButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Right-button handlers follow the same pattern.
  /// </summary>
  private int SwigDirectorMethodOnRButtonDown(IntPtr hevent) {
    return OnRButtonDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonUp(IntPtr hevent) {
    return OnRButtonUp(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnRButtonDblClk(IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Wheel and keyboard handlers follow the same pattern.
  /// </summary>
  private int SwigDirectorMethodOnMouseWheel(IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyDown(IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Touch handlers follow the same pattern.
  /// </summary>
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
  /// Returns only the raw handle of the clone to native code. The C# wrapper object itself is not
  /// passed across.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the bool result straight through with no conversion.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Returns the managed string directly, and the delegate's marshaling carries it to native code.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The drag handlers for each button combination follow the same wrapping pattern.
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

  /// <summary>
  /// The timer callback also receives its data as an event wrapper.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Wraps the native point without taking ownership before calling the possibly overridden
  /// CreateCuboid.
  /// </summary>
  private void SwigDirectorMethodCreateCuboid(IntPtr last) {
    CreateCuboid(new HPoint(last, false));
  }

  /// <summary>
  /// Both corner points are wrapped as non-owning HPoints, in the same order native code passed
  /// them.
  /// </summary>
  private void SwigDirectorMethodCreateSquare(IntPtr first, IntPtr last) {
    CreateSquare(new HPoint(first, false), new HPoint(last, false));
  }

  /// <summary>
  /// The native pointer typed for this class, kept separately from the base class's converted
  /// pointer. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// A delegate field stays null unless the matching method is overridden. Holding it here keeps
  /// the delegate from being collected while native code can still call it.
  /// </summary>
  private SwigDelegateHOpConstructCuboid_0 swigDelegate0;
  private SwigDelegateHOpConstructCuboid_1 swigDelegate1;
  private SwigDelegateHOpConstructCuboid_2 swigDelegate2;
  private SwigDelegateHOpConstructCuboid_3 swigDelegate3;
  private SwigDelegateHOpConstructCuboid_4 swigDelegate4;
  private SwigDelegateHOpConstructCuboid_5 swigDelegate5;
  private SwigDelegateHOpConstructCuboid_6 swigDelegate6;
  private SwigDelegateHOpConstructCuboid_7 swigDelegate7;
  private SwigDelegateHOpConstructCuboid_8 swigDelegate8;
  private SwigDelegateHOpConstructCuboid_9 swigDelegate9;
  private SwigDelegateHOpConstructCuboid_10 swigDelegate10;
  private SwigDelegateHOpConstructCuboid_11 swigDelegate11;
  private SwigDelegateHOpConstructCuboid_12 swigDelegate12;
  private SwigDelegateHOpConstructCuboid_13 swigDelegate13;
  private SwigDelegateHOpConstructCuboid_14 swigDelegate14;
  private SwigDelegateHOpConstructCuboid_15 swigDelegate15;
  private SwigDelegateHOpConstructCuboid_16 swigDelegate16;
  private SwigDelegateHOpConstructCuboid_17 swigDelegate17;
  private SwigDelegateHOpConstructCuboid_18 swigDelegate18;
  private SwigDelegateHOpConstructCuboid_19 swigDelegate19;
  private SwigDelegateHOpConstructCuboid_20 swigDelegate20;
  private SwigDelegateHOpConstructCuboid_21 swigDelegate21;
  private SwigDelegateHOpConstructCuboid_22 swigDelegate22;
  private SwigDelegateHOpConstructCuboid_23 swigDelegate23;
  private SwigDelegateHOpConstructCuboid_24 swigDelegate24;
  private SwigDelegateHOpConstructCuboid_25 swigDelegate25;
  private SwigDelegateHOpConstructCuboid_26 swigDelegate26;
  private SwigDelegateHOpConstructCuboid_27 swigDelegate27;

  /// <summary>
  /// Parameter-type lists used to match each overridable method by signature. An empty list means
  /// the method takes no parameters. Index n pairs with swigDelegate n and delegate type n.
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
  /// CreateCuboid takes one HPoint and CreateSquare takes two, which is why only these lists differ
  /// from the event-handler pattern.
  /// </summary>
  private static Type[] swigMethodTypes26 = new Type[] { typeof(HPoint) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(HPoint), typeof(HPoint) };

  /// <summary>
  /// Native-facing callback signatures. Object arguments and results travel as IntPtr, and the
  /// SwigDirectorMethod helpers wrap or unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpConstructCuboid_0();
  public delegate int SwigDelegateHOpConstructCuboid_1(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_2(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_3(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_4(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_5(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_6(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_7(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_8(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_9(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_10(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_11(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_12(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_13(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_14(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_15(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpConstructCuboid_17();
  public delegate bool SwigDelegateHOpConstructCuboid_18();
  public delegate string SwigDelegateHOpConstructCuboid_19();
  public delegate int SwigDelegateHOpConstructCuboid_20(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_21(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_22(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_23(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_24(IntPtr hevent);
  public delegate int SwigDelegateHOpConstructCuboid_25(IntPtr hevent);
  public delegate void SwigDelegateHOpConstructCuboid_26(IntPtr last);
  public delegate void SwigDelegateHOpConstructCuboid_27(IntPtr first, IntPtr last);
}
