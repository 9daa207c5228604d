/*
 * Wraps a native trail interpolator that derives from HBhvInterpolatorPosition, forwarding each
 * call through HCSMVOPINVOKE with swigCPtr. Besides the shared interpolator members it exposes
 * Init and setters for trail type, color, weight and style, each passed straight to the native
 * object. Disposal deletes this level's native object if owned, zeroes the handle, and then calls
 * base.Dispose under the same lock.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorTrail : HBhvInterpolatorPosition {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts the pointer natively for HBhvInterpolatorPosition, while swigCPtr keeps the original
  /// for trail-specific calls such as SetTrailColor.
  /// </summary>
  public HBhvInterpolatorTrail(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorTrail_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorTrail obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native trail outlives the wrapper and the caller can
  /// take it over through the returned handle. Throws if this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorTrail obj) {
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
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvInterpolatorTrail(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorTrail(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorTrail__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorTrail(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorTrail__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorTrail() : this(HCSMVOPINVOKE.new_HBhvInterpolatorTrail__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorTrail_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorTrail_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    // Returns null for a zero pointer, and otherwise a base-typed wrapper that does not own the
    // native instance.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvInterpolatorTrail_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_Interpolate(swigCPtr, keyframe, fraction);
  }

  public override void Reset() {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_Reset(swigCPtr);
  }

  public void Init() {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_Init(swigCPtr);
  }

  /// <summary>
  /// The enum crosses to native code as its int value.
  /// </summary>
  public void SetTrailType(TrailInterpolatorType tt) {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_SetTrailType(swigCPtr, (int)tt);
  }

  /// <summary>
  /// color and style are passed as strings unchanged, so their format is only interpreted on the
  /// native side.
  /// </summary>
  public void SetTrailColor(string color) {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_SetTrailColor(swigCPtr, color);
  }

  public void SetTrailWeight(int weight) {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_SetTrailWeight(swigCPtr, weight);
  }

  public void SetTrailStyle(string style) {
    HCSMVOPINVOKE.HBhvInterpolatorTrail_SetTrailStyle(swigCPtr, style);
  }

}
