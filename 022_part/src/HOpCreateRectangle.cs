/*
 * Wraps a native rectangle-creation operator in a managed class that holds its pointer, decides
 * who deletes the native object, and forwards calls in both directions. Calls from managed code go
 * to native entry points through HCSMVOPINVOKE. Construction creates the native object, takes
 * ownership and then runs SwigDirectorConnect. That step uses reflection to find which of 26
 * virtual methods a managed subclass overrides, and hands a delegate for each one to the native
 * side so native code can call back into those overrides. swigCPtr, the inherited swigCMemOwn flag
 * and the delegate fields make up the shared state that Dispose and swigRelease read and clear.
 */
using System;
using System.Runtime.InteropServices;

public class HOpCreateRectangle : HOpConstructRectangle {
  /// <summary>
  /// Pointer to the native object as this class sees it, tied to this wrapper so it stays reachable
  /// during native calls; Dispose sets it to the zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields, indexed to match swigMethodTypes and the order of arguments to
  /// director_connect. Each stays null unless a subclass overrides the matching method. Keeping
  /// them in fields keeps them reachable while native code may call them, since a delegate held
  /// only by native code can be collected by the garbage collector.
  /// </summary>
  private SwigDelegateHOpCreateRectangle_0 swigDelegate0;
  private SwigDelegateHOpCreateRectangle_1 swigDelegate1;
  private SwigDelegateHOpCreateRectangle_2 swigDelegate2;
  private SwigDelegateHOpCreateRectangle_3 swigDelegate3;
  private SwigDelegateHOpCreateRectangle_4 swigDelegate4;
  private SwigDelegateHOpCreateRectangle_5 swigDelegate5;
  private SwigDelegateHOpCreateRectangle_6 swigDelegate6;
  private SwigDelegateHOpCreateRectangle_7 swigDelegate7;
  private SwigDelegateHOpCreateRectangle_8 swigDelegate8;
  private SwigDelegateHOpCreateRectangle_9 swigDelegate9;
  private SwigDelegateHOpCreateRectangle_10 swigDelegate10;
  private SwigDelegateHOpCreateRectangle_11 swigDelegate11;
  private SwigDelegateHOpCreateRectangle_12 swigDelegate12;
  private SwigDelegateHOpCreateRectangle_13 swigDelegate13;
  private SwigDelegateHOpCreateRectangle_14 swigDelegate14;
  private SwigDelegateHOpCreateRectangle_15 swigDelegate15;
  private SwigDelegateHOpCreateRectangle_16 swigDelegate16;
  private SwigDelegateHOpCreateRectangle_17 swigDelegate17;
  private SwigDelegateHOpCreateRectangle_18 swigDelegate18;
  private SwigDelegateHOpCreateRectangle_19 swigDelegate19;
  private SwigDelegateHOpCreateRectangle_20 swigDelegate20;
  private SwigDelegateHOpCreateRectangle_21 swigDelegate21;
  private SwigDelegateHOpCreateRectangle_22 swigDelegate22;
  private SwigDelegateHOpCreateRectangle_23 swigDelegate23;
  private SwigDelegateHOpCreateRectangle_24 swigDelegate24;
  private SwigDelegateHOpCreateRectangle_25 swigDelegate25;
  /// <summary>
  /// The base class receives the pointer after HOpCreateRectangle_SWIGUpcast converts it, while
  /// this class keeps the pointer it was given. cMemoryOwn true makes Dispose delete the native
  /// object; false leaves deletion to someone else.
  /// </summary>
  public HOpCreateRectangle(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCreateRectangle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into a native call.
  /// </summary>
  public static HandleRef getCPtr(HOpCreateRectangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Gives up ownership and returns the handle so another owner can delete the native object. It
  /// throws if this wrapper does not own the memory. The flag is cleared before Dispose, so Dispose
  /// only clears the handle and does not delete the native object. The handle is copied first
  /// because Dispose replaces swigCPtr with the zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpCreateRectangle obj) {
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
  /// The lock keeps two threads from deleting the same native object. Delete runs only when the
  /// handle is nonzero and this wrapper owns it; the flag is cleared before the delete. Zeroing the
  /// handle afterwards makes a second Dispose skip this block, while base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCreateRectangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor creates a new native object, takes ownership (true), and only then
  /// connects the callbacks, because SwigDirectorConnect needs swigCPtr to be set. The shorter
  /// overloads call separate native constructors and pass fewer values.
  /// </summary>
  public HOpCreateRectangle(HBaseView view, int DoRepeat, int DoCapture, bool UseCenterMarker) : this(HCSMVOPINVOKE.new_HOpCreateRectangle__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture, UseCenterMarker), true) {
    SwigDirectorConnect();
  }

  public HOpCreateRectangle(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpCreateRectangle__SWIG_1(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpCreateRectangle(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpCreateRectangle__SWIG_2(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpCreateRectangle(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCreateRectangle__SWIG_3(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a subclass overrides GetName, the explicit entry point is used. A base.GetName() call
  /// from that override then runs this class's native implementation instead of being sent back to
  /// the override through the connected delegate. Otherwise the ordinary native entry point is
  /// called.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpCreateRectangle_GetNameSwigExplicitHOpCreateRectangle(swigCPtr) : HCSMVOPINVOKE.HOpCreateRectangle_GetName(swigCPtr);
  }

  /// <summary>
  /// Picks the native entry point the same way as GetName. A zero pointer becomes null. Otherwise
  /// the result is wrapped as HBaseOperator rather than HOpCreateRectangle, with ownership false,
  /// so disposing that wrapper never deletes the native clone.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpCreateRectangle_CloneSwigExplicitHOpCreateRectangle(swigCPtr) : HCSMVOPINVOKE.HOpCreateRectangle_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// After the native call, a managed exception left pending during that call is rethrown here.
  /// Among the methods shown, only this one checks for one.
  /// </summary>
  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3)) ? HCSMVOPINVOKE.HOpCreateRectangle_OnLButtonUpSwigExplicitHOpCreateRectangle(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCreateRectangle_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each overridable method, in index order from 0 to 25, a delegate is created only if the
  /// runtime type overrides it. The native side then gets all 26 slots at once. A slot left null
  /// means the native side was given no callback for that method. Example: a subclass that
  /// overrides only OnMouseMove fills swigDelegate2 and passes null for the other 25.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCreateRectangle_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCreateRectangle_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCreateRectangle_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCreateRectangle_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCreateRectangle_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCreateRectangle_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCreateRectangle_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCreateRectangle_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCreateRectangle_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCreateRectangle_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCreateRectangle_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCreateRectangle_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCreateRectangle_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCreateRectangle_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCreateRectangle_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCreateRectangle_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCreateRectangle_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCreateRectangle_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCreateRectangle_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCreateRectangle_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCreateRectangle_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCreateRectangle_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCreateRectangle_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCreateRectangle_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCreateRectangle_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCreateRectangle_25(SwigDirectorMethodOnTimer);
    HCSMVOPINVOKE.HOpCreateRectangle_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Looks for a method on the runtime type with this name and exactly these parameter types,
  /// across public and non-public instance methods. For a match it returns true only if the method
  /// is virtual, is declared in a strict subclass of HOpCreateRectangle, and overrides an earlier
  /// declaration. Example: MyOp : HOpCreateRectangle overriding GetName() gives DeclaringType MyOp,
  /// which is a subclass, and its base definition is declared elsewhere, so the result is true. A
  /// plain HOpCreateRectangle fails the subclass test, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Parameter types must be equal, not just assignable, so an overload taking a type derived
      // from HEventInfo does not count.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // The last test rejects a method declared with new virtual, whose base definition is the
      // method itself, so it is not counted as an override.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCreateRectangle)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Runs when native code calls this slot: it calls the managed override and returns the raw
  /// handle of the listener it produces.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// The incoming event pointer is wrapped with ownership false, so the temporary HEventInfo never
  /// deletes the native event it borrows. All the event callbacks below work the same way and
  /// return the override's int result unchanged.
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
  /// Returns the raw pointer of the operator made by the managed Clone override. The returned
  /// wrapper keeps whatever ownership it was created with.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Returns the override's result directly; a bool needs no pointer conversion.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The managed string goes straight back through the delegate's string return type.
  /// </summary>
  private string SwigDirectorMethodGetName() {
    return GetName();
  }

  /// <summary>
  /// The drag callbacks for left, middle, right, left-plus-right and no button follow the same
  /// borrowed-pointer wrapping as the click callbacks.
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
  /// Timer events also arrive as an HEventInfo pointer, wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodOnTimer(IntPtr hevent) {
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod matches against, one per index 0 to 25.
  /// Each index must stay in line with the method name and delegate of the same number in
  /// SwigDirectorConnect, or overrides would be detected for the wrong slot. Empty arrays stand for
  /// methods without parameters.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{};
  private static Type[] swigMethodTypes1 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes3 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes4 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes5 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes7 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes10 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes11 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes16 = new Type[]{typeof(HEventInfo)};
  /// <summary>
  /// Indexes 17 to 19 (Clone, OperatorStarted, GetName) take no parameters; GetName and Clone above
  /// also use these arrays to choose their entry point.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[]{};
  private static Type[] swigMethodTypes18 = new Type[]{};
  private static Type[] swigMethodTypes19 = new Type[]{};
  private static Type[] swigMethodTypes20 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes21 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(HEventInfo)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(HEventInfo)};
  /// <summary>
  /// Delegate signatures as native code sees them: event arguments come in as raw IntPtr and object
  /// results go out as IntPtr, while the SwigDirectorMethod helpers convert to and from the managed
  /// wrapper types.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCreateRectangle_0();
  public delegate int SwigDelegateHOpCreateRectangle_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_16(IntPtr hevent);
  /// <summary>
  /// Clone's slot returns a raw pointer, matching SwigDirectorMethodClone, which returns the handle
  /// of the managed result.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCreateRectangle_17();
  public delegate bool SwigDelegateHOpCreateRectangle_18();
  public delegate string SwigDelegateHOpCreateRectangle_19();
  public delegate int SwigDelegateHOpCreateRectangle_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCreateRectangle_25(IntPtr hevent);
}
