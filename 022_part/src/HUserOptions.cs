/*
 * Holds a native user-options pointer and its ownership flag. getCPtr returns the handle, or a
 * zero one for null. Only an owning wrapper deletes the object, via delete_HUserOptions, on the
 * first Dispose or at finalization. The handle is zeroed afterwards, so repeat calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HUserOptions: what the other proxies use of it.</summary>
public class HUserOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUserOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUserOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUserOptions() {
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
          HCSMVOPINVOKE.delete_HUserOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
