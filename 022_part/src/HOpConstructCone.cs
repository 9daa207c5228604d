/*
 * Wraps a native cone-construction operator. The upcast pointer goes to the HBaseOperator base,
 * and swigCPtr keeps the derived pointer. An owning Dispose deletes through
 * delete_HOpConstructCone, clears the shared flag, zeroes its handle, then runs base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HOpConstructCone: what the other proxies use of it.</summary>
public class HOpConstructCone : HBaseOperator {
  private HandleRef swigCPtr;

  public HOpConstructCone(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpConstructCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpConstructCone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpConstructCone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}
