/*
 * Wraps a native record whose only exposed member is the read-only unsigned IndexToPair, which is
 * read from the native field on each access. The native record is deleted on Dispose or
 * finalization only while this wrapper owns it, and the handle is zeroed afterwards.
 */
using System;
using System.Runtime.InteropServices;

public class SharedVertex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SharedVertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SharedVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before disposing, so the native record survives and its handle is returned to
  /// the caller; throws when this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(SharedVertex obj) {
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

  ~SharedVertex() {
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
          HCSMVOPINVOKE.delete_SharedVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint IndexToPair {
    get {
      uint ret = HCSMVOPINVOKE.SharedVertex_IndexToPair_get(swigCPtr);
      return ret;
    } 
  }

  public SharedVertex() : this(HCSMVOPINVOKE.new_SharedVertex(), true) {
  }

}
