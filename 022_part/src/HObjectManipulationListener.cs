/*
 * Lets a managed subclass receive native object-manipulation callbacks for setup, before-move,
 * moved and scaled events and for listener-manager creation. The public constructor creates the
 * native listener and then connects directors: reflection detects which virtual methods a subclass
 * overrides, and a delegate is registered only for those. Native code calls those delegates, which
 * wrap raw pointers as non-owning objects and dispatch to the override. Calls made from managed
 * code pick a native entry point depending on whether the method is overridden. Dispose frees this
 * class's native part and then the base part.
 */
using System;
using System.Runtime.InteropServices;

public class HObjectManipulationListener : HEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public HObjectManipulationListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HObjectManipulationListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HObjectManipulationListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HObjectManipulationListener obj) {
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
  /// Clears this class's handle under the lock before base.Dispose releases the base wrapper's
  /// handle. A second call finds a zero handle and only forwards to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObjectManipulationListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The static declaration hides the base member of the same name, so the result depends on the
  /// static type used at the call site.
  /// </summary>
  public new static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HObjectManipulationListener_GetEventType();
    return ret;
  }

  public override HEventListener CreateListenerManager() {
    // When a subclass overrides this method, the ...SwigExplicit... entry is used. Otherwise the
    // plain native entry is used. The same choice is made in each virtual wrapper below.
    IntPtr cPtr = (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0) ? HCSMVOPINVOKE.HObjectManipulationListener_CreateListenerManagerSwigExplicitHObjectManipulationListener(swigCPtr) : HCSMVOPINVOKE.HObjectManipulationListener_CreateListenerManager(swigCPtr));
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  public virtual int SetupHandlesEvent(HBaseView view, long key, bool complex) {
    int ret = (SwigDerivedClassHasMethod("SetupHandlesEvent", swigMethodTypes1) ? HCSMVOPINVOKE.HObjectManipulationListener_SetupHandlesEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, complex) : HCSMVOPINVOKE.HObjectManipulationListener_SetupHandlesEvent(swigCPtr, HBaseView.getCPtr(view), key, complex));
    return ret;
  }

  public virtual int ObjectBeforeMoveEvent(HBaseView view, long key, HPoint p) {
    int ret = (SwigDerivedClassHasMethod("ObjectBeforeMoveEvent", swigMethodTypes2) ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectBeforeMoveEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)) : HCSMVOPINVOKE.HObjectManipulationListener_ObjectBeforeMoveEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)));
    return ret;
  }

  public virtual int ObjectMovedEvent(HBaseView view, long key, HPoint p) {
    int ret = (SwigDerivedClassHasMethod("ObjectMovedEvent", swigMethodTypes3) ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectMovedEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)) : HCSMVOPINVOKE.HObjectManipulationListener_ObjectMovedEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)));
    return ret;
  }

  public virtual int ObjectScaledEvent(HBaseView view, long key, HPoint p) {
    int ret = (SwigDerivedClassHasMethod("ObjectScaledEvent", swigMethodTypes4) ? HCSMVOPINVOKE.HObjectManipulationListener_ObjectScaledEventSwigExplicitHObjectManipulationListener(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)) : HCSMVOPINVOKE.HObjectManipulationListener_ObjectScaledEvent(swigCPtr, HBaseView.getCPtr(view), key, HPoint.getCPtr(p)));
    // Only this wrapper checks whether an exception was recorded during the native call, and it
    // rethrows that exception on the managed side.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HObjectManipulationListener() : this(HCSMVOPINVOKE.new_HObjectManipulationListener(), true) {
    // Directors must be connected after construction so that GetType() reports the most derived
    // type and overrides can be found.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Delegates that are not created stay null and are passed to native code as null, so methods
    // that are not overridden are handled natively.
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHObjectManipulationListener_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("SetupHandlesEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHObjectManipulationListener_1(SwigDirectorMethodSetupHandlesEvent);
    if (SwigDerivedClassHasMethod("ObjectBeforeMoveEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHObjectManipulationListener_2(SwigDirectorMethodObjectBeforeMoveEvent);
    if (SwigDerivedClassHasMethod("ObjectMovedEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHObjectManipulationListener_3(SwigDirectorMethodObjectMovedEvent);
    if (SwigDerivedClassHasMethod("ObjectScaledEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHObjectManipulationListener_4(SwigDirectorMethodObjectScaledEvent);
    HCSMVOPINVOKE.HObjectManipulationListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Returns true only for an instance method with this exact name and exact parameter types that
  /// is virtual and declared in a subclass overriding an earlier definition. For example, a
  /// subclass overriding ObjectMovedEvent(HBaseView, long, HPoint) yields true. This class's own
  /// method yields false, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
        foreach (var entry in GetType().GetMethods(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance)) {
          if (entry.DeclaringType == null) {
            continue;
          }
          if (entry.Name != methodName) {
            continue;
          }
          var parameters = entry.GetParameters();
          if (!(parameters.Length == methodTypes.Length)) {
            continue;
          }
          bool parametersOk = true;
          for (int i = 0; i < parameters.Length; i++)
          {
            if (parameters[i].ParameterType != methodTypes[i])
            {
              parametersOk = false;
              break;
            }
          }
          if (!parametersOk) {
            continue;
          }
          // A declaring type that matches the base definition's declaring type marks a new virtual
          // slot rather than an override. It is rejected.
          if (entry.IsVirtual && entry.DeclaringType.IsSubclassOf(typeof(HObjectManipulationListener)) && entry.DeclaringType != entry.GetBaseDefinition().DeclaringType) {
            return true;
          }
        }
        return false;
  }

  private IntPtr SwigDirectorMethodCreateListenerManager() {
    // Converts the managed result back into a raw pointer. A null result becomes a zero pointer
    // through getCPtr.
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodSetupHandlesEvent(IntPtr view, long key, bool complex) {
    // Native pointers are wrapped as non-owning, so the temporary wrappers never delete the
    // caller's objects. A zero view pointer becomes null.
    return SetupHandlesEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, complex);
  }

  private int SwigDirectorMethodObjectBeforeMoveEvent(IntPtr view, long key, IntPtr p) {
    return ObjectBeforeMoveEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, (p == IntPtr.Zero) ? null : new HPoint(p, false));
  }

  private int SwigDirectorMethodObjectMovedEvent(IntPtr view, long key, IntPtr p) {
    return ObjectMovedEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, (p == IntPtr.Zero) ? null : new HPoint(p, false));
  }

  private int SwigDirectorMethodObjectScaledEvent(IntPtr view, long key, IntPtr p) {
    // p is wrapped without a zero check, unlike the before-move and moved callbacks.
    return ObjectScaledEvent((view == IntPtr.Zero) ? null : new HBaseView(view, false), key, new HPoint(p, false));
  }

  /// <summary>
  /// Parameter signatures matched by SwigDerivedClassHasMethod. Index n pairs with swigDelegate n
  /// and with the corresponding director method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(HBaseView), typeof(long), typeof(bool) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(HBaseView), typeof(long), typeof(HPoint) };

  /// <summary>
  /// Held in fields so that the delegates stay reachable while native code keeps function pointers
  /// to them. Without this, the garbage collector could reclaim them.
  /// </summary>
  private SwigDelegateHObjectManipulationListener_0 swigDelegate0;
  private SwigDelegateHObjectManipulationListener_1 swigDelegate1;
  private SwigDelegateHObjectManipulationListener_2 swigDelegate2;
  private SwigDelegateHObjectManipulationListener_3 swigDelegate3;
  private SwigDelegateHObjectManipulationListener_4 swigDelegate4;

  public delegate IntPtr SwigDelegateHObjectManipulationListener_0();
  public delegate int SwigDelegateHObjectManipulationListener_1(IntPtr view, long key, bool complex);
  public delegate int SwigDelegateHObjectManipulationListener_2(IntPtr view, long key, IntPtr p);
  public delegate int SwigDelegateHObjectManipulationListener_3(IntPtr view, long key, IntPtr p);
  public delegate int SwigDelegateHObjectManipulationListener_4(IntPtr view, long key, IntPtr p);
}
