/*
 * Keeps two handles to one native keyframe. The base receives the pointer converted by
 * HKeyframeRotation_SWIGUpcast, while swigCPtr keeps the original pointer for getCPtr and for the
 * delete.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HKeyframeRotation: what the other proxies use of it.</summary>
public class HKeyframeRotation : HKeyframe {
  private HandleRef swigCPtr;

  public HKeyframeRotation(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HKeyframeRotation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HKeyframeRotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Uses the inherited ownership flag and clears it before base.Dispose runs, so the base
        // sees the object as not owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HKeyframeRotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}
