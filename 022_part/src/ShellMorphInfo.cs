/*
 * Wraps a native record that holds two long keys and a raw pointer to an arrays list. Each
 * property reads or writes the native field directly. The native record is deleted on Dispose or
 * finalization only while this wrapper owns it, and the handle is always zeroed afterwards, so a
 * second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;

public class ShellMorphInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShellMorphInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShellMorphInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the record is not owned. Otherwise it clears the flag so Dispose detaches without
  /// deleting, and returns the live handle.
  /// </summary>
  public static HandleRef swigRelease(ShellMorphInfo obj) {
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

  ~ShellMorphInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_ShellMorphInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ShellMorphInfo() : this(HCSMVOPINVOKE.new_ShellMorphInfo(), true) {
  }

  /// <summary>
  /// Only the address is passed through. This wrapper does no memory management for the arrays the
  /// address points to, either on set or on dispose.
  /// </summary>
  public IntPtr arrays_list {
    set {
      HCSMVOPINVOKE.ShellMorphInfo_arrays_list_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.ShellMorphInfo_arrays_list_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// original_key and temp_key are separate native fields; setting one does not change the other
  /// here.
  /// </summary>
  public long original_key {
    set {
      HCSMVOPINVOKE.ShellMorphInfo_original_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.ShellMorphInfo_original_key_get(swigCPtr);
      return ret;
    } 
  }

  public long temp_key {
    set {
      HCSMVOPINVOKE.ShellMorphInfo_temp_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.ShellMorphInfo_temp_key_get(swigCPtr);
      return ret;
    } 
  }

}
