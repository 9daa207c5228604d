/*
 * Exposes a native segment-switch interpolator to managed code, with every member forwarding to
 * HCSMVOPINVOKE through swigCPtr. Entries are added or changed through Insert and Replace, written
 * out through Serialize, and XML tags are handled by the static XMLCallback. Interpolate and Reset
 * drive playback. Ownership set by the constructors decides whether Dispose frees this level's
 * native object before deferring to HBhvInterpolator.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class HBhvInterpolatorSegSwitch : HBhvInterpolator {
  private HandleRef swigCPtr;

  public HBhvInterpolatorSegSwitch(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorSegSwitch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolatorSegSwitch obj) {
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
  /// Deletes the native object only when owned, and clears the flag first so a repeated Dispose
  /// finds nothing to free. swigCMemOwn is the base's field, so base.Dispose sees it already false
  /// after this level deleted. The handle is zeroed either way, so later calls pass a null pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvInterpolatorSegSwitch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorSegSwitch(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorSegSwitch__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorSegSwitch(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorSegSwitch__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorSegSwitch() : this(HCSMVOPINVOKE.new_HBhvInterpolatorSegSwitch__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    // A zero result maps to null. Otherwise the copy is wrapped as a plain HBhvInterpolator that
    // does not own its native object, so disposing that wrapper frees nothing.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  public void Insert(StringBuilder t, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_Insert__SWIG_0(swigCPtr, t, l);
  }

  public void Insert(StringBuilder t) {
    HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_Insert__SWIG_1(swigCPtr, t);
  }

  public void Replace(StringBuilder spath, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_Replace(swigCPtr, spath, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_Interpolate(swigCPtr, keyframe, fraction);
  }

  public override void Reset() {
    HCSMVOPINVOKE.HBhvInterpolatorSegSwitch_Reset(swigCPtr);
  }

}
