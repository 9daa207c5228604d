/*
 * Wraps a native listener manager and forwards adding, removing, resetting and querying listeners
 * to it, with no managed state beyond the handle and ownership flag. Listeners cross the boundary
 * only as handles, and GetEventListener returns new non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListenerManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListenerManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListenerManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HEventListenerManager obj) {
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

  ~HEventListenerManager() {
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
          HCSMVOPINVOKE.delete_HEventListenerManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HEventListenerManager() : this(HCSMVOPINVOKE.new_HEventListenerManager(), true) {
  }

  /// <summary>
  /// Only the handle crosses; a wrapper that owns its native listener and is later disposed or
  /// finalized deletes it regardless of this registration.
  /// </summary>
  public void AddEventListener(HEventListener eventlistener, int priority) {
    HCSMVOPINVOKE.HEventListenerManager_AddEventListener(swigCPtr, HEventListener.getCPtr(eventlistener), priority);
  }

  public void Reset() {
    HCSMVOPINVOKE.HEventListenerManager_Reset(swigCPtr);
  }

  public void StartQuery() {
    HCSMVOPINVOKE.HEventListenerManager_StartQuery(swigCPtr);
  }

  /// <summary>
  /// Null for a zero pointer; otherwise a new non-owning wrapper with no managed callback
  /// connection.
  /// </summary>
  public HEventListener GetEventListener() {
    IntPtr cPtr = HCSMVOPINVOKE.HEventListenerManager_GetEventListener(swigCPtr);
    HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
    return ret;
}

  /// <summary>
  /// Returns the native result unchanged; null is passed as a zero handle.
  /// </summary>
  public bool RemoveEventListener(HEventListener eventlistener)
{
    bool ret = HCSMVOPINVOKE.HEventListenerManager_RemoveEventListener(swigCPtr, HEventListener.getCPtr(eventlistener));
    return ret;
}

}
