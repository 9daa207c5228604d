/*
 * Wraps a native selection-aperture operator in a managed class and lets managed subclasses
 * override its virtual methods so that native code calls back into them. The public constructors
 * create the native object, which the wrapper then owns. SwigDirectorConnect then uses reflection
 * to find which of 27 methods the runtime subclass overrides, and hands the native side one
 * delegate per overridden method, leaving null for the rest. Native callbacks land on the private
 * SwigDirectorMethod functions, which wrap raw pointers in non-owning HEventInfo objects and call
 * the virtual methods. The public overrides go the other way, into native code, and Dispose
 * deletes the native object only while ownership is held.
 */
using System;
using System.Runtime.InteropServices;

public class HOpSelectAperture : HBaseOperator {
  /// <summary>
  /// Pointer typed as this class on the native side. The base class receives the upcast pointer
  /// instead. HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that
  /// uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates stay in fields for the wrapper's lifetime so the garbage collector cannot reclaim
  /// them while native code holds their function pointers. Each field is non-null only when
  /// SwigDirectorConnect found an override for the matching method; the same holds for the fields
  /// below.
  /// </summary>
  private SwigDelegateHOpSelectAperture_0 swigDelegate0;
  private SwigDelegateHOpSelectAperture_1 swigDelegate1;
  private SwigDelegateHOpSelectAperture_2 swigDelegate2;
  private SwigDelegateHOpSelectAperture_3 swigDelegate3;
  private SwigDelegateHOpSelectAperture_4 swigDelegate4;
  private SwigDelegateHOpSelectAperture_5 swigDelegate5;
  private SwigDelegateHOpSelectAperture_6 swigDelegate6;
  private SwigDelegateHOpSelectAperture_7 swigDelegate7;
  private SwigDelegateHOpSelectAperture_8 swigDelegate8;
  private SwigDelegateHOpSelectAperture_9 swigDelegate9;
  private SwigDelegateHOpSelectAperture_10 swigDelegate10;
  private SwigDelegateHOpSelectAperture_11 swigDelegate11;
  private SwigDelegateHOpSelectAperture_12 swigDelegate12;
  private SwigDelegateHOpSelectAperture_13 swigDelegate13;
  private SwigDelegateHOpSelectAperture_14 swigDelegate14;
  private SwigDelegateHOpSelectAperture_15 swigDelegate15;
  private SwigDelegateHOpSelectAperture_16 swigDelegate16;
  private SwigDelegateHOpSelectAperture_17 swigDelegate17;
  private SwigDelegateHOpSelectAperture_18 swigDelegate18;
  private SwigDelegateHOpSelectAperture_19 swigDelegate19;
  private SwigDelegateHOpSelectAperture_20 swigDelegate20;
  private SwigDelegateHOpSelectAperture_21 swigDelegate21;
  private SwigDelegateHOpSelectAperture_22 swigDelegate22;
  private SwigDelegateHOpSelectAperture_23 swigDelegate23;
  private SwigDelegateHOpSelectAperture_24 swigDelegate24;
  private SwigDelegateHOpSelectAperture_25 swigDelegate25;
  private SwigDelegateHOpSelectAperture_26 swigDelegate26;

