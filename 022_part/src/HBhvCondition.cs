/*
 * Wraps a native condition object whose lifetime follows the ownership flag: an owning wrapper
 * deletes it in Dispose or, if never disposed, from the finalizer. The virtual methods let a
 * subclass send the same calls to its own native entry points.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvCondition : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses: whichever Dispose level deletes the native object clears this flag
  /// first, so the later levels only zero their handles.
  /// </summary>
  protected bool swigCMemOwn;

  public HBhvCondition(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvCondition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvCondition obj) {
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
  /// Runs Dispose(false), so an owning wrapper that was never disposed still deletes its native
  /// object on the finalizer thread.
  /// </summary>
  ~HBhvCondition() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer once explicit disposal has released the native object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvCondition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HBhvCondition(string target, string hevent, bool invert, HBhvSensor sensor) : this(HCSMVOPINVOKE.new_HBhvCondition(target, hevent, invert, HBhvSensor.getCPtr(sensor)), true) {
  }

  public virtual void SetTarget(string target) {
    HCSMVOPINVOKE.HBhvCondition_SetTarget(swigCPtr, target);
  }

  public virtual HBhvSensor GetSensor() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvCondition_GetSensor(swigCPtr);
    HBhvSensor ret = (cPtr == IntPtr.Zero) ? null : new HBhvSensor(cPtr, false);
    return ret;
  }

  public virtual void Register() {
    HCSMVOPINVOKE.HBhvCondition_Register(swigCPtr);
  }

  public virtual void UnRegister() {
    HCSMVOPINVOKE.HBhvCondition_UnRegister(swigCPtr);
  }

  /// <summary>
  /// Both flags are output parameters that the native call fills.
  /// </summary>
  public virtual void Evaluate(out bool and_flag, out bool or_flag) {
    HCSMVOPINVOKE.HBhvCondition_Evaluate(swigCPtr, out and_flag, out or_flag);
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvCondition_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public virtual void Serialize(HUtilityXMLGenerator xmlgen, HUtilityXMLTag xmlt) {
    HCSMVOPINVOKE.HBhvCondition_Serialize__SWIG_0(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen), HUtilityXMLTag.getCPtr(xmlt));
  }

  public virtual void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvCondition_Serialize__SWIG_1(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

}
