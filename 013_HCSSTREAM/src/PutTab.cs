/*
 * Wraps a native object created from a BStreamFileToolkit. The public constructor allocates it and
 * owns it, so Dispose or the finalizer deletes it. The pointer constructor adopts an existing
 * object, owning it only when cMemoryOwn is true.
 */
using System;
using System.Runtime.InteropServices;

public class PutTab : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PutTab(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PutTab obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PutTab obj) {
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

  ~PutTab() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps concurrent calls from deleting twice. Clearing the flag and zeroing the handle
  /// leave later calls with nothing to do.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_PutTab(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null tk becomes a zero pointer through getCPtr before the native constructor runs.
  /// </summary>
  public PutTab(BStreamFileToolkit tk) : this(HCSSTREAMPINVOKE.new_PutTab(BStreamFileToolkit.getCPtr(tk)), true) {
  }

}