  /// <summary>
  /// The base receives the pointer converted by HOpSelectAperture_SWIGUpcast, while swigCPtr keeps
  /// the unconverted one. cMemoryOwn decides whether Dispose deletes the native object. This
  /// constructor never calls SwigDirectorConnect, so a wrapper built straight from an existing
  /// pointer gets no callbacks registered.
  /// </summary>
  public HOpSelectAperture(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpSelectAperture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null where a native pointer is
  /// expected.
  /// </summary>
  public static HandleRef getCPtr(HOpSelectAperture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller and disposes this wrapper without deleting
  /// it. Throws if the wrapper does not own the object. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpSelectAperture obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Captured before Dispose, because Dispose resets swigCPtr to zero.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes Dispose skip delete_HOpSelectAperture, so the released
      // object survives.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Serialised on this instance. The native delete runs only when the handle is non-zero and
  /// owned. The flag is cleared before deleting and the handle is zeroed afterward, so a second
  /// Dispose deletes nothing at this level. base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpSelectAperture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object, passing DoRepeat and DoCapture through unchanged as ints. It
  /// then registers overrides, which must follow construction because director_connect needs
  /// swigCPtr. The two shorter overloads differ only in which native constructor they call.
  /// </summary>
  public HOpSelectAperture(HBaseView view, int DoRepeat, int DoCapture) : this(HCSMVOPINVOKE.new_HOpSelectAperture__SWIG_0(HBaseView.getCPtr(view), DoRepeat, DoCapture), true) {
    SwigDirectorConnect();
  }

  public HOpSelectAperture(HBaseView view, int DoRepeat) : this(HCSMVOPINVOKE.new_HOpSelectAperture__SWIG_1(HBaseView.getCPtr(view), DoRepeat), true) {
    SwigDirectorConnect();
  }

  public HOpSelectAperture(HBaseView view) : this(HCSMVOPINVOKE.new_HOpSelectAperture__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  public override string GetName() {
    // When a subclass overrides GetName, the explicitly qualified native entry is used. A
    // base.GetName() call from that override therefore runs this class's native implementation
    // instead of dispatching back into the managed override. Without an override, the ordinary
    // virtual entry is called.
    string ret = (SwigDerivedClassHasMethod("GetName", swigMethodTypes19)) ? HCSMVOPINVOKE.HOpSelectAperture_GetNameSwigExplicitHOpSelectAperture(swigCPtr) : HCSMVOPINVOKE.HOpSelectAperture_GetName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-versus-virtual choice as GetName. The reflection check runs on every
  /// call, not once per instance.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1)) ? HCSMVOPINVOKE.HOpSelectAperture_OnLButtonDownSwigExplicitHOpSelectAperture(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpSelectAperture_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    // An exception thrown inside a managed callback during the native call is stored as pending
    // and rethrown here, after control returns to managed code.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override HBaseOperator Clone() {
    // Uses the same dispatch choice. A zero pointer becomes null. Otherwise the result is wrapped
    // as a plain HBaseOperator with ownership false, so disposing that wrapper does not delete the
    // native clone.
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17)) ? HCSMVOPINVOKE.HOpSelectAperture_CloneSwigExplicitHOpSelectAperture(swigCPtr) : HCSMVOPINVOKE.HOpSelectAperture_Clone(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Protected and virtual so subclasses can override it; the override is reached from native code
  /// through SwigDirectorMethodHandleSelection. Uses the same dispatch choice and pending-exception
  /// rethrow as OnLButtonDown.
  /// </summary>
  protected virtual void HandleSelection(HEventInfo hevent) {
    if (SwigDerivedClassHasMethod("HandleSelection", swigMethodTypes26)) HCSMVOPINVOKE.HOpSelectAperture_HandleSelectionSwigExplicitHOpSelectAperture(swigCPtr, HEventInfo.getCPtr(hevent)); else HCSMVOPINVOKE.HOpSelectAperture_HandleSelection(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate for each method the runtime type overrides, out of 27 candidates. Index n
  /// pairs swigMethodTypesN, SwigDelegateHOpSelectAperture_N and a SwigDirectorMethod target, so
  /// all three must stay in step when a method is added.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpSelectAperture_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpSelectAperture_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpSelectAperture_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpSelectAperture_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpSelectAperture_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpSelectAperture_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpSelectAperture_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpSelectAperture_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpSelectAperture_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpSelectAperture_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpSelectAperture_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpSelectAperture_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpSelectAperture_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpSelectAperture_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpSelectAperture_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpSelectAperture_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpSelectAperture_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpSelectAperture_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpSelectAperture_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpSelectAperture_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpSelectAperture_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpSelectAperture_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpSelectAperture_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpSelectAperture_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpSelectAperture_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpSelectAperture_25(SwigDirectorMethodOnTimer);
    if (SwigDerivedClassHasMethod("HandleSelection", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateHOpSelectAperture_26(SwigDirectorMethodHandleSelection);

    // Delegates are passed in fixed index order, and the native side reads each position as a
    // particular method. A null position leaves that method on the native implementation.
    HCSMVOPINVOKE.HOpSelectAperture_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26);
  }

  /// <summary>
  /// Reports whether the runtime type overrides methodName with exactly the parameter types in
  /// methodTypes. It scans public and non-public instance methods, skips any whose name, parameter
  /// count or any parameter type differs, and tests the first full match. Since reflection runs on
  /// each call, the cost grows with the number of methods on the type.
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
      // Parameter types must match exactly; a parameter declared as a subtype or supertype of
      // HEventInfo does not match.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // True only for a virtual method declared in a strict subclass of HOpSelectAperture whose
      // declaring type differs from where the method was first declared. A subclass overriding
      // GetName() matches, with the base definition lying above that subclass. A plain
      // HOpSelectAperture fails, because IsSubclassOf excludes the class itself. A "new virtual"
      // method fails too, since its base definition is itself.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpSelectAperture)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It returns the raw pointer of the managed result,
  /// which the native side then uses directly.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Native event callbacks through this point and below wrap the incoming pointer in an HEventInfo
  /// with ownership false. Disposing or finalising that wrapper then leaves the native event, which
  /// belongs to the caller, intact. Each returns the managed handler's int result to native code.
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
  /// Returns the raw pointer of whatever managed Clone produces, with the dispatch in Clone
  /// deciding which implementation that is.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Passes the bool result of the managed OperatorStarted back to native code.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// The returned managed string is marshaled back to native code by the interop layer.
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
    return OnTimer(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Has no return value, matching the void SwigDelegateHOpSelectAperture_26 signature.
  /// </summary>
  private void SwigDirectorMethodHandleSelection(IntPtr hevent) {
    HandleSelection(new HEventInfo(hevent, false));
  }

  /// <summary>
  /// Parameter signatures that SwigDerivedClassHasMethod compares against, with index n belonging
  /// to the nth method in SwigDirectorConnect. An empty array means the method takes no parameters.
  /// The arrays are static and shared by every instance.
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
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(HEventInfo) };
  /// <summary>
  /// Signatures as native code sees them: object arguments and object results travel as IntPtr and
  /// are converted inside the SwigDirectorMethod functions.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpSelectAperture_0();
  public delegate int SwigDelegateHOpSelectAperture_1(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_2(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_3(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_4(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_5(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_6(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_7(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_8(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_9(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_10(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_11(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_12(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_13(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_14(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_15(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpSelectAperture_17();
  public delegate bool SwigDelegateHOpSelectAperture_18();
  public delegate string SwigDelegateHOpSelectAperture_19();
  public delegate int SwigDelegateHOpSelectAperture_20(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_21(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_22(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_23(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_24(IntPtr hevent);
  public delegate int SwigDelegateHOpSelectAperture_25(IntPtr hevent);
  public delegate void SwigDelegateHOpSelectAperture_26(IntPtr hevent);
}
