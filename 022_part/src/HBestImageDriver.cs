/*
 * Wraps a native image-driver object behind a HandleRef, creating it through the interop
 * constructors and deleting it on Dispose or finalization only while this wrapper owns it.
 * swigRelease gives up ownership, so the disposal that follows clears the handle without deleting
 * the native object.
 */
using System;
using System.Runtime.InteropServices;

public class HBestImageDriver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBestImageDriver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBestImageDriver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle captured before Dispose zeroes the field, leaving the caller to delete the
  /// object; a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBestImageDriver obj) {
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

  ~HBestImageDriver() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle makes repeated calls do nothing, and clearing the ownership flag first
      // means the native delete runs at most once.
      if(swigCPtr.Handle != IntPtr.Zero) {

        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBestImageDriver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HBestImageDriver(string prefer_type) : this(HCSMVOPINVOKE.new_HBestImageDriver__SWIG_0(prefer_type), true) {
  }

  public HBestImageDriver() : this(HCSMVOPINVOKE.new_HBestImageDriver__SWIG_1(), true) {
  }

  public long GetKey() {
    return HCSMVOPINVOKE.HBestImageDriver_GetKey(swigCPtr);
  }
}
