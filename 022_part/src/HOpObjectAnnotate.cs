/*
 * Wraps a native annotation operator so managed code can create it for a view, feed it mouse and
 * key events, and let subclasses override its virtual handlers. Each public constructor creates
 * the native object, takes ownership of it, and then calls SwigDirectorConnect. That method uses
 * reflection to find the handlers a subclass overrides and hands the native side one delegate per
 * override, so native dispatch can call back into managed code. The overridden entry points pick
 * between two native calls depending on whether a subclass overrides them. The static helpers
 * annotate an object without needing an operator instance, and Dispose releases the native object
 * at most once.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class keeps its own handle to the native object, separate from the upcast pointer held by
/// HBaseOperator.
/// </summary>
public class HOpObjectAnnotate : HBaseOperator {
  /// <summary>
  /// The base class gets the pointer converted to the base type, while this class keeps the
  /// original pointer. cMemoryOwn decides whether Dispose deletes the native object; passing false
  /// makes the wrapper a borrowed view of it.
  /// </summary>
  public HOpObjectAnnotate(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpObjectAnnotate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing operator through to native code
  /// without a null check.
  /// </summary>
  public static HandleRef getCPtr(HOpObjectAnnotate obj) {
    // When obj is not null, its current handle is returned, which is zero if the operator was
    // already disposed.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the memory,
  /// because ownership it does not hold cannot be transferred.
  /// </summary>
  public static HandleRef swigRelease(HOpObjectAnnotate obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose runs, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete, so the
      // returned pointer still refers to a live object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock together with the zero-handle check makes repeated or concurrent Dispose calls delete
  /// the native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second pass through this method
          // cannot delete again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpObjectAnnotate(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so later calls through this
        // wrapper pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is always disposed, even when this class had nothing left to release, so it
      // can drop its own reference.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native operator for the view's native pointer. SwigDirectorConnect runs
  /// only after the chained constructor has set swigCPtr, because connecting needs the native
  /// pointer. The three overloads differ only in which arguments they forward.
  /// </summary>
  public HOpObjectAnnotate(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpObjectAnnotate__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// This overload is the same as above, but DoCapture is not passed to native code.
  /// </summary>
  public HOpObjectAnnotate(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpObjectAnnotate__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// This overload forwards only the view.
  /// </summary>
  public HOpObjectAnnotate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpObjectAnnotate__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, the call goes to the explicit native entry, which runs this
  /// class's native version rather than dispatching back through the director delegate. That
  /// prevents a subclass's base.GetName() from recursing into itself.
  /// </summary>
  public override string GetName() {
    string ret = (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpObjectAnnotate_GetNameSwigExplicitHOpObjectAnnotate(swigCPtr) : HCSMVOPINVOKE.HOpObjectAnnotate_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native copy comes back typed as HBaseOperator, not HOpObjectAnnotate. It is wrapped with
  /// ownership false, so disposing the returned wrapper does not delete the native clone, and a
  /// zero pointer yields null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpObjectAnnotate_CloneSwigExplicitHOpObjectAnnotate(swigCPtr) : HCSMVOPINVOKE.HOpObjectAnnotate_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This needs no operator instance. A null view or null point becomes a zero handle through
  /// getCPtr. The StringBuilder carries the annotation text across the call.
  /// </summary>
  public static void AnnotateObject(HBaseView pView, string segment, System.Text.StringBuilder AnnotationText, HPoint lineStart, HPoint lineEnd, bool emit_message) {
    HCSMVOPINVOKE.HOpObjectAnnotate_AnnotateObject(HBaseView.getCPtr(pView), segment, AnnotationText, HPoint.getCPtr(lineStart), HPoint.getCPtr(lineEnd), emit_message);
    // Any error raised on the native side during the call is stored as pending and rethrown here
    // as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This forwards the message string and the caller-supplied length unchanged; data_length is not
  /// computed from in_data here.
  /// </summary>
  public static void AnnotateObjectFromMessage(HBaseView pView, string in_data, uint data_length) {
    HCSMVOPINVOKE.HOpObjectAnnotate_AnnotateObjectFromMessage(HBaseView.getCPtr(pView), in_data, data_length);
  }

  /// <summary>
  /// This follows the same two-way choice as GetName. The pending check turns a native or callback
  /// failure into a managed exception before the result is returned.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpObjectAnnotate_OnLButtonDownSwigExplicitHOpObjectAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectAnnotate_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles pointer motion with no button held, using the same explicit-or-virtual dispatch as
  /// OnLButtonDown.
  /// </summary>
  public override int OnNoButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24)) ? HCSMVOPINVOKE.HOpObjectAnnotate_OnNoButtonDownAndMoveSwigExplicitHOpObjectAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectAnnotate_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles key presses, using the same dispatch as OnLButtonDown.
  /// </summary>
  public override int OnKeyDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12)) ? HCSMVOPINVOKE.HOpObjectAnnotate_OnKeyDownSwigExplicitHOpObjectAnnotate(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpObjectAnnotate_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is available to subclasses. It calls the native routine directly, with no override check
  /// or pending-exception check.
  /// </summary>
  protected void finalize_text() {
    HCSMVOPINVOKE.HOpObjectAnnotate_finalize_text(swigCPtr);
  }

  /// <summary>
  /// Builds one delegate for each of the 26 hooks, but only for methods a subclass actually
  /// overrides. The other fields stay null, which tells the native side to use its own
  /// implementation. The index n ties together the method name, swigMethodTypesn, swigDelegaten and
  /// the delegate type SwigDelegateHOpObjectAnnotate_n.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpObjectAnnotate_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpObjectAnnotate_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpObjectAnnotate_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpObjectAnnotate_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpObjectAnnotate_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpObjectAnnotate_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpObjectAnnotate_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpObjectAnnotate_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpObjectAnnotate_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpObjectAnnotate_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpObjectAnnotate_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpObjectAnnotate_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpObjectAnnotate_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpObjectAnnotate_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpObjectAnnotate_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpObjectAnnotate_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpObjectAnnotate_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpObjectAnnotate_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpObjectAnnotate_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpObjectAnnotate_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpObjectAnnotate_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpObjectAnnotate_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpObjectAnnotate_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpObjectAnnotate_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpObjectAnnotate_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpObjectAnnotate_25(SwigDirectorMethodOnTimer);
    // The delegates are passed in a fixed order that must match the native connect signature. They
    // are kept in fields so the garbage collector does not reclaim them while native code still
    // holds their function pointers.
    HCSMVOPINVOKE.HOpObjectAnnotate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Returns true only if a class derived from HOpObjectAnnotate overrides methodName with exactly
  /// the given parameter types. For example, a subclass that overrides OnKeyDown(HEventInfo) passes
  /// every check. A plain HOpObjectAnnotate instance yields false for every name, because its own
  /// methods fail IsSubclassOf.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // NonPublic is included so that protected overrides are also found.
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo method in methods) {
      if (method.DeclaringType == null || method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = method.GetParameters();
      // A method is skipped when its parameter count differs, which separates same-named
      // overloads.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length && parametersMatch; ++i) {
        // Types are compared exactly, so a parameter of a derived or base type does not count as a
        // match.
        if (parameters[i].ParameterType != methodTypes[i])
          parametersMatch = false;
      }
      if (!parametersMatch)
        continue;
      // GetBaseDefinition points to the first declaration of the method. A method declared new, or
      // the original virtual itself, has the same declaring type as that definition, so it is not
      // treated as an override.
      if (method.IsVirtual && method.DeclaringType.IsSubclassOf(typeof(HOpObjectAnnotate)) && method.DeclaringType != method.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// This converts the managed result to a raw pointer for native code. A null result becomes a
  /// zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The raw event pointer is wrapped with ownership false, so this temporary wrapper never deletes
  /// the native event it only borrows.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Passes native mouse-move calls to the managed override, wrapping the event without taking
  /// ownership.
  /// </summary>
  private int SwigDirectorMethodOnMouseMove(IntPtr hevent) {
    return OnMouseMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// This works like the other event callbacks, routing a native left-button release to the managed
  /// override.
  /// </summary>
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

  /// <summary>
  /// The right-button callbacks use the same non-owning event wrapping as the left-button ones.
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
  /// Mouse-wheel calls from native code reach the managed OnMouseWheel through this callback.
  /// </summary>
  private int SwigDirectorMethodOnMouseWheel(IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Key and touch callbacks follow the same pattern of borrowing the event pointer for a single
  /// call.
  /// </summary>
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
  /// Only the pointer is handed back. The managed wrapper that Clone returns does not own the
  /// native copy.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the managed bool result straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Gives the managed string result back to native code.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The button-held move callbacks each map one native drag case to its managed override.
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
  /// Timer events arrive as event pointers, just like mouse events, and are wrapped the same way.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Each delegate signature must match the native callback it stands in for. Events cross as
  /// IntPtr, and the parameterless hooks return a pointer, a bool or a string.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpObjectAnnotate_0();
  public delegate int SwigDelegateHOpObjectAnnotate_1(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_2(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_3(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_4(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_5(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_6(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_7(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_8(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_9(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_10(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_11(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_12(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_13(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_14(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_15(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpObjectAnnotate_17();
  public delegate bool SwigDelegateHOpObjectAnnotate_18();
  public delegate string SwigDelegateHOpObjectAnnotate_19();
  public delegate int SwigDelegateHOpObjectAnnotate_20(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_21(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_22(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_23(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_24(IntPtr hevent);
  public delegate int SwigDelegateHOpObjectAnnotate_25(IntPtr hevent);

  /// <summary>
  /// The native pointer for this derived type. It becomes zero after Dispose or swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These fields hold the delegates given to native code, one per hook index. A field is null when
  /// that hook is not overridden.
  /// </summary>
  private SwigDelegateHOpObjectAnnotate_0 swigDelegate0;
  private SwigDelegateHOpObjectAnnotate_1 swigDelegate1;
  private SwigDelegateHOpObjectAnnotate_2 swigDelegate2;
  private SwigDelegateHOpObjectAnnotate_3 swigDelegate3;
  private SwigDelegateHOpObjectAnnotate_4 swigDelegate4;
  private SwigDelegateHOpObjectAnnotate_5 swigDelegate5;
  private SwigDelegateHOpObjectAnnotate_6 swigDelegate6;
  private SwigDelegateHOpObjectAnnotate_7 swigDelegate7;
  private SwigDelegateHOpObjectAnnotate_8 swigDelegate8;
  private SwigDelegateHOpObjectAnnotate_9 swigDelegate9;
  private SwigDelegateHOpObjectAnnotate_10 swigDelegate10;
  private SwigDelegateHOpObjectAnnotate_11 swigDelegate11;
  private SwigDelegateHOpObjectAnnotate_12 swigDelegate12;
  private SwigDelegateHOpObjectAnnotate_13 swigDelegate13;
  private SwigDelegateHOpObjectAnnotate_14 swigDelegate14;
  private SwigDelegateHOpObjectAnnotate_15 swigDelegate15;
  private SwigDelegateHOpObjectAnnotate_16 swigDelegate16;
  private SwigDelegateHOpObjectAnnotate_17 swigDelegate17;
  private SwigDelegateHOpObjectAnnotate_18 swigDelegate18;
  private SwigDelegateHOpObjectAnnotate_19 swigDelegate19;
  private SwigDelegateHOpObjectAnnotate_20 swigDelegate20;
  private SwigDelegateHOpObjectAnnotate_21 swigDelegate21;
  private SwigDelegateHOpObjectAnnotate_22 swigDelegate22;
  private SwigDelegateHOpObjectAnnotate_23 swigDelegate23;
  private SwigDelegateHOpObjectAnnotate_24 swigDelegate24;
  private SwigDelegateHOpObjectAnnotate_25 swigDelegate25;

  /// <summary>
  /// These are the parameter signatures used in the reflection lookup. An empty array marks a
  /// parameterless hook, as with indexes 0, 17, 18 and 19.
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
}
