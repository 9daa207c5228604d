/*
 * Wraps a native circle-creation operator in a managed class that keeps its native pointer in
 * swigCPtr and uses swigCMemOwn to track whether this wrapper must delete that object. Each public
 * constructor gets a native pointer from an HCSMVOPINVOKE factory call, passes an upcast pointer
 * to the base wrapper, and then calls SwigDirectorConnect. SwigDirectorConnect uses reflection to
 * find which virtual methods a managed subclass overrides, creates delegates only for those, and
 * passes all twenty-six delegate slots to the native side so native calls can reach the managed
 * overrides. GetName, OnLButtonUp and Clone use the same reflection check to choose between an
 * explicit native entry point and the plain one.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCreateCircle : HOpConstructCircle {
  /// <summary>
  /// This class's own native pointer, kept apart from the upcast pointer held by the base. Dispose
  /// sets it back to zero, so a second Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper is given the pointer returned by HOpCreateCircle_SWIGUpcast, while this class
  /// keeps the raw cPtr. When cMemoryOwn is true, this wrapper is responsible for deleting the
  /// native object.
  /// </summary>
  public HOpCreateCircle(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCreateCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer and not an
  /// exception.
  /// </summary>
  public static HandleRef getCPtr(HOpCreateCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The caller gets the pointer, and this
  /// wrapper is disposed without deleting it. It throws if the wrapper never owned the memory. For
  /// null it returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpCreateCircle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is copied before Dispose because Dispose replaces swigCPtr with a zero handle.
      // Clearing swigCMemOwn first makes Dispose skip delete_HOpCreateCircle, so the returned
      // pointer still refers to a live object.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locking on this serializes concurrent Dispose calls. The native delete runs only when the
  /// handle is non-zero and this wrapper owns it. The flag is cleared before the delete so the
  /// delete happens at most once. base.Dispose runs on every call, even when the handle was already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCreateCircle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constructors differ only in which trailing arguments they pass to the native factory.
  /// Each one passes true, so the new wrapper owns its native object. SwigDirectorConnect must run
  /// after this(...) has stored swigCPtr, because it sends that pointer to the native side. A null
  /// view becomes a zero handle through HBaseView.getCPtr.
  /// </summary>
  public HOpCreateCircle(HBaseView view, int DoRepeat, int DoCapture, bool UseCenterMarker) : this(HCSMVOPINVOKE.new_HOpCreateCircle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture, UseCenterMarker), true) {
    SwigDirectorConnect();
  }

  public HOpCreateCircle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCreateCircle__SWIG_1(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCreateCircle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCreateCircle__SWIG_2(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCreateCircle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCreateCircle__SWIG_3(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // The reflection scan runs on every call. If a subclass overrides GetName, the explicit entry
    // point is used; otherwise the plain one is used.
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCreateCircle_GetNameSwigExplicitHOpCreateCircle(swigCPtr) : HCSMVOPINVOKE.HOpCreateCircle_GetName(swigCPtr);
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    // After the native call, a pending exception reported by HCSMVOPINVOKE is retrieved and thrown
    // in place of returning ret. This lets an exception raised during the native call surface to
    // the managed caller.
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpCreateCircle_OnLButtonUpSwigExplicitHOpCreateCircle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCreateCircle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone() {
    // The same reflection check picks the explicit or the plain native Clone entry point.
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCreateCircle_CloneSwigExplicitHOpCreateCircle(swigCPtr) : HCSMVOPINVOKE.HOpCreateCircle_Clone(swigCPtr);
    // A zero pointer becomes null. Otherwise the clone is wrapped as a plain HBaseOperator with
    // ownership false, so disposing this wrapper never deletes the cloned native object, and the
    // managed type returned is HBaseOperator, not HOpCreateCircle.
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index n of the delegate fields is paired with swigMethodTypesn and must keep the position used
  /// in the director_connect argument list. A delegate is created only when the runtime type
  /// overrides that method, so every other slot stays null. The delegates are stored in instance
  /// fields, which keeps them reachable for as long as this wrapper is.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCreateCircle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCreateCircle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCreateCircle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCreateCircle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCreateCircle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCreateCircle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCreateCircle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCreateCircle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCreateCircle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCreateCircle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCreateCircle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCreateCircle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCreateCircle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCreateCircle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCreateCircle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCreateCircle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCreateCircle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCreateCircle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCreateCircle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCreateCircle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCreateCircle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCreateCircle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCreateCircle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCreateCircle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCreateCircle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCreateCircle_25(SwigDirectorMethodOnTimer);
    // All twenty-six slots are passed in a fixed order, including the null ones.
    HCSMVOPINVOKE.HOpCreateCircle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans every public and non-public instance method of the runtime type for one with this name
  /// and exactly these parameter types. It returns true only for a virtual method that is declared
  /// in a subclass of HOpCreateCircle and whose base definition is declared elsewhere, which means
  /// a real override. Example: a subclass MyCircle that overrides GetName() has DeclaringType
  /// MyCircle and a base definition declared higher up, so the result is true. On a plain
  /// HOpCreateCircle, IsSubclassOf(HOpCreateCircle) is false for its own type, so the result is
  /// false. A method declared "new virtual" is its own base definition, so it is not counted.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Methods without a declaring type are skipped before DeclaringType is used in the final
      // test.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A different parameter count rules out a match before the types are compared one by one.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // Parameter types must be equal exactly; a derived or base parameter type does not match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCreateCircle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls these private methods through the delegates. A null listener manager becomes
  /// a zero pointer through HEventListener.getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
    // The native event pointer is wrapped with ownership false, so the temporary HEventInfo never
    // deletes an event that the native caller still owns. Every event callback below follows the
    // same pattern.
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

  private IntPtr SwigDirectorMethodClone() {
    // Calls the virtual Clone, which may be a subclass override, and returns only the raw handle.
    // A null result becomes a zero pointer.
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Returns the managed GetName result as a string to the native caller.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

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
    // Forwards timer events the same way as the input callbacks, passing a non-owning HEventInfo.
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Each delegate signature matches its callback: event handlers take the native event pointer and
  /// return an int. Numbers 0 and 17 return a pointer, 18 returns a bool, and 19 returns a string.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCreateCircle_0();
  public delegate int SwigDelegateHOpCreateCircle_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpCreateCircle_17();
  public delegate bool SwigDelegateHOpCreateCircle_18();
  public delegate string SwigDelegateHOpCreateCircle_19();
  public delegate int SwigDelegateHOpCreateCircle_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateCircle_25(IntPtr hevent);

  /// <summary>
  /// These stay null unless SwigDirectorConnect found a matching override.
  /// </summary>
  private SwigDelegateHOpCreateCircle_0 swigDelegate0;
  private SwigDelegateHOpCreateCircle_1 swigDelegate1;
  private SwigDelegateHOpCreateCircle_2 swigDelegate2;
  private SwigDelegateHOpCreateCircle_3 swigDelegate3;
  private SwigDelegateHOpCreateCircle_4 swigDelegate4;
  private SwigDelegateHOpCreateCircle_5 swigDelegate5;
  private SwigDelegateHOpCreateCircle_6 swigDelegate6;
  private SwigDelegateHOpCreateCircle_7 swigDelegate7;
  private SwigDelegateHOpCreateCircle_8 swigDelegate8;
  private SwigDelegateHOpCreateCircle_9 swigDelegate9;
  private SwigDelegateHOpCreateCircle_10 swigDelegate10;
  private SwigDelegateHOpCreateCircle_11 swigDelegate11;
  private SwigDelegateHOpCreateCircle_12 swigDelegate12;
  private SwigDelegateHOpCreateCircle_13 swigDelegate13;
  private SwigDelegateHOpCreateCircle_14 swigDelegate14;
  private SwigDelegateHOpCreateCircle_15 swigDelegate15;
  private SwigDelegateHOpCreateCircle_16 swigDelegate16;
  private SwigDelegateHOpCreateCircle_17 swigDelegate17;
  private SwigDelegateHOpCreateCircle_18 swigDelegate18;
  private SwigDelegateHOpCreateCircle_19 swigDelegate19;
  private SwigDelegateHOpCreateCircle_20 swigDelegate20;
  private SwigDelegateHOpCreateCircle_21 swigDelegate21;
  private SwigDelegateHOpCreateCircle_22 swigDelegate22;
  private SwigDelegateHOpCreateCircle_23 swigDelegate23;
  private SwigDelegateHOpCreateCircle_24 swigDelegate24;
  private SwigDelegateHOpCreateCircle_25 swigDelegate25;

  /// <summary>
  /// Static parameter-type lists used by SwigDerivedClassHasMethod to match an override by
  /// signature. The empty arrays (0, 17, 18, 19) belong to parameterless methods. Every other list
  /// holds a single HEventInfo.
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
