/*
 * Wraps a native operator object through a pointer held in a HandleRef, with a flag for whether
 * this wrapper owns the object and so deletes it. Each virtual handler asks
 * SwigDerivedClassHasMethod, by reflection and on every call, whether the runtime type overrides
 * that method, then picks one of two native entries accordingly. Handlers returning int check
 * afterwards for an exception the native side recorded during the call and rethrow it in managed
 * code. Objects handed back by CreateListenerManager and Clone are wrapped without ownership, so
 * disposing them leaves the native object alone.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the operators: the handlers a view calls for mouse, key, touch and timer events. An
/// operator subclass overrides them; a call to the base version of a method the subclass overrides
/// goes to the explicit native entry, so native dispatch does not route it back into the override.
/// </summary>
public class HBaseOperator : IDisposable {
  /// <summary>
  /// Pointer to the native object. The HandleRef keeps this wrapper reachable while a native call
  /// is running, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is protected, so subclasses can read and
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides who frees cPtr: pass true only when no other wrapper or native owner
  /// deletes it as well.
  /// </summary>
  public HBaseOperator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so the native side receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(HBaseOperator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs on the finalizer thread when Dispose was never called, and still deletes an owned native
  /// object.
  /// </summary>
  ~HBaseOperator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // A disposed object needs no finalizer run, and a second Dispose call finds a zero handle and
    // does nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself, so two threads calling Dispose cannot both pass the zero check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even a re-entry on the same thread would not
          // delete twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseOperator(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so later calls pass a null
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual HEventListener CreateListenerManager() {
    // Uses the same override test as the event handlers, and no pending-exception check follows
    // this call.
    IntPtr cPtr = (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0)) ? HCSMVOPINVOKE.HBaseOperator_CreateListenerManagerSwigExplicitHBaseOperator(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_CreateListenerManager(swigCPtr);
    // A zero pointer gives null; otherwise the result is a non-owning wrapper, so the native side
    // keeps responsibility for the listener.
    return (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
  }

  public virtual int OnLButtonDown(HEventInfo hevent) {
    // If a subclass overrides OnLButtonDown, control got here through base.OnLButtonDown, so the
    // explicit entry runs only the native base code. Otherwise the plain entry lets native
    // dispatch choose the implementation. Example: MyOp overrides it and calls base, the test is
    // true and the explicit entry runs.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception raised while native code ran, for instance from a managed callback, is only
    // recorded there and is thrown here after the result was taken.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMouseMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2)) ? HCSMVOPINVOKE.HBaseOperator_OnMouseMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMouseMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonDblClkSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonDown(HEventInfo hevent) {
    // The middle button handlers follow the same two-entry and exception pattern as the left
    // button ones, each with its own type array.
    int ret = (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonDblClkSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonDblClk(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonDblClkSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonDblClk(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMouseWheel(HEventInfo hevent) {
    // swigMethodTypes11 holds the single HEventInfo parameter the override test compares against.
    int ret = (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11)) ? HCSMVOPINVOKE.HBaseOperator_OnMouseWheelSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMouseWheel(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnKeyDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12)) ? HCSMVOPINVOKE.HBaseOperator_OnKeyDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnKeyDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnKeyUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13)) ? HCSMVOPINVOKE.HBaseOperator_OnKeyUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnKeyUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTouchesDown(HEventInfo hevent) {
    // Touch handlers use the same pattern; the HEventInfo is passed as its raw pointer via
    // HEventInfo.getCPtr.
    int ret = (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14)) ? HCSMVOPINVOKE.HBaseOperator_OnTouchesDownSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTouchesDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTouchesMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15)) ? HCSMVOPINVOKE.HBaseOperator_OnTouchesMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTouchesMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTouchesUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16)) ? HCSMVOPINVOKE.HBaseOperator_OnTouchesUpSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTouchesUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual HBaseOperator Clone() {
    // The result is wrapped as a plain HBaseOperator without ownership, whatever class the native
    // clone has, and no pending-exception check follows.
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HBaseOperator_CloneSwigExplicitHBaseOperator(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_Clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
  }

  public virtual bool OperatorStarted() {
    // Boolean and string results are returned as the native call gives them, with no
    // pending-exception check.
    return (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18)) ? HCSMVOPINVOKE.HBaseOperator_OperatorStartedSwigExplicitHBaseOperator(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_OperatorStarted(swigCPtr);
  }

  public virtual string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HBaseOperator_GetNameSwigExplicitHBaseOperator(swigCPtr) : HCSMVOPINVOKE.HBaseOperator_GetName(swigCPtr);
  }

  public virtual int OnLButtonDownAndMove(HEventInfo hevent) {
    // The DownAndMove handlers share the pattern. The override test searches by name, so each
    // passes its own name string, which must match the method name exactly.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HBaseOperator_OnLButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnMButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21)) ? HCSMVOPINVOKE.HBaseOperator_OnMButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnMButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnRButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22)) ? HCSMVOPINVOKE.HBaseOperator_OnRButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnRButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnLRButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23)) ? HCSMVOPINVOKE.HBaseOperator_OnLRButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnLRButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnNoButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24)) ? HCSMVOPINVOKE.HBaseOperator_OnNoButtonDownAndMoveSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnNoButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int OnTimer(HEventInfo hevent) {
    // OnTimer takes the same HEventInfo as the input handlers and returns its int result the same
    // way.
    int ret = (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25)) ? HCSMVOPINVOKE.HBaseOperator_OnTimerSwigExplicitHBaseOperator(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HBaseOperator_OnTimer(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// True only when a class below this one overrides the method with exactly these parameter types.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Takes every public and non-public instance method the runtime type has, inherited ones
    // included. The result is not cached, so each handler call repeats this scan.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips methods with another name first, which leaves only overloads and overrides of
      // methodName to compare.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A count mismatch is rejected before the loop, so the loop never indexes past either array.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // The loop ends at the first mismatch. Types must be equal, so a parameter declared as a
      // subclass of HEventInfo does not match.
      for (int i = 0; i < parameters.Length && parametersMatch; i++)
        parametersMatch = parameters[i].ParameterType == methodTypes[i];
      // Requires a virtual method declared in a class derived from HBaseOperator, which rules out
      // the base's own declaration. Its base definition must lie in another class, which rules out
      // a method declared new virtual in the subclass. Example: MyOp : HBaseOperator overriding
      // OnMouseMove gives DeclaringType MyOp and a base definition in HBaseOperator, so true. A
      // plain HBaseOperator gives DeclaringType HBaseOperator, which is not a subclass of itself,
      // so false.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HBaseOperator)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override means the plain native entry is used.
    return false;
  }

  /// <summary>
  /// Index N belongs to the Nth wrapper method in declaration order, from CreateListenerManager at
  /// 0 to OnTimer at 25. An empty array stands for a method without parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {};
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
  /// <summary>
  /// Clone, OperatorStarted and GetName take no parameters, hence the empty arrays at 17 to 19.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] {};
  private static Type[] swigMethodTypes18 = new Type[] {};
  private static Type[] swigMethodTypes19 = new Type[] {};
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
