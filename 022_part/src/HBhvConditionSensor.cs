/*
 * Wraps a native sensor-driven condition with the same ownership pattern as the other condition
 * wrappers. It adds Register and UnRegister, which pass only this object's handle to native code.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvConditionSensor : HBhvCondition {
  private HandleRef swigCPtr;

  public HBhvConditionSensor(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvConditionSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvConditionSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. Ownership is cleared first, so the Dispose that
  /// follows only zeroes the handle and does not delete the object. A wrapper that does not own its
  /// memory throws instead of giving away something it does not control.
  /// </summary>
  public static HandleRef swigRelease(HBhvConditionSensor obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvConditionSensor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Created with ownership true, so the native condition is deleted when this wrapper is disposed.
  /// </summary>
  public HBhvConditionSensor(string target, string hevent, bool invert, HBhvSensor sensor) : this(HCSMVOPINVOKE.new_HBhvConditionSensor(target, hevent, invert, HBhvSensor.getCPtr(sensor)), true) {
  }

  public override void Register() {
    HCSMVOPINVOKE.HBhvConditionSensor_Register(swigCPtr);
  }

  public override void UnRegister() {
    HCSMVOPINVOKE.HBhvConditionSensor_UnRegister(swigCPtr);
  }

}
