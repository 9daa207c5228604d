/*
 * Wraps a native text-parser pointer for use by other proxies through getCPtr. Dispose runs under
 * a lock on the wrapper, deletes the parser via delete_HUtilityTextParser only when owned, and
 * then zeroes the handle. A later Dispose or the finalizer therefore has nothing left to free.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HUtilityTextParser: what the other proxies use of it.</summary>
public class HUtilityTextParser : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUtilityTextParser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUtilityTextParser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HUtilityTextParser() {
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
          HCSMVOPINVOKE.delete_HUtilityTextParser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}
