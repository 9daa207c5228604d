/*
 * Keeps a pointer to a native object whose destructor is not public, so the wrapper can hand the
 * pointer to native calls but cannot free it. Only pointer access and ownership handling are
 * provided.
 */
using System;
using System.Runtime.InteropServices;

public class Internal_Pending_Tag : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Internal_Pending_Tag(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Internal_Pending_Tag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Internal_Pending_Tag obj) {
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

  ~Internal_Pending_Tag() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// An owning wrapper clears its flag and then throws MethodAccessException, leaving the handle
  /// set. A second call finds the flag false and just zeroes the handle. swigRelease reaches
  /// Dispose with ownership already cleared, so it does not throw.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}
