/*
 * Wraps a native record of three int indices: nindex, nextindex and tcindex. Each is read or
 * written in native memory on every access, with nothing cached in C#. The parameterless
 * constructor creates and owns the record, so Dispose or the finalizer deletes it. Wrappers built
 * from a raw pointer with cMemoryOwn false never delete it.
 */
using System;
using System.Runtime.InteropServices;

public class FaceWithNormalInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FaceWithNormalInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FaceWithNormalInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(FaceWithNormalInfo obj) {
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

  /// <summary>
  /// The finalizer deletes the native record only if it is still owned. Dispose() suppresses
  /// finalization after cleanup, so the record is never deleted twice.
  /// </summary>
  ~FaceWithNormalInfo() {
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
          HCSMVOPINVOKE.delete_FaceWithNormalInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FaceWithNormalInfo() : this(HCSMVOPINVOKE.new_FaceWithNormalInfo(), true) {
  }

  public int nindex {
    set {
      HCSMVOPINVOKE.FaceWithNormalInfo_nindex_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.FaceWithNormalInfo_nindex_get(swigCPtr);
      return ret;
    } 
  }

  public int nextindex {
    set {
      HCSMVOPINVOKE.FaceWithNormalInfo_nextindex_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.FaceWithNormalInfo_nextindex_get(swigCPtr);
      return ret;
    } 
  }

  public int tcindex {
    set {
      HCSMVOPINVOKE.FaceWithNormalInfo_tcindex_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.FaceWithNormalInfo_tcindex_get(swigCPtr);
      return ret;
    } 
  }

}
