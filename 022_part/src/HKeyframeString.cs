/*
 * Wraps a native string keyframe in a managed class, sending each call through HCSMVOPINVOKE with
 * the native pointer kept in swigCPtr. The constructor hands the base an upcast pointer, so base
 * members reach the same native object. The swigCMemOwn flag decides whether Dispose deletes the
 * native object; swigRelease clears it first so the caller takes the pointer over.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

public class HKeyframeString : HKeyframe {
  private HandleRef swigCPtr;

  public HKeyframeString(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HKeyframeString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HKeyframeString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HKeyframeString obj) {
    if (obj != null) {
      // Refuses to release a pointer this wrapper does not own.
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
      // Zeroing the handle below means a second Dispose skips the native delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HKeyframeString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HKeyframeString() : this(HCSMVOPINVOKE.new_HKeyframeString(), true) {
  }

  public override HKeyframe Clone() {
    IntPtr cPtr = HCSMVOPINVOKE.HKeyframeString_Clone(swigCPtr);
    // The clone's wrapper does not own its memory, so disposing it never deletes the native clone.
    HKeyframe ret = (cPtr == IntPtr.Zero) ? null : new HKeyframe(cPtr, false);
    return ret;
  }

  public override void Serialize(HUtilityXMLTag xmlgen) {
    HCSMVOPINVOKE.HKeyframeString_Serialize(swigCPtr, HUtilityXMLTag.getCPtr(xmlgen));
  }

  public void SetTarget(string target) {
    HCSMVOPINVOKE.HKeyframeString_SetTarget(swigCPtr, target);
  }

  public string GetTarget() {
    string ret = HCSMVOPINVOKE.HKeyframeString_GetTarget(swigCPtr);
    return ret;
  }

  public string m_target {
    set {
      HCSMVOPINVOKE.HKeyframeString_m_target_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HKeyframeString_m_target_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bDiscrete {
    set {
      HCSMVOPINVOKE.HKeyframeString_m_bDiscrete_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HKeyframeString_m_bDiscrete_get(swigCPtr);
      return ret;
    } 
  }

}
