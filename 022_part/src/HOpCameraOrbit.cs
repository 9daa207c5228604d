/*
 * Wraps a native orbit operator under HBaseOperator. The base holds the pointer from
 * HOpCameraOrbit_SWIGUpcast, and swigCPtr holds the derived one. Dispose deletes through the
 * derived pointer when owned, clearing the inherited flag before base.Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HOpCameraOrbit: what the other proxies use of it.</summary>
public class HOpCameraOrbit : HBaseOperator {
  private HandleRef swigCPtr;

  public HOpCameraOrbit(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraOrbit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpCameraOrbit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraOrbit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}
