/*
 * Wraps a native navigation-cube operator for managed code and lets managed subclasses override
 * its virtual callbacks. Each public constructor creates the native object, takes ownership of it
 * and then calls SwigDirectorConnect. That method uses reflection to find which of twenty-six
 * virtual methods a subclass overrides, then hands the native side one delegate per overridden
 * method and null for the rest. Native code calls back through those delegates into private
 * adapter methods, which wrap raw event pointers in non-owning HEventInfo objects and forward to
 * the virtual methods. Calls in the other direction, such as GetName, OnLButtonDown and Clone,
 * pick their native entry point by the same override check, while Dispose and swigRelease share
 * the swigCPtr handle and the inherited ownership flag that decide whether the native object is
 * deleted.
 */
using System;
using System.Runtime.InteropServices;

public class HOpNavCube : HBaseOperator {
  /// <summary>
  /// Pointer to the native object as this type, kept apart from the base's upcast pointer because a
  /// C++ upcast can yield a different address. Dispose resets it to zero, and that zero is what
  /// makes a second Dispose skip deletion.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code are stored in fields so they stay reachable as long as this
  /// wrapper does; a delegate referenced only by native code could be garbage-collected while
  /// native code still calls it. Each field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHOpNavCube_0 swigDelegate0;
  private SwigDelegateHOpNavCube_1 swigDelegate1;
  private SwigDelegateHOpNavCube_2 swigDelegate2;
  private SwigDelegateHOpNavCube_3 swigDelegate3;
  private SwigDelegateHOpNavCube_4 swigDelegate4;
  private SwigDelegateHOpNavCube_5 swigDelegate5;
  private SwigDelegateHOpNavCube_6 swigDelegate6;
  private SwigDelegateHOpNavCube_7 swigDelegate7;
  private SwigDelegateHOpNavCube_8 swigDelegate8;
  private SwigDelegateHOpNavCube_9 swigDelegate9;
  private SwigDelegateHOpNavCube_10 swigDelegate10;
  private SwigDelegateHOpNavCube_11 swigDelegate11;
  private SwigDelegateHOpNavCube_12 swigDelegate12;
  private SwigDelegateHOpNavCube_13 swigDelegate13;
  private SwigDelegateHOpNavCube_14 swigDelegate14;
  private SwigDelegateHOpNavCube_15 swigDelegate15;
  private SwigDelegateHOpNavCube_16 swigDelegate16;
  private SwigDelegateHOpNavCube_17 swigDelegate17;
  private SwigDelegateHOpNavCube_18 swigDelegate18;
  private SwigDelegateHOpNavCube_19 swigDelegate19;
  private SwigDelegateHOpNavCube_20 swigDelegate20;
  private SwigDelegateHOpNavCube_21 swigDelegate21;
  private SwigDelegateHOpNavCube_22 swigDelegate22;
  private SwigDelegateHOpNavCube_23 swigDelegate23;
  private SwigDelegateHOpNavCube_24 swigDelegate24;
  private SwigDelegateHOpNavCube_25 swigDelegate25;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. This
  /// constructor does not connect directors, so callbacks are wired only by the public constructors
  /// below.
  /// </summary>
  public HOpNavCube(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpNavCube_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so null can be passed to native calls as a null pointer.
  /// </summary>
  new public static HandleRef getCPtr(HOpNavCube obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose drops the handle without deleting the native object, and the returned handle becomes
  /// the caller's only reference. Throws when this wrapper does not own the memory; null yields a
  /// zero handle.
  /// </summary>
  new public static HandleRef swigRelease(HOpNavCube obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on one instance. Native deletion happens at most
  /// once because the ownership flag is cleared before the delete call and the handle is zeroed
  /// afterwards. A second call finds a zero handle and only forwards to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpNavCube(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each overload chains to the pointer constructor with ownership true, so this wrapper deletes
  /// the native object it creates. SwigDirectorConnect must run after that constructor, because it
  /// passes swigCPtr to the native connect call.
  /// </summary>
  public HOpNavCube(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpNavCube__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Leaves DoCapture out of the native call, so whatever the native overload uses for it applies.
  /// </summary>
  public HOpNavCube(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpNavCube__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null view reaches native code as a zero pointer through HBaseView.getCPtr.
  /// </summary>
  public HOpNavCube(HBaseView view) : this(HCSMVOPINVOKE.new_HOpNavCube__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, the explicitly qualified native entry is used; the virtual
  /// native entry could otherwise reach the override again through the connected delegate 19.
  /// Without an override, the ordinary native entry is called.
  /// </summary>
  public override string GetName() {
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      return HCSMVOPINVOKE.HOpNavCube_GetNameSwigExplicitHOpNavCube(swigCPtr);
    else
      return HCSMVOPINVOKE.HOpNavCube_GetName(swigCPtr);
  }

  /// <summary>
  /// Uses the same dispatch choice as GetName. A managed exception thrown inside a callback during
  /// the native call is held as pending and rethrown here, after the native call has returned, so
  /// it does not unwind through native frames.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpNavCube_OnLButtonDownSwigExplicitHOpNavCube(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpNavCube_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise the pointer is wrapped as a plain
  /// HBaseOperator without ownership, so disposing the result does not delete the native copy.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpNavCube_CloneSwigExplicitHOpNavCube(swigCPtr) : HCSMVOPINVOKE.HOpNavCube_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds delegates in index order 0 to 25 and passes all twenty-six slots to native code in that
  /// order. The index ties together the delegate type, the swigMethodTypes array and the argument
  /// position, so adding or reordering a method needs the same change in all three. Each check
  /// rescans the runtime type by reflection, giving twenty-six scans per construction.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpNavCube_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpNavCube_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpNavCube_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpNavCube_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpNavCube_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpNavCube_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpNavCube_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpNavCube_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpNavCube_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpNavCube_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpNavCube_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpNavCube_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpNavCube_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpNavCube_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpNavCube_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpNavCube_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpNavCube_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpNavCube_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpNavCube_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpNavCube_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpNavCube_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpNavCube_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpNavCube_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpNavCube_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpNavCube_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpNavCube_25(SwigDirectorMethodOnTimer);
    // The argument order must match the native connect function's parameter order slot for slot.
    HCSMVOPINVOKE.HOpNavCube_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly these parameter
  /// types. It scans every public and non-public instance method, including inherited ones, and
  /// returns true at the first match that passes all the checks; otherwise it returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // A method with no declaring type cannot be an override, and the final check reads
      // DeclaringType, so such methods are skipped first.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Parameter types must match exactly. For example, a subclass method OnLButtonDown(object)
      // has the right name and count but fails the type comparison below, and is therefore not
      // treated as a callback override.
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
      // Example: class MyCube : HOpNavCube overrides OnLButtonDown(HEventInfo), so the method is
      // virtual and declared in MyCube, a subclass of HOpNavCube, while its base definition is
      // declared higher up, so this returns true. For a plain HOpNavCube, the declaring type is
      // HOpNavCube itself, IsSubclassOf is false for the same type, and the result is false. A
      // "new virtual" method is its own base definition, so it also fails.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpNavCube)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code. A null listener manager reaches native code as a zero pointer via
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Each event adapter wraps the native event without ownership, so disposing or collecting the
  /// wrapper never deletes the event the native caller still holds. The int returned by the virtual
  /// method goes back to native code unchanged.
  /// </summary>
  private int SwigDirectorMethodOnLButtonDown(IntPtr hevent) {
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

  /// <summary>
  /// Called from native code. A null Clone result becomes a zero pointer; otherwise native code
  /// receives the pointer held by the HBaseOperator the override returned.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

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

  /// <summary>
  /// Timer callbacks also arrive with an event pointer, wrapped without ownership like the mouse
  /// and key events above.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Signatures mirror the native callback slots. Event callbacks take the raw event pointer and
  /// return int, slots 0 and 17 return a raw pointer, 18 returns a bool and 19 returns a string.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpNavCube_0();
  public delegate int SwigDelegateHOpNavCube_1(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_2(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_3(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_4(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_5(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_6(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_7(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_8(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_9(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_10(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_11(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_12(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_13(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_14(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_15(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpNavCube_17();
  public delegate bool SwigDelegateHOpNavCube_18();
  public delegate string SwigDelegateHOpNavCube_19();
  public delegate int SwigDelegateHOpNavCube_20(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_21(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_22(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_23(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_24(IntPtr hevent);
  public delegate int SwigDelegateHOpNavCube_25(IntPtr hevent);

  /// <summary>
  /// Entry N lists the parameter types of the method behind delegate N and is matched exactly by
  /// SwigDerivedClassHasMethod. The empty arrays 0, 17, 18 and 19 belong to the parameterless
  /// CreateListenerManager, Clone, OperatorStarted and GetName.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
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
  private static Type[] swigMethodTypes17 = new Type[] { };
  private static Type[] swigMethodTypes18 = new Type[] { };
  private static Type[] swigMethodTypes19 = new Type[] { };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(HEventInfo) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(HEventInfo) };
}
