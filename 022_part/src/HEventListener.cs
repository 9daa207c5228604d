/*
 * Wraps a native event listener that a C# subclass can extend: the parameterless constructor
 * creates an owned native listener, then checks by reflection whether the runtime type overrides
 * CreateListenerManager and, if so, registers a delegate so that native calls reach the managed
 * override. CreateListenerManager picks the explicit base native entry when an override exists.
 * This lets an override that calls base avoid looping back into itself. The priority and manager
 * fields live natively and are exposed as properties.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListener : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HEventListener obj) {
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

  ~HEventListener() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HEventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only this constructor connects callbacks; wrappers built from a raw pointer, as
  /// GetEventListener returns, never route native calls to managed overrides.
  /// </summary>
  public HEventListener() : this(HCSMVOPINVOKE.new_HEventListener(), true) {
  SwigDirectorConnect();
  }

  public void ConvertToManager() {
    HCSMVOPINVOKE.HEventListener_ConvertToManager(swigCPtr);
  }

  /// <summary>
  /// With an override present, a base call from it lands here and uses the explicit base entry; the
  /// plain entry would dispatch back into the managed override and recurse.
  /// </summary>
  public virtual HEventListener CreateListenerManager() {
    IntPtr cPtr = SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0) ? HCSMVOPINVOKE.HEventListener_CreateListenerManagerSwigExplicitHEventListener(swigCPtr) : HCSMVOPINVOKE.HEventListener_CreateListenerManager(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
}

  public HEventListenerManager GetEventListenerManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventListener_GetEventListenerManager(swigCPtr);
    HEventListenerManager ret = (cPtr == IntPtr.Zero) ? null : new HEventListenerManager(cPtr, false);
    return ret;
}

  public void SetRequestedPriority(int v) {
    HCSMVOPINVOKE.HEventListener_SetRequestedPriority(swigCPtr, v);
  }

  public int GetRequestedPriority()
{
    int ret = HCSMVOPINVOKE.HEventListener_GetRequestedPriority(swigCPtr);
    return ret;
}

  /// <summary>
  /// Each get builds a new non-owning wrapper; set passes only the handle, not ownership.
  /// </summary>
  protected HEventListenerManager m_pEventListenerManager {
    set {
      HCSMVOPINVOKE.HEventListener_m_pEventListenerManager_set(swigCPtr, HEventListenerManager.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HEventListener_m_pEventListenerManager_get(swigCPtr);
      HEventListenerManager ret = (cPtr == IntPtr.Zero) ? null : new HEventListenerManager(cPtr, false);
      return ret;
    } 
  }

  protected int m_RequestedPriority {
    set {
      HCSMVOPINVOKE.HEventListener_m_RequestedPriority_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HEventListener_m_RequestedPriority_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Holding the delegate in a field keeps it reachable for as long as this object lives; it stays
  /// null when there is no override, and null is then passed to director_connect.
  /// </summary>
  private SwigDelegateHEventListener_0 swigDelegate0;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("CreateListenerManager", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateHEventListener_0(SwigDirectorMethodCreateListenerManager);
    HCSMVOPINVOKE.HEventListener_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Scans instance methods for the name and exact parameter types and accepts only an override:
  /// for a plain HEventListener the declaring type is not a subclass, giving false; for a subclass
  /// overriding it, the base definition is declared in HEventListener, giving true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    bool hasDerivedMethod = false;
    foreach (var mi in methodInfos) {
      if (mi.DeclaringType == null) {
        continue;
      }
      if (mi.Name != methodName) {
        continue;
      }
      var parameters = mi.GetParameters();
      if (!(parameters.Length == methodTypes.Length)) {
        continue;
      }
      bool methodMatched = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          methodMatched = false;
          break;
        }
      }
      if (!methodMatched) {
        continue;
      }
      if (mi.IsVirtual && mi.DeclaringType.IsSubclassOf(typeof(HEventListener)) && mi.DeclaringType != mi.GetBaseDefinition().DeclaringType) {
        hasDerivedMethod = true; break;
      }
    }
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code; a null result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodCreateListenerManager() {
    return HEventListener.getCPtr(CreateListenerManager()).Handle;
  }

  public delegate IntPtr SwigDelegateHEventListener_0();
  /// <summary>
  /// Empty, so only the parameterless overload matches.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
}
