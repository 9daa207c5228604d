/*
 * Keeps a native rendition pointer for other proxies to pass through getCPtr. When constructed
 * with ownership, the first Dispose or the finalizer deletes it via delete_HIC_Rendition, under a
 * lock on the wrapper. Later calls find a zero handle and return at once.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HIC_Rendition: what the other proxies use of it.</summary>
public class HIC_Rendition : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HIC_Rendition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HIC_Rendition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HIC_Rendition() {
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
          HCSMVOPINVOKE.delete_HIC_Rendition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
