/*
 * Wraps a native camera operator. The base class gets the upcast pointer, while swigCPtr keeps the
 * derived one for getCPtr and delete_HOpCameraManipulate. The override deletes through the derived
 * pointer, clears the shared ownership flag, then calls base.Dispose inside the same reentrant
 * lock.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>The operator that orbits, pans and zooms the camera of a view with the mouse.</summary>
public class HOpCameraManipulate : HBaseOperator {
  private HandleRef swigCPtr;

  public HOpCameraManipulate(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HOpCameraManipulate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HOpCameraManipulate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HOpCameraManipulate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native operator for the given view and owns it. A null view is passed on as a zero
  /// pointer.
  /// </summary>
  public HOpCameraManipulate(HBaseView view) : this(HCSMVOPINVOKE.new_HOpCameraManipulate(HBaseView.getCPtr(view)), true) {
  }
}
