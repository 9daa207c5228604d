/*
 * Wraps a native smart selection item on top of HSelectionItem, which gets the upcast pointer
 * while swigCPtr keeps the derived one. The HSelectionItem finalizer's Dispose(false) dispatches
 * to this override.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>Proxy of the native HSmartSelItem: what the other proxies use of it.</summary>
public class HSmartSelItem : HSelectionItem {
  private HandleRef swigCPtr;

  public HSmartSelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSmartSelItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSmartSelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // After this clears the shared flag, HSelectionItem's Dispose skips its delete and only
        // zeroes its own handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HSmartSelItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}
