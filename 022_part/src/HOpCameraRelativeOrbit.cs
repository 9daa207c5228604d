 /*
  * Wraps a native camera orbit operator in a managed object that holds a pointer to the native
  * instance and frees it on disposal only when it owns it. Each public constructor creates an
  * owned native object and then registers callbacks, so native code can call back into any virtual
  * method that a managed subclass overrides. Virtual wrappers such as GetName and OnLButtonDown
  * use reflection to check whether such an override exists, and choose between two native entry
  * points. Calls that can fail natively rethrow any exception the native side left pending.
  * SetCenter and GetCenter pass a point to and from the native object.
  */
 using System;
using System.Runtime.InteropServices;

public class HOpCameraRelativeOrbit : HOpCameraOrbit {
  /// <summary>
  /// Pointer to the native object as this class's own type; the base class holds the upcast pointer
  /// instead. Wrapping it in a HandleRef keeps this managed object alive for as long as a native
  /// call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the pointer
  /// it was given. cMemoryOwn decides whether Dispose deletes the native object, so pass true only
  /// when this wrapper alone is responsible for it.
  /// </summary>
  public HOpCameraRelativeOrbit(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraRelativeOrbit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// throwing a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(HOpCameraRelativeOrbit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only clears the handle and does not delete the native object, and the handle captured
  /// beforehand is returned. A wrapper that does not own its object throws instead, and a null
  /// wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HOpCameraRelativeOrbit obj) {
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
  /// Locking on this object serializes concurrent disposal. The zero-handle check makes repeated
  /// calls harmless at this level, and the ownership flag is cleared before the native delete, so
  /// the object cannot be deleted twice. base.Dispose runs even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraRelativeOrbit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor owns the native object it creates, with doRepeat and doCapture passed
  /// through unchanged as ints. SwigDirectorConnect must run after this(...) has stored swigCPtr,
  /// because it registers callbacks on that pointer.
  /// </summary>
  public HOpCameraRelativeOrbit(HBaseView view, int doRepeat, int doCapture) : this(HCSMVOPINVOKE.new_HOpCameraRelativeOrbit__SWIG_0(HBaseView.getCPtr(view), doRepeat, doCapture), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Calls a separate native constructor that takes no doCapture argument; ownership and callback
  /// registration work as in the three-argument form.
  /// </summary>
  public HOpCameraRelativeOrbit(HBaseView view, int doRepeat) : this(HCSMVOPINVOKE.new_HOpCameraRelativeOrbit__SWIG_1(HBaseView.getCPtr(view), doRepeat), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Calls a separate native constructor that takes only the view.
  /// </summary>
  public HOpCameraRelativeOrbit(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraRelativeOrbit__SWIG_2(HBaseView.getCPtr(view)), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// When a managed subclass overrides GetName, a call that reaches this method, for example
  /// through base.GetName(), uses the explicit entry point. That entry point runs this class's
  /// native implementation directly instead of dispatching virtually, which would lead back to the
  /// managed override. Without an override, the ordinary native call is made.
  /// </summary>
  public override string GetName() {
    return (SwigDerivedClassHasMethod("GetName", swigMethodTypes19) ? HCSMVOPINVOKE.HOpCameraRelativeOrbit_GetNameSwigExplicitHOpCameraRelativeOrbit(swigCPtr) : HCSMVOPINVOKE.HOpCameraRelativeOrbit_GetName(swigCPtr));
  }

  /// <summary>
  /// Chooses its native entry point the same way as GetName. The event wrapper is converted to its
  /// raw pointer for the native call.
  /// </summary>
  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1) ? HCSMVOPINVOKE.HOpCameraRelativeOrbit_OnLButtonDownSwigExplicitHOpCameraRelativeOrbit(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraRelativeOrbit_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent)));
    // The native call can record an exception instead of throwing across the boundary; it is
    // rethrown here, before ret is returned.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override check and exception rethrow as OnLButtonDown, using the type list at
  /// index 20.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20) ? HCSMVOPINVOKE.HOpCameraRelativeOrbit_OnLButtonDownAndMoveSwigExplicitHOpCameraRelativeOrbit(swigCPtr, HEventInfo.getCPtr(hevent)) : HCSMVOPINVOKE.HOpCameraRelativeOrbit_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent)));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The clone is returned as a base HBaseOperator wrapper that does not own the native copy, so
  /// disposing it never deletes that copy. A zero pointer from native code becomes null.
  /// </summary>
  public override HBaseOperator Clone() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("Clone", swigMethodTypes17) ? HCSMVOPINVOKE.HOpCameraRelativeOrbit_CloneSwigExplicitHOpCameraRelativeOrbit(swigCPtr) : HCSMVOPINVOKE.HOpCameraRelativeOrbit_Clone(swigCPtr));
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the point's native pointer to the native object and then rethrows any exception the
  /// native side left pending.
  /// </summary>
  public void SetCenter(HPoint center) {
    HCSMVOPINVOKE.HOpCameraRelativeOrbit_SetCenter(swigCPtr, HPoint.getCPtr(center));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created as owner, so disposing or finalizing it deletes the native
  /// point it refers to.
  /// </summary>
  public HPoint GetCenter() {
    HPoint ret = new HPoint(HCSMVOPINVOKE.HOpCameraRelativeOrbit_GetCenter(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// One delegate type per callback slot, with index N matching swigDelegateN and swigMethodTypesN.
  /// Parameters and results are raw pointers, ints, a bool or a string, because native code invokes
  /// them directly.
  /// </summary>
  public delegate IntPtr SwigDelegateHOpCameraRelativeOrbit_0();
  public delegate int SwigDelegateHOpCameraRelativeOrbit_1(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_2(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_3(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_4(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_5(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_6(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_7(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_8(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_9(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_10(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_11(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_12(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_13(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_14(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_15(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_16(IntPtr hevent);
  public delegate IntPtr SwigDelegateHOpCameraRelativeOrbit_17();
  public delegate bool SwigDelegateHOpCameraRelativeOrbit_18();
  public delegate string SwigDelegateHOpCameraRelativeOrbit_19();
  public delegate int SwigDelegateHOpCameraRelativeOrbit_20(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_21(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_22(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_23(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_24(IntPtr hevent);
  public delegate int SwigDelegateHOpCameraRelativeOrbit_25(IntPtr hevent);

  /// <summary>
  /// These fields keep each registered delegate reachable from this object, so the garbage
  /// collector does not reclaim a delegate while native code still holds it as a function pointer.
  /// A field stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateHOpCameraRelativeOrbit_0 swigDelegate0;
  private SwigDelegateHOpCameraRelativeOrbit_1 swigDelegate1;
  private SwigDelegateHOpCameraRelativeOrbit_2 swigDelegate2;
  private SwigDelegateHOpCameraRelativeOrbit_3 swigDelegate3;
  private SwigDelegateHOpCameraRelativeOrbit_4 swigDelegate4;
  private SwigDelegateHOpCameraRelativeOrbit_5 swigDelegate5;
  private SwigDelegateHOpCameraRelativeOrbit_6 swigDelegate6;
  private SwigDelegateHOpCameraRelativeOrbit_7 swigDelegate7;
  private SwigDelegateHOpCameraRelativeOrbit_8 swigDelegate8;
  private SwigDelegateHOpCameraRelativeOrbit_9 swigDelegate9;
  private SwigDelegateHOpCameraRelativeOrbit_10 swigDelegate10;
  private SwigDelegateHOpCameraRelativeOrbit_11 swigDelegate11;
  private SwigDelegateHOpCameraRelativeOrbit_12 swigDelegate12;
  private SwigDelegateHOpCameraRelativeOrbit_13 swigDelegate13;
  private SwigDelegateHOpCameraRelativeOrbit_14 swigDelegate14;
  private SwigDelegateHOpCameraRelativeOrbit_15 swigDelegate15;
  private SwigDelegateHOpCameraRelativeOrbit_16 swigDelegate16;
  private SwigDelegateHOpCameraRelativeOrbit_17 swigDelegate17;
  private SwigDelegateHOpCameraRelativeOrbit_18 swigDelegate18;
  private SwigDelegateHOpCameraRelativeOrbit_19 swigDelegate19;
  private SwigDelegateHOpCameraRelativeOrbit_20 swigDelegate20;
  private SwigDelegateHOpCameraRelativeOrbit_21 swigDelegate21;
  private SwigDelegateHOpCameraRelativeOrbit_22 swigDelegate22;
  private SwigDelegateHOpCameraRelativeOrbit_23 swigDelegate23;
  private SwigDelegateHOpCameraRelativeOrbit_24 swigDelegate24;
  private SwigDelegateHOpCameraRelativeOrbit_25 swigDelegate25;

  /// <summary>
  /// Creates a delegate only for methods that a managed subclass overrides, and passes null for
  /// every other slot. For an instance of this class itself every check fails, so all 26 slots stay
  /// null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHOpCameraRelativeOrbit_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("OnLButtonDown", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHOpCameraRelativeOrbit_1(SwigDirectorMethodOnLButtonDown);
    if (SwigDerivedClassHasMethod("OnMouseMove", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHOpCameraRelativeOrbit_2(SwigDirectorMethodOnMouseMove);
    if (SwigDerivedClassHasMethod("OnLButtonUp", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHOpCameraRelativeOrbit_3(SwigDirectorMethodOnLButtonUp);
    if (SwigDerivedClassHasMethod("OnLButtonDblClk", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHOpCameraRelativeOrbit_4(SwigDirectorMethodOnLButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMButtonDown", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateHOpCameraRelativeOrbit_5(SwigDirectorMethodOnMButtonDown);
    if (SwigDerivedClassHasMethod("OnMButtonUp", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateHOpCameraRelativeOrbit_6(SwigDirectorMethodOnMButtonUp);
    if (SwigDerivedClassHasMethod("OnMButtonDblClk", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateHOpCameraRelativeOrbit_7(SwigDirectorMethodOnMButtonDblClk);
    if (SwigDerivedClassHasMethod("OnRButtonDown", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateHOpCameraRelativeOrbit_8(SwigDirectorMethodOnRButtonDown);
    if (SwigDerivedClassHasMethod("OnRButtonUp", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateHOpCameraRelativeOrbit_9(SwigDirectorMethodOnRButtonUp);
    if (SwigDerivedClassHasMethod("OnRButtonDblClk", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateHOpCameraRelativeOrbit_10(SwigDirectorMethodOnRButtonDblClk);
    if (SwigDerivedClassHasMethod("OnMouseWheel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateHOpCameraRelativeOrbit_11(SwigDirectorMethodOnMouseWheel);
    if (SwigDerivedClassHasMethod("OnKeyDown", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateHOpCameraRelativeOrbit_12(SwigDirectorMethodOnKeyDown);
    if (SwigDerivedClassHasMethod("OnKeyUp", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateHOpCameraRelativeOrbit_13(SwigDirectorMethodOnKeyUp);
    if (SwigDerivedClassHasMethod("OnTouchesDown", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateHOpCameraRelativeOrbit_14(SwigDirectorMethodOnTouchesDown);
    if (SwigDerivedClassHasMethod("OnTouchesMove", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateHOpCameraRelativeOrbit_15(SwigDirectorMethodOnTouchesMove);
    if (SwigDerivedClassHasMethod("OnTouchesUp", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateHOpCameraRelativeOrbit_16(SwigDirectorMethodOnTouchesUp);
    if (SwigDerivedClassHasMethod("Clone", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateHOpCameraRelativeOrbit_17(SwigDirectorMethodClone);
    if (SwigDerivedClassHasMethod("OperatorStarted", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateHOpCameraRelativeOrbit_18(SwigDirectorMethodOperatorStarted);
    if (SwigDerivedClassHasMethod("GetName", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateHOpCameraRelativeOrbit_19(SwigDirectorMethodGetName);
    if (SwigDerivedClassHasMethod("OnLButtonDownAndMove", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateHOpCameraRelativeOrbit_20(SwigDirectorMethodOnLButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnMButtonDownAndMove", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateHOpCameraRelativeOrbit_21(SwigDirectorMethodOnMButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnRButtonDownAndMove", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateHOpCameraRelativeOrbit_22(SwigDirectorMethodOnRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnLRButtonDownAndMove", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateHOpCameraRelativeOrbit_23(SwigDirectorMethodOnLRButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnNoButtonDownAndMove", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateHOpCameraRelativeOrbit_24(SwigDirectorMethodOnNoButtonDownAndMove);
    if (SwigDerivedClassHasMethod("OnTimer", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateHOpCameraRelativeOrbit_25(SwigDirectorMethodOnTimer);
    // The 26 delegates are passed in slot order 0 to 25, and that order must match the parameter
    // order of the native registration call.
    HCSMVOPINVOKE.HOpCameraRelativeOrbit_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25);
  }

  /// <summary>
  /// Scans the public and non-public instance methods of the runtime type for a method with this
  /// name and exactly these parameter types. It returns true only for a virtual method that
  /// overrides one from higher up and is declared in a strict subclass of this class. Example:
  /// MyOrbit overrides OnLButtonDown(HEventInfo), the declaring type MyOrbit is a subclass, and the
  /// base definition is declared higher up, so the result is true. The scan runs again on every
  /// call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Skips any method that has no declaring type, so the DeclaringType checks below always have
      // a type to test.
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A method with the right name but a different number of parameters, such as an overload, is
      // rejected before its parameter types are compared.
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
      // IsSubclassOf is false for HOpCameraRelativeOrbit itself, so this class's own overrides
      // never count. A subclass method marked new virtual is its own base definition, so it also
      // fails the last test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HOpCameraRelativeOrbit)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Returns the raw native pointer of the listener manager built by the managed
  /// CreateListenerManager.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  /// <summary>
  /// Wraps the native event pointer as non-owning, so the temporary wrapper never deletes the event
  /// that native code passed in. Every callback below that takes an event wraps it the same way
  /// before calling the managed virtual method.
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
  /// Returns the native pointer behind the managed Clone result. That wrapper does not own its
  /// object, so native code stays responsible for the returned copy.
  /// </summary>
  private IntPtr SwigDirectorMethodClone() {
    return HBaseOperator.getCPtr(Clone()).Handle;
  }

  /// <summary>
  /// Returns the managed result unchanged for native code to use.
  /// </summary>
  private bool SwigDirectorMethodOperatorStarted() {
    return OperatorStarted();
  }

  /// <summary>
  /// Returns the managed name, which is marshalled back to native code as a string.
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
  /// Parameter type lists used for signature matching, with index N paired to slot N. An empty
  /// array matches parameterless methods such as Clone, OperatorStarted and GetName. The arrays are
  /// static and shared by all instances.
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
