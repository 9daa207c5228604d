/*
 * Wraps a native camera-orbit operator in a managed class and forwards each call through
 * HCSMVOPINVOKE using the native pointer kept in swigCPtr. The public constructors create and own
 * a native object, then SwigDirectorConnect registers a managed callback for each virtual method
 * the runtime type overrides, so native code can call those overrides. The overridable wrappers
 * use SwigDerivedClassHasMethod to pick between two native entry points, depending on whether a
 * subclass overrides the method. After a native call that can raise, a pending managed exception
 * is rethrown. Dispose deletes the native object only while swigCMemOwn is set, and runs under a
 * lock.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

public class HOpCameraOrbitTurntable : HBaseOperator {
  /// <summary>
  /// The native pointer for this level of the hierarchy. HandleRef keeps this wrapper reachable
  /// until an interop call that uses it returns. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegate fields keep each callback handed to native code referenced for the wrapper's
  /// lifetime, so the GC cannot collect it while native code may still call it. An entry stays null
  /// when its method is not overridden.
  /// </summary>
  private SwigDelegateHOpCameraOrbitTurntable_0 swigDelegate0;
  private SwigDelegateHOpCameraOrbitTurntable_1 swigDelegate1;
  private SwigDelegateHOpCameraOrbitTurntable_2 swigDelegate2;
  private SwigDelegateHOpCameraOrbitTurntable_3 swigDelegate3;
  private SwigDelegateHOpCameraOrbitTurntable_4 swigDelegate4;
  private SwigDelegateHOpCameraOrbitTurntable_5 swigDelegate5;
  private SwigDelegateHOpCameraOrbitTurntable_6 swigDelegate6;
  private SwigDelegateHOpCameraOrbitTurntable_7 swigDelegate7;
  private SwigDelegateHOpCameraOrbitTurntable_8 swigDelegate8;
  private SwigDelegateHOpCameraOrbitTurntable_9 swigDelegate9;
  private SwigDelegateHOpCameraOrbitTurntable_10 swigDelegate10;
  private SwigDelegateHOpCameraOrbitTurntable_11 swigDelegate11;
  private SwigDelegateHOpCameraOrbitTurntable_12 swigDelegate12;
  private SwigDelegateHOpCameraOrbitTurntable_13 swigDelegate13;
  private SwigDelegateHOpCameraOrbitTurntable_14 swigDelegate14;
  private SwigDelegateHOpCameraOrbitTurntable_15 swigDelegate15;
  private SwigDelegateHOpCameraOrbitTurntable_16 swigDelegate16;
  private SwigDelegateHOpCameraOrbitTurntable_17 swigDelegate17;
  private SwigDelegateHOpCameraOrbitTurntable_18 swigDelegate18;
  private SwigDelegateHOpCameraOrbitTurntable_19 swigDelegate19;
  private SwigDelegateHOpCameraOrbitTurntable_20 swigDelegate20;
  private SwigDelegateHOpCameraOrbitTurntable_21 swigDelegate21;
  private SwigDelegateHOpCameraOrbitTurntable_22 swigDelegate22;
  private SwigDelegateHOpCameraOrbitTurntable_23 swigDelegate23;
  private SwigDelegateHOpCameraOrbitTurntable_24 swigDelegate24;
  private SwigDelegateHOpCameraOrbitTurntable_25 swigDelegate25;

  /// <summary>
  /// The base class receives the pointer after HOpCameraOrbitTurntable_SWIGUpcast, and this class
  /// keeps the pointer as given. cMemoryOwn decides whether Dispose deletes the native object.
  /// Unlike the public constructors, this one does not call SwigDirectorConnect, so wrapping an
  /// existing pointer registers no callbacks.
  /// </summary>
  public HOpCameraOrbitTurntable(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraOrbitTurntable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(HOpCameraOrbitTurntable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own it.
  /// Clearing swigCMemOwn before Dispose stops Dispose from deleting the object, while the wrapper
  /// itself is still torn down. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpCameraOrbitTurntable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Clearing the flag before the delete call and zeroing the handle afterwards makes a second
  /// Dispose skip both steps. base.Dispose still runs on every call, including when the handle is
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed or was released, so there is nothing to
      // delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraOrbitTurntable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor maps to its own native constructor, and the shorter overloads leave
  /// DoRepeat and DoCapture to the native side. All of them claim ownership with true.
  /// SwigDirectorConnect must come after this(...), because it reads swigCPtr, which is only set
  /// once that chain has run.
  /// </summary>
  public HOpCameraOrbitTurntable(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCameraOrbitTurntable__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();  
  }

  /// <summary>
  /// Same as the three-argument form but without DoCapture. The resulting object is owned, and
  /// callbacks are connected.
  /// </summary>
  public HOpCameraOrbitTurntable(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCameraOrbitTurntable__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();  
  }

  /// <summary>
  /// Passes only the view. The resulting object is owned, and callbacks are connected.
  /// </summary>
  public HOpCameraOrbitTurntable(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraOrbitTurntable__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();  
  }

  /// <summary>
  /// The explicit entry point is used when a subclass overrides GetName. A base call from the
  /// override then reaches the native implementation and does not dispatch back into the override.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCameraOrbitTurntable_GetNameSwigExplicitHOpCameraOrbitTurntable(swigCPtr) : HCSMVOPINVOKE.HOpCameraOrbitTurntable_GetName(swigCPtr);
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    // The entry point is chosen the same way as in GetName. The event wrapper is passed as its raw
    // pointer, and a null hevent becomes a zero pointer.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnLButtonDownSwigExplicitHOpCameraOrbitTurntable(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception recorded as pending during the native call is rethrown here once control is
    // back in managed code, so it is not lost.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    // Follows the OnLButtonDown pattern, using the swigMethodTypes20 signature for the override
    // check.
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20)) ? HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnLButtonDownAndMoveSwigExplicitHOpCameraOrbitTurntable(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // Follows the OnLButtonDown pattern, using the swigMethodTypes3 signature for the override
    // check.
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnLButtonUpSwigExplicitHOpCameraOrbitTurntable(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnMouseWheel(HEventInfo hevent) {
    // Follows the OnLButtonDown pattern, using the swigMethodTypes11 signature for the override
    // check.
    int ret = (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11)) ? HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnMouseWheelSwigExplicitHOpCameraOrbitTurntable(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraOrbitTurntable_OnMouseWheel(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain native setter that is not virtual and has no pending-exception check.
  /// </summary>
  public void SetLightFollowsCamera(bool follow) {
    HCSMVOPINVOKE.HOpCameraOrbitTurntable_SetLightFollowsCamera(swigCPtr, follow);
  }

  /// <summary>
  /// Reads back the value set by SetLightFollowsCamera from the native object.
  /// </summary>
  public bool GetLightFollowsCamera() {
    bool ret = HCSMVOPINVOKE.HOpCameraOrbitTurntable_GetLightFollowsCamera(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The point goes across as its raw pointer, and a null center becomes a zero pointer. A pending
  /// exception from the native call is rethrown.
  /// </summary>
  public void SetCenter(HPoint center) {
    HCSMVOPINVOKE.HOpCameraOrbitTurntable_SetCenter(swigCPtr, HPoint.getCPtr(center));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native counterpart of SetCenter. It takes no arguments and does no pending-exception
  /// check.
  /// </summary>
  public void UnSetCenter() {
    HCSMVOPINVOKE.HOpCameraOrbitTurntable_UnSetCenter(swigCPtr);
  }

  public override HBaseOperator Clone() {
    // The explicit or virtual native clone is chosen the same way as in GetName.
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCameraOrbitTurntable_CloneSwigExplicitHOpCameraOrbitTurntable(swigCPtr) : HCSMVOPINVOKE.HOpCameraOrbitTurntable_Clone(swigCPtr);
    // A zero pointer becomes null. Otherwise the result is a plain HBaseOperator that does not own
    // the native clone (false), so disposing it leaves the clone alive, and its runtime type is
    // HBaseOperator, not this class.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Protected, so it is reachable only from this class and subclasses. The axis goes across as its
  /// raw pointer and rf is passed through unchanged. A pending exception is rethrown.
  /// </summary>
  protected void RotateAroundAxis(HPoint axis, float rf) {
    HCSMVOPINVOKE.HOpCameraOrbitTurntable_RotateAroundAxis(swigCPtr, HPoint.getCPtr(axis), rf);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds one delegate for each of the 26 virtual methods numbered 0 to 25, but only where the
  /// runtime type overrides that method. The rest stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Every check uses reflection and the swigMethodTypes array with the same index, so a subclass
    // method must match name and parameter types exactly to be registered.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraOrbitTurntable_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraOrbitTurntable_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraOrbitTurntable_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraOrbitTurntable_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraOrbitTurntable_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraOrbitTurntable_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraOrbitTurntable_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraOrbitTurntable_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraOrbitTurntable_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraOrbitTurntable_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraOrbitTurntable_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraOrbitTurntable_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraOrbitTurntable_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraOrbitTurntable_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraOrbitTurntable_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraOrbitTurntable_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraOrbitTurntable_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraOrbitTurntable_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraOrbitTurntable_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraOrbitTurntable_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraOrbitTurntable_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraOrbitTurntable_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraOrbitTurntable_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraOrbitTurntable_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraOrbitTurntable_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraOrbitTurntable_25(SwigDirectorMethodOnTimer);
    // The delegates are passed in index order 0 to 25. This order must line up with the native
    // connect function's parameters, or a callback would be wired to the wrong method.
    HCSMVOPINVOKE.HOpCameraOrbitTurntable_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reflects over the runtime type's public and non-public instance methods. It returns true only
  /// for a method that matches the name and exact parameter types and is also a virtual override
  /// declared in a strict subclass of HOpCameraOrbitTurntable. This scan runs on every overridable
  /// wrapper call, not only at connect time.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (MethodInfo methodInfo in methodInfos) {
      // Methods with no declaring type cannot pass the subclass test below, so they are skipped.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      ParameterInfo[] parameters = methodInfo.GetParameters();
      // An overload with a different number of parameters is ruled out before its types are
      // compared.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // The comparison is exact type equality, so a parameter of a derived or base type of
        // HEventInfo does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: MyOp derives from this class and overrides OnLButtonDown(HEventInfo), so
      // DeclaringType is MyOp, a strict subclass, and the base definition lies higher up, giving
      // true. On a plain HOpCameraOrbitTurntable, DeclaringType is the class itself and
      // IsSubclassOf returns false. A "new virtual" method in MyOp is its own base definition, so
      // it gives false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraOrbitTurntable)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Callback signatures for native code. Event arguments arrive as raw IntPtr values, and each
  /// delegate index matches the swigDelegate field and swigMethodTypes entry with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCameraOrbitTurntable_0();
  public delegate int SwigDelegateHOpCameraOrbitTurntable_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_16(IntPtr hevent);
  /// <summary>
  /// Clone returns a native pointer, OperatorStarted returns a bool, and GetName returns a
  /// marshaled string. None of them take parameters.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCameraOrbitTurntable_17();
  public delegate bool SwigDelegateHOpCameraOrbitTurntable_18();
  public delegate string SwigDelegateHOpCameraOrbitTurntable_19();
  public delegate int SwigDelegateHOpCameraOrbitTurntable_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraOrbitTurntable_25(IntPtr hevent);

  /// <summary>
  /// These are the parameter lists SwigDerivedClassHasMethod compares against, and the index
  /// matches the delegate number. Entries 0, 17, 18 and 19 are empty, for CreateListenerManager,
  /// Clone, OperatorStarted and GetName. Every other entry is a single HEventInfo.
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
  /// Called from native code. It returns the raw pointer of the managed override's listener
  /// manager, or zero when that override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The native event pointer is wrapped with ownership false, so the temporary HEventInfo never
  /// deletes the native event. The override's int result goes straight back to native code.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    return OnLButtonDown(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Same wrapping as OnLButtonDown, dispatching to OnMouseMove.
  /// </summary>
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

  /// <summary>
  /// Same wrapping as OnLButtonDown, dispatching to OnRButtonDblClk.
  /// </summary>
  private int SwigDirectorMethodOnRButtonDblClk(IntPtr hevent) {
    return OnRButtonDblClk(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnMouseWheel(IntPtr hevent) {
    return OnMouseWheel(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Keyboard events reach the override wrapped the same way as mouse events.
  /// </summary>
  private int SwigDirectorMethodOnKeyDown(IntPtr hevent) {
    return OnKeyDown(new HEventInfo(hevent, false));
  }

  private int SwigDirectorMethodOnKeyUp(IntPtr hevent) {
    return OnKeyUp(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Touch events use the same non-owning HEventInfo wrapping.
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
  /// Returns the raw pointer of whatever the override's Clone produced, or zero for null. The
  /// managed wrapper that getCPtr reads is not kept by this method.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// The bool from the managed override is returned to native code unchanged.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed override's string is handed back through the delegate's string marshaling.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The drag callbacks wrap the event pointer without ownership, like the button callbacks.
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

  /// <summary>
  /// Reached for pointer movement with no button held, and only if the subclass overrides
  /// OnNoButtonDownAndMove.
  /// </summary>
  private int SwigDirectorMethodOnNoButtonDownAndMove(IntPtr hevent) {
    return OnNoButtonDownAndMove(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// The last callback, index 25. The timer event is also delivered as a non-owning HEventInfo.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

}
