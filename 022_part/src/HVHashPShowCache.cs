/*
 * Wraps a native cache object; apart from creation and disposal it exposes no operations here, so
 * its only behavior is managing lifetime. The parameterless constructor creates a new native
 * object and owns it, and the pointer constructor wraps an existing one with whatever ownership it
 * is given. Dispose, or the finalizer when Dispose was not called, deletes the object only while
 * it is owned.
 */
using System;
using System.Runtime.InteropServices;

public class HVHashPShowCache : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HVHashPShowCache(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HVHashPShowCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HVHashPShowCache obj) {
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

  ~HVHashPShowCache() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs at most once per native object: after the first pass the handle is zero, so a later
  /// Dispose or finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HVHashPShowCache(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HVHashPShowCache() : this(HCSMVOPINVOKE.new_HVHashPShowCache(), true) {
  }

}
