/*
 * Wraps a native color interpolator whose keyframes are passed as HPoint objects and which has two
 * string settings, geometry type and color component. Keyframe edits pass the HPoint's handle and
 * then rethrow any exception native code left pending. Setters take plain strings, while the
 * matching getters return StringBuilder values. Ownership follows the same derived-pointer pattern
 * as the other interpolator subclasses.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorColor : HBhvInterpolator {
  private HandleRef swigCPtr;

  public HBhvInterpolatorColor(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolatorColor obj) {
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
          // Ownership is cleared before this delete so the base Dispose called below skips
          // deleting the same object.
          HCSMVOPINVOKE.delete_HBhvInterpolatorColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorColor(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorColor__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorColor(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorColor__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorColor() : this(HCSMVOPINVOKE.new_HBhvInterpolatorColor__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorColor_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorColor_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    // The returned instance is a non-owning base wrapper, so color-only members need a separate
    // wrapper.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Inserts the HPoint keyframe at position l. The overload without l leaves placement to native
  /// code.
  /// </summary>
  public void Insert(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(HPoint pos) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites the keyframe at l, then rethrows any pending native exception the same way Insert
  /// does.
  /// </summary>
  public void Replace(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_Replace(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorColor_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public void SetGeomType(string geomtype) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_SetGeomType(swigCPtr, geomtype);
  }

  /// <summary>
  /// The value comes back as a StringBuilder, not the string that was passed to SetGeomType, so
  /// call ToString before comparing.
  /// </summary>
  public System.Text.StringBuilder GetGeomType() {
    return HCSMVOPINVOKE.HBhvInterpolatorColor_GetGeomType(swigCPtr);
  }

  public void SetColorComponent(string ColorComponent) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_SetColorComponent(swigCPtr, ColorComponent);
  }

  /// <summary>
  /// Also returns a StringBuilder, not the string given to SetColorComponent.
  /// </summary>
  public System.Text.StringBuilder GetColorComponent() {
    return HCSMVOPINVOKE.HBhvInterpolatorColor_GetColorComponent(swigCPtr);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorColor_Interpolate(swigCPtr, keyframe, fraction);
  }

}
