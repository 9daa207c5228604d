/*
 * Wraps a native vertical-utility object as a subclass of HUtility and adds a static point-cloud
 * colorize call. The constructor gives the base an upcast pointer and keeps the derived pointer
 * here. Disposal deletes through the derived pointer and then lets the base clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class HVerticalUtility : HUtility {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles are kept: the base holds the converted base-class pointer, and this field holds
  /// the original one used for deletion.
  /// </summary>
  public HVerticalUtility(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HVerticalUtility_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HVerticalUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HVerticalUtility obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag. Clearing it before base.Dispose stops the base from
        // deleting the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HVerticalUtility(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance and acts only on the segment key it is given.
  /// </summary>
  public static void ColorizePointCloud(long segment) {
    HCSMVOPINVOKE.HVerticalUtility_ColorizePointCloud(segment);
  }

  public HVerticalUtility() : this(HCSMVOPINVOKE.new_HVerticalUtility(), true) {
  }

}
