/*
 * Managed handle to a native byte stream that forwards put and get of ushort values. Objects made
 * by its own constructors own the native stream, and Dispose or the finalizer deletes it at most
 * once, only while owned; swigRelease hands ownership to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

public class BByteStream : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BByteStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BByteStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(BByteStream obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called and still deletes the native stream when owned.
  /// </summary>
  ~BByteStream() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_BByteStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /* When given a count, allocates a buffer just that large  */
  public BByteStream(int size, out byte cptr, int bpv) : this(HCSSTREAMPINVOKE.new_BByteStream__SWIG_0(size, out cptr, bpv), true) {
  }

  /// <summary>
  /// Creates a new native stream and takes ownership of it.
  /// </summary>
  public BByteStream() : this(HCSSTREAMPINVOKE.new_BByteStream__SWIG_1(), true) {
  }

  public void put(ushort value) {
    HCSSTREAMPINVOKE.BByteStream_put(swigCPtr, value);
  }

  public void get(out ushort value) {
    HCSSTREAMPINVOKE.BByteStream_get(swigCPtr, out value);
  }

}
