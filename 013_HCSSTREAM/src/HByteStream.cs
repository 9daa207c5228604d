/*
 * Wraps a native stream object under the same owning and non-owning construction, release and
 * disposal rules as the other wrappers here. The put method writes unsigned 16-bit values to it
 * and the get method reads them back.
 */
using System;
using System.Runtime.InteropServices;

public class HByteStream : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HByteStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HByteStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HByteStream obj) {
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

  ~HByteStream() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_HByteStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native constructor receives size and bpv and writes one byte back through cptr. The
  /// returned object is owned by this wrapper.
  /// </summary>
  public HByteStream(int size, out byte cptr, int bpv) : this(HCSSTREAMPINVOKE.new_HByteStream__SWIG_0(size, out cptr, bpv), true) {
  }

  public HByteStream() : this(HCSSTREAMPINVOKE.new_HByteStream__SWIG_1(), true) {
  }

  public void put(ushort value) {
    HCSSTREAMPINVOKE.HByteStream_put(swigCPtr, value);
  }

  /// <summary>
  /// Native code fills value through the out parameter rather than returning it, so the caller's
  /// variable is overwritten.
  /// </summary>
  public void get(out ushort value) {
    HCSSTREAMPINVOKE.HByteStream_get(swigCPtr, out value);
  }

}
