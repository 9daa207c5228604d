/*
 * Wraps a native update-listener object in a managed class that keeps its pointer in a HandleRef,
 * and lets managed subclasses override the event methods so that native code can call back into
 * them. The parameterless constructor creates and owns a new native object, then uses reflection
 * to find which event methods a subclass overrides and registers a delegate for each one with the
 * native side. Each public event method checks for such an override to choose between two native
 * entry points. Ownership decides whether Dispose deletes the native object, and swigRelease can
 * hand that ownership over to the caller.
 */
using System;
using System.Runtime.InteropServices;

public class HUpdateListener : HEventListener {
    /// <summary>
    /// Native pointer paired with this wrapper, so the wrapper stays reachable for the duration of
    /// each P/Invoke call; Dispose resets it to zero.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer passed through the upcast call, while this class keeps
    /// the raw pointer; cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    public HUpdateListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HUpdateListener_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(HUpdateListener obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing on a null reference.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clears the ownership flag before Dispose, so the native object is detached but not deleted,
    /// and returns its old handle to the caller; it throws if the object is not owned, and a null
    /// argument gives a zero handle.
    /// </summary>
    public static HandleRef swigRelease(HUpdateListener obj) {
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

    protected override void Dispose(bool disposing) {
      // The zero check makes a second Dispose skip the native delete, although base.Dispose still
      // runs on every call.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HCSMVOPINVOKE.delete_HUpdateListener(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  public new static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HUpdateListener_GetEventType();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing it never deletes the native
  /// manager; a zero pointer becomes null.
  /// </summary>
  public override HEventListener CreateListenerManager() {
    IntPtr cPtr = (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0)) ? HCSMVOPINVOKE.HUpdateListener_CreateListenerManagerSwigExplicitHUpdateListener(swigCPtr) : HCSMVOPINVOKE.HUpdateListener_CreateListenerManager(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int CameraChangedEvent(HBaseView param_1) {
    // For example, a subclass that overrides this method gets the SwigExplicit entry point, while
    // a plain HUpdateListener gets HUpdateListener_CameraChangedEvent.
    int ret = (SwigDerivedClassHasMethod("CameraChangedEvent", swigMethodTypes1)) ? HCSMVOPINVOKE.HUpdateListener_CameraChangedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(param_1)) : HCSMVOPINVOKE.HUpdateListener_CameraChangedEvent(swigCPtr, HBaseView.getCPtr(param_1));
    return ret;
  }

  public virtual int UpdateEvent(bool antialias, bool forceUpdate) {
    int ret = (SwigDerivedClassHasMethod("UpdateEvent", swigMethodTypes2)) ? HCSMVOPINVOKE.HUpdateListener_UpdateEventSwigExplicitHUpdateListener(swigCPtr, antialias, forceUpdate) : HCSMVOPINVOKE.HUpdateListener_UpdateEvent(swigCPtr, antialias, forceUpdate);
    return ret;
  }

  public virtual int ViewDestroyedEvent(HBaseView param_1) {
    int ret = (SwigDerivedClassHasMethod("ViewDestroyedEvent", swigMethodTypes3)) ? HCSMVOPINVOKE.HUpdateListener_ViewDestroyedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(param_1)) : HCSMVOPINVOKE.HUpdateListener_ViewDestroyedEvent(swigCPtr, HBaseView.getCPtr(param_1));
    return ret;
  }

  public virtual int SmoothTransitionFinishedEvent(HBaseView param_1) {
    int ret = (SwigDerivedClassHasMethod("SmoothTransitionFinishedEvent", swigMethodTypes4)) ? HCSMVOPINVOKE.HUpdateListener_SmoothTransitionFinishedEventSwigExplicitHUpdateListener(swigCPtr, HBaseView.getCPtr(param_1)) : HCSMVOPINVOKE.HUpdateListener_SmoothTransitionFinishedEvent(swigCPtr, HBaseView.getCPtr(param_1));
    return ret;
  }

  /// <summary>
  /// The native object must exist and be owned before SwigDirectorConnect runs, because the connect
  /// call passes swigCPtr.
  /// </summary>
  public HUpdateListener() : this(HCSMVOPINVOKE.new_HUpdateListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Methods that are not overridden leave their delegate null, and that null is what the connect
  /// call receives for those slots.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHUpdateListener_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("CameraChangedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHUpdateListener_1(SwigDirectorMethodCameraChangedEvent);
    if (SwigDerivedClassHasMethod("UpdateEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHUpdateListener_2(SwigDirectorMethodUpdateEvent);
    if (SwigDerivedClassHasMethod("ViewDestroyedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHUpdateListener_3(SwigDirectorMethodViewDestroyedEvent);
    if (SwigDerivedClassHasMethod("SmoothTransitionFinishedEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHUpdateListener_4(SwigDirectorMethodSmoothTransitionFinishedEvent);
    HCSMVOPINVOKE.HUpdateListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Matches by name and exact parameter types, then requires a virtual method declared in a
  /// subclass whose base definition lies in another type, which means an override. Declarations in
  /// HUpdateListener itself never match, and neither does a `new` non-virtual method with the same
  /// signature.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      var parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (var i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HUpdateListener)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  private IntPtr SwigDirectorMethodCreateListenerManager() {
    // getCPtr turns a null result into a zero pointer for the native caller.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodCameraChangedEvent(IntPtr param_1) {
    // The native pointer is wrapped in a non-owning HBaseView, so the callback never deletes the
    // view, and a zero pointer becomes null.
    return CameraChangedEvent((param_1 == IntPtr.Zero) ? null : new HBaseView(param_1, false));
  }

  private int SwigDirectorMethodUpdateEvent(bool antialias, bool forceUpdate) {
    return UpdateEvent(antialias, forceUpdate);
  }

  private int SwigDirectorMethodViewDestroyedEvent(IntPtr param_1) {
    return ViewDestroyedEvent((param_1 == IntPtr.Zero) ? null : new HBaseView(param_1, false));
  }

  private int SwigDirectorMethodSmoothTransitionFinishedEvent(IntPtr param_1) {
    return SmoothTransitionFinishedEvent((param_1 == IntPtr.Zero) ? null : new HBaseView(param_1, false));
  }

  /// <summary>
  /// Callback signatures use IntPtr wherever the managed method takes a wrapper object.
  /// </summary>
  public delegate IntPtr SwigDelegateHUpdateListener_0();
  public delegate int SwigDelegateHUpdateListener_1(IntPtr param_1);
  public delegate int SwigDelegateHUpdateListener_2(bool antialias, bool forceUpdate);
  public delegate int SwigDelegateHUpdateListener_3(IntPtr param_1);
  public delegate int SwigDelegateHUpdateListener_4(IntPtr param_1);

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; indexes 0 to 4 line up with the delegate
  /// types and fields.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {};
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(HBaseView) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(HBaseView) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(HBaseView) };
  /// <summary>
  /// Holding the delegates in fields keeps them reachable for as long as this wrapper is, since
  /// only native code references them once they have been connected.
  /// </summary>
  private SwigDelegateHUpdateListener_0 swigDelegate0;
  private SwigDelegateHUpdateListener_1 swigDelegate1;
  private SwigDelegateHUpdateListener_2 swigDelegate2;
  private SwigDelegateHUpdateListener_3 swigDelegate3;
  private SwigDelegateHUpdateListener_4 swigDelegate4;
}
