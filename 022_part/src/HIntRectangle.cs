/*
 * Wraps a native rectangle held by pointer and exposes its four integer edges as properties that
 * read and write the native fields through HCSMVOPINVOKE calls. A wrapper either owns the native
 * object or only refers to it. An owned object is deleted once, by Dispose or by the finalizer.
 * The parameterless constructor allocates a new native rectangle and owns it, while the pointer
 * constructor wraps an existing one.
 */
using System;
using System.Runtime.InteropServices;

public class HIntRectangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HIntRectangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this to the HandleRef keeps the wrapper alive for the length of each native call
    // that uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HIntRectangle obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HIntRectangle obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the native object, which then belongs to whoever takes the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~HIntRectangle() {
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
          HCSMVOPINVOKE.delete_HIntRectangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int left {
    set {
      HCSMVOPINVOKE.HIntRectangle_left_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_left_get(swigCPtr);
      return ret;
    } 
  }

  public int right {
    set {
      HCSMVOPINVOKE.HIntRectangle_right_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_right_get(swigCPtr);
      return ret;
    } 
  }

  public int bottom {
    set {
      HCSMVOPINVOKE.HIntRectangle_bottom_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_bottom_get(swigCPtr);
      return ret;
    } 
  }

  public int top {
    set {
      HCSMVOPINVOKE.HIntRectangle_top_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HIntRectangle_top_get(swigCPtr);
      return ret;
    } 
  }

  public HIntRectangle() : this(HCSMVOPINVOKE.new_HIntRectangle(), true) {
  }

}
