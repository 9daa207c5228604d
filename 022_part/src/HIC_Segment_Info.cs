/*
 * Wraps a native segment-info pointer, owned or borrowed according to the constructor flag. Only
 * an owning wrapper calls delete_HIC_Segment_Info, and only once, because the flag is cleared
 * first. In either case the handle is then zeroed, so getCPtr afterwards yields a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HIC_Segment_Info: what the other proxies use of it.</summary>
public class HIC_Segment_Info : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HIC_Segment_Info(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HIC_Segment_Info obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HIC_Segment_Info() {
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
          HCSMVOPINVOKE.delete_HIC_Segment_Info(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
