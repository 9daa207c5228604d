/*
 * Wraps a native manager object that registers named callbacks and attaches them by type, either
 * to a segment key or, in the overloads without a key, with no segment. Instances either own a
 * newly created native object or borrow an existing one through GetCurrentHImManager, which they
 * never delete. SetCallback pairs a callback type with a callback name, while RegisterOneCallback
 * takes a name with a function pointer. All the instance methods are virtual, so subclasses may
 * change how they forward.
 */
using System;
using System.Runtime.InteropServices;

public class HImManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HImManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HImManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HImManager obj) {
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

  ~HImManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when owned, so the wrapper from GetCurrentHImManager leaves the native manager
  /// alive. The lock and the zero-handle check make repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HImManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HImManager() : this(HCSMVOPINVOKE.new_HImManager(), true) {
  }

  public virtual void RegisterCallbacks() {
    HCSMVOPINVOKE.HImManager_RegisterCallbacks(swigCPtr);
  }

  public virtual void RegisterOneCallback(string callback_name, IntPtr callback) {
    HCSMVOPINVOKE.HImManager_RegisterOneCallback(swigCPtr, callback_name, callback);
  }

  public virtual void SetCallback(long segment_key, string callback_type, string callback_name) {
    HCSMVOPINVOKE.HImManager_SetCallback__SWIG_0(swigCPtr, segment_key, callback_type, callback_name);
  }

  public virtual void SetCallback(string callback_type, string callback_name) {
    HCSMVOPINVOKE.HImManager_SetCallback__SWIG_1(swigCPtr, callback_type, callback_name);
  }

  public virtual void UnSetOneCallback(long segment_key, string callback_type) {
    HCSMVOPINVOKE.HImManager_UnSetOneCallback__SWIG_0(swigCPtr, segment_key, callback_type);
  }

  public virtual void UnSetOneCallback(string callback_type) {
    HCSMVOPINVOKE.HImManager_UnSetOneCallback__SWIG_1(swigCPtr, callback_type);
  }

  /// <summary>
  /// Fills the caller's StringBuilder instead of returning a string. Under standard marshaling, the
  /// builder's capacity limits how much can be written into it.
  /// </summary>
  public virtual void ShowCallback(string callback_type, System.Text.StringBuilder callback) {
    HCSMVOPINVOKE.HImManager_ShowCallback(swigCPtr, callback_type, callback);
  }

  /// <summary>
  /// Returns null when the native call gives no pointer. Otherwise it returns a non-owning wrapper,
  /// so disposing it never deletes the manager.
  /// </summary>
  public static HImManager GetCurrentHImManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HImManager_GetCurrentHImManager();
    HImManager ret = (cPtr == IntPtr.Zero) ? null : new HImManager(cPtr, false);
    return ret;
  }

}
