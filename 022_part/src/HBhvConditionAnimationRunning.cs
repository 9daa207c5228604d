/*
 * Wraps a native animation-running condition behind a managed handle and sends construction,
 * evaluation, serialization and deletion to the HCSMVOPINVOKE entry points. The raw-pointer
 * constructor upcasts the pointer for the HBhvCondition base but keeps the derived pointer here.
 * Each layer can then clear its own handle when disposed.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvConditionAnimationRunning : HBhvCondition {
  private HandleRef swigCPtr;

  public HBhvConditionAnimationRunning(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvConditionAnimationRunning_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvConditionAnimationRunning obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call failing on a managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvConditionAnimationRunning obj) {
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
    // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
    // second Dispose does nothing. The base Dispose still runs afterwards so it can clear its own
    // upcast handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvConditionAnimationRunning(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object is created with ownership true, so disposing this wrapper deletes it.
  /// </summary>
  public HBhvConditionAnimationRunning(string target, string hevent, bool invert, HBhvSensor sensor) : this(HCSMVOPINVOKE.new_HBhvConditionAnimationRunning(target, hevent, invert, HBhvSensor.getCPtr(sensor)), true) {
  }

  /// <summary>
  /// Both flags are written by the native evaluation; the wrapper adds no logic of its own.
  /// </summary>
  public override void Evaluate(out bool and_flag, out bool or_flag) {
    HCSMVOPINVOKE.HBhvConditionAnimationRunning_Evaluate(swigCPtr, out and_flag, out or_flag);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvConditionAnimationRunning_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

}
