/*
 * Wraps a native record with two read-write long fields, key and offset, and forwards every get
 * and set to the native object. Lifetime follows the owned-pointer rule: delete only while owned,
 * then zero the handle.
 */
using System;
using System.Runtime.InteropServices;

public class ShellInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShellInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShellInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the record is not owned. Otherwise it detaches without deleting and returns the
  /// handle, so the caller becomes responsible for the native record.
  /// </summary>
  public static HandleRef swigRelease(ShellInfo obj) {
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

  ~ShellInfo() {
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
          HCSMVOPINVOKE.delete_ShellInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each set writes the native record immediately, and each get reads it back again; no managed
  /// copy is held.
  /// </summary>
  public long key {
    set {
      HCSMVOPINVOKE.ShellInfo_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.ShellInfo_key_get(swigCPtr);
      return ret;
    } 
  }

  public long offset {
    set {
      HCSMVOPINVOKE.ShellInfo_offset_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.ShellInfo_offset_get(swigCPtr);
      return ret;
    } 
  }

  public ShellInfo() : this(HCSMVOPINVOKE.new_ShellInfo(), true) {
  }

}
