/*
 * Holds a native output-handler options pointer together with its ownership flag. getCPtr returns
 * the handle, or a zero handle for null. The first Dispose, or the finalizer when Dispose was
 * skipped, deletes an owned object via delete_HOutputHandlerOptions and zeroes the handle, so
 * later calls are no-ops.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HOutputHandlerOptions: what the other proxies use of it.</summary>
public class HOutputHandlerOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HOutputHandlerOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOutputHandlerOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HOutputHandlerOptions() {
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
          HCSMVOPINVOKE.delete_HOutputHandlerOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
