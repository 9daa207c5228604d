/*
 * Wraps a native animation listener derived from HEventListener so that a C# subclass can override
 * its event methods and have native code call those overrides. The parameterless constructor
 * creates an owned native object and then registers callback delegates, and it uses reflection to
 * register only those methods that a subclass really overrides. Each public virtual method picks
 * one of two native entry points, depending on whether the runtime type overrides it. Incoming
 * native pointers become non-owning wrappers before they reach the overrides, and Dispose deletes
 * this class's native object before the base class cleans up.
 */
using System;
using System.Runtime.InteropServices;

public class HAnimationListener : HEventListener {
  /// <summary>
  /// Kept apart from the base class handle because the base receives the upcast pointer, which this
  /// class does not use for its own calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by HAnimationListener_SWIGUpcast, while this class
  /// stores cPtr unchanged; this constructor registers no callbacks.
  /// </summary>
  public HAnimationListener(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HAnimationListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HAnimationListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HAnimationListener obj) {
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
  /// swigCMemOwn is cleared before base.Dispose runs, so when this class has already deleted the
  /// object the base sees the flag as false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HAnimationListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: asks the native side for this listener type's event kind and casts the int to
  /// HEventListenerType.
  /// </summary>
  public static HEventListenerType GetEventType() {
    HEventListenerType ret = (HEventListenerType)HCSMVOPINVOKE.HAnimationListener_GetEventType();
    return ret;
  }

  /// <summary>
  /// The returned wrapper never owns the native manager, so disposing it leaves the manager alive;
  /// a zero pointer gives null.
  /// </summary>
  public override HEventListener CreateListenerManager() {
    IntPtr cPtr = SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0) ? HCSMVOPINVOKE.HAnimationListener_CreateListenerManagerSwigExplicitHAnimationListener(swigCPtr) : HCSMVOPINVOKE.HAnimationListener_CreateListenerManager(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same dispatch as CreateListenerManager: a separate native entry point is chosen when the
  /// runtime type overrides this method; a null param_1 is passed as a zero pointer.
  /// </summary>
  public virtual int AnimationFinishedEvent(HBhvAnimation param_1) {
    int ret = SwigDerivedClassHasMethod("AnimationFinishedEvent", swigMethodTypes1) ? HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEventSwigExplicitHAnimationListener(swigCPtr, HBhvAnimation.getCPtr(param_1)) : HCSMVOPINVOKE.HAnimationListener_AnimationFinishedEvent(swigCPtr, HBhvAnimation.getCPtr(param_1));
    return ret;
  }

  public virtual int KeyframeAddedEvent() {
    int ret = SwigDerivedClassHasMethod("KeyframeAddedEvent", swigMethodTypes2) ? HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEventSwigExplicitHAnimationListener(swigCPtr) : HCSMVOPINVOKE.HAnimationListener_KeyframeAddedEvent(swigCPtr);
    return ret;
  }

  public virtual int ObjectCollisionEvent(HBhvTargetObject param_1) {
    int ret = SwigDerivedClassHasMethod("ObjectCollisionEvent", swigMethodTypes3) ? HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEventSwigExplicitHAnimationListener(swigCPtr, HBhvTargetObject.getCPtr(param_1)) : HCSMVOPINVOKE.HAnimationListener_ObjectCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(param_1));
    return ret;
  }

  public virtual int ObjectNoCollisionEvent(HBhvTargetObject param_1) {
    int ret = SwigDerivedClassHasMethod("ObjectNoCollisionEvent", swigMethodTypes4) ? HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEventSwigExplicitHAnimationListener(swigCPtr, HBhvTargetObject.getCPtr(param_1)) : HCSMVOPINVOKE.HAnimationListener_ObjectNoCollisionEvent(swigCPtr, HBhvTargetObject.getCPtr(param_1));
    return ret;
  }

  /// <summary>
  /// Only this constructor connects callbacks; wrappers made from an existing pointer through the
  /// other constructor do not.
  /// </summary>
  public HAnimationListener() : this(HCSMVOPINVOKE.new_HAnimationListener(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Delegates stay null for methods the subclass does not override, and those nulls are passed to
  /// director_connect as they are.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHAnimationListener_0(SwigDirectorMethodCreateListenerManager);
    if (SwigDerivedClassHasMethod("AnimationFinishedEvent", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateHAnimationListener_1(SwigDirectorMethodAnimationFinishedEvent);
    if (SwigDerivedClassHasMethod("KeyframeAddedEvent", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateHAnimationListener_2(SwigDirectorMethodKeyframeAddedEvent);
    if (SwigDerivedClassHasMethod("ObjectCollisionEvent", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateHAnimationListener_3(SwigDirectorMethodObjectCollisionEvent);
    if (SwigDerivedClassHasMethod("ObjectNoCollisionEvent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateHAnimationListener_4(SwigDirectorMethodObjectNoCollisionEvent);
    HCSMVOPINVOKE.HAnimationListener_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Scans public and non-public instance methods for one with this name and exact parameter types
  /// that is virtual, declared in a subclass, and overrides an earlier declaration. Example: a
  /// subclass overriding KeyframeAddedEvent() matches the empty swigMethodTypes2 and is declared in
  /// the subclass, while GetBaseDefinition points to HAnimationListener, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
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
      // A plain HAnimationListener fails IsSubclassOf because a type is not a subclass of itself;
      // a method declared with new virtual has itself as base definition, so the two declaring
      // types are equal and it is rejected.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(HAnimationListener)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Called by native code through swigDelegate0; it runs the override and returns the result's raw
  /// pointer, or zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  private int SwigDirectorMethodAnimationFinishedEvent(IntPtr param_1) {
    // Wraps the incoming pointer without ownership, so the override cannot delete an animation
    // that native code still holds; zero becomes null.
    return AnimationFinishedEvent((param_1 == IntPtr.Zero) ? null : new HBhvAnimation(param_1, false));
  }

  private int SwigDirectorMethodKeyframeAddedEvent() {
    return KeyframeAddedEvent();
  }

  /// <summary>
  /// Collision and no-collision callbacks both wrap the target the same way, with null for a zero
  /// pointer.
  /// </summary>
  private int SwigDirectorMethodObjectCollisionEvent(IntPtr param_1) {
    return ObjectCollisionEvent((param_1 == IntPtr.Zero) ? null : new HBhvTargetObject(param_1, false));
  }

  private int SwigDirectorMethodObjectNoCollisionEvent(IntPtr param_1) {
    return ObjectNoCollisionEvent((param_1 == IntPtr.Zero) ? null : new HBhvTargetObject(param_1, false));
  }

  /// <summary>
  /// Callback signatures: native pointers cross as IntPtr and event results as int.
  /// </summary>
  public delegate IntPtr SwigDelegateHAnimationListener_0();
  public delegate int SwigDelegateHAnimationListener_1(IntPtr param_1);
  public delegate int SwigDelegateHAnimationListener_2();
  public delegate int SwigDelegateHAnimationListener_3(IntPtr param_1);
  public delegate int SwigDelegateHAnimationListener_4(IntPtr param_1);

  /// <summary>
  /// Held in fields so the delegates stay reachable as long as this wrapper; native code holding a
  /// delegate's function pointer does not keep the delegate alive.
  /// </summary>
  private SwigDelegateHAnimationListener_0 swigDelegate0;
  private SwigDelegateHAnimationListener_1 swigDelegate1;
  private SwigDelegateHAnimationListener_2 swigDelegate2;
  private SwigDelegateHAnimationListener_3 swigDelegate3;
  private SwigDelegateHAnimationListener_4 swigDelegate4;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; each must match its method's signature type
  /// for type, because the comparison there is exact equality.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(HBhvAnimation) };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(HBhvTargetObject) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(HBhvTargetObject) };
}
