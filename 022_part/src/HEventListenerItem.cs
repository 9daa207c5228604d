/*
 * Exposes a native item's two fields, a priority and a listener pointer, as properties that read
 * and write the native struct directly on every access, with no managed copy kept.
 */
using System;
using System.Runtime.InteropServices;

public class HEventListenerItem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HEventListenerItem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HEventListenerItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HEventListenerItem obj) {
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

  ~HEventListenerItem() {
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
          HCSMVOPINVOKE.delete_HEventListenerItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HEventListenerItem() : this(HCSMVOPINVOKE.new_HEventListenerItem(), true) {
  }

  public int m_Priority {
    set {
      HCSMVOPINVOKE.HEventListenerItem_m_Priority_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HEventListenerItem_m_Priority_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Get returns a new non-owning wrapper or null for a zero pointer; set passes only the handle,
  /// so nothing here keeps the managed listener wrapper alive after the call.
  /// </summary>
  public HEventListener m_pEventListener {
    set {
      HCSMVOPINVOKE.HEventListenerItem_m_pEventListener_set(swigCPtr, HEventListener.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HEventListenerItem_m_pEventListener_get(swigCPtr);
      HEventListener ret = (cPtr == IntPtr.Zero) ? null : new HEventListener(cPtr, false);
      return ret;
    } 
  }

}
