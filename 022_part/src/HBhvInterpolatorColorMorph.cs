/*
 * Wraps a native color-morph interpolator whose keyframes are identified by StringBuilder values
 * and whose morph data is added as HPoint values tied to an HBaseModel. Keyframes go in through
 * either Insert or InsertDiscrete, each with an optional position. GetMorphData exposes the native
 * data only as a raw IntPtr, alongside GetMorphDataLength, so reading it needs manual marshaling.
 * Ownership and disposal follow the same derived-pointer pattern as the other interpolator
 * subclasses.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorColorMorph : HBhvInterpolator {
  private HandleRef swigCPtr;

  public HBhvInterpolatorColorMorph(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorColorMorph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorColorMorph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolatorColorMorph obj) {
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
          // The ownership flag was cleared just before, so the base Dispose that follows will not
          // delete this object a second time.
          HCSMVOPINVOKE.delete_HBhvInterpolatorColorMorph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorColorMorph(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorColorMorph__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorColorMorph(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorColorMorph__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorColorMorph() : this(HCSMVOPINVOKE.new_HBhvInterpolatorColorMorph__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorColorMorph_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorColorMorph_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    // The instance is wrapped without ownership as a plain HBhvInterpolator, and a zero pointer
    // returns null.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Insert and InsertDiscrete call separate native entry points. The overloads with l place the
  /// keyframe at that position, and those without leave placement to native code.
  /// </summary>
  public void Insert(System.Text.StringBuilder mident, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_Insert__SWIG_0(swigCPtr, mident, l);
  }

  public void Insert(System.Text.StringBuilder mident) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_Insert__SWIG_1(swigCPtr, mident);
  }

  public void InsertDiscrete(System.Text.StringBuilder mident, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_InsertDiscrete__SWIG_0(swigCPtr, mident, l);
  }

  public void InsertDiscrete(System.Text.StringBuilder mident) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_InsertDiscrete__SWIG_1(swigCPtr, mident);
  }

  public void Replace(System.Text.StringBuilder t, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_Replace(swigCPtr, t, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorColorMorph_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_Interpolate(swigCPtr, keyframe, fraction);
  }

  /// <summary>
  /// Returned as a bare pointer with no wrapper, so nothing here frees it or checks reads against
  /// GetMorphDataLength.
  /// </summary>
  public IntPtr GetMorphData() {
    return HCSMVOPINVOKE.HBhvInterpolatorColorMorph_GetMorphData(swigCPtr);
  }

  public int GetMorphDataLength() {
    int ret = HCSMVOPINVOKE.HBhvInterpolatorColorMorph_GetMorphDataLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes md with pnum and the model's handle. The overload with pos chooses where the data goes;
  /// the one without leaves that to native code.
  /// </summary>
  public virtual void AddMorphData(HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_AddMorphData__SWIG_0(swigCPtr, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public virtual void AddMorphData(HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_AddMorphData__SWIG_1(swigCPtr, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

  /// <summary>
  /// Only passes the flag to native code; this wrapper keeps no copy of it.
  /// </summary>
  public virtual void SetUseFIndex(bool tf) {
    HCSMVOPINVOKE.HBhvInterpolatorColorMorph_SetUseFIndex(swigCPtr, tf);
  }

}
