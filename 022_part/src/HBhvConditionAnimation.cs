/*
 * Specialises the native condition for animations; it keeps a handle of its own type while the
 * base class holds the converted one. Register and UnRegister override the base versions, so calls
 * through an HBhvCondition reference reach this type's native entries.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvConditionAnimation : HBhvCondition {
  private HandleRef swigCPtr;

  public HBhvConditionAnimation(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvConditionAnimation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvConditionAnimation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvConditionAnimation obj) {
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

  /// <summary>
  /// Deletes through the subclass's native entry and clears the shared flag first, so base.Dispose
  /// afterwards only zeroes the base handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvConditionAnimation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvConditionAnimation(string target, string hevent, bool invert, HBhvSensor sensor) : this(HCSMVOPINVOKE.new_HBhvConditionAnimation(target, hevent, invert, HBhvSensor.getCPtr(sensor)), true) {
  }

  public override void Register() {
    HCSMVOPINVOKE.HBhvConditionAnimation_Register(swigCPtr);
  }

  public override void UnRegister() {
    HCSMVOPINVOKE.HBhvConditionAnimation_UnRegister(swigCPtr);
  }

}
