/*
 * Wraps a native vertex-morph interpolator, forwarding every member to HCSMVOPINVOKE with
 * swigCPtr. Morph entries are inserted or replaced through StringBuilder buffers, in plain or
 * discrete form. Point data is added through AddMorphData with an HPoint, a count and an
 * HBaseModel. GetMorphData and GetMorphDataLength return the stored data as a raw pointer and a
 * separate length. Ownership and disposal follow the same path as the other interpolator wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class HBhvInterpolatorVertexMorph : HBhvInterpolator {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the un-upcast pointer for morph-specific calls. The upcast one goes to HBhvInterpolator
  /// together with the ownership flag.
  /// </summary>
  public HBhvInterpolatorVertexMorph(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorVertexMorph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolatorVertexMorph obj) {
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
  /// Frees this level's native object only if owned and zeroes the handle, then lets the base run
  /// inside the same lock. Because swigCMemOwn is shared, the base finds it already cleared when
  /// this level deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvInterpolatorVertexMorph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorVertexMorph(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorVertexMorph__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorVertexMorph(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorVertexMorph__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorVertexMorph() : this(HCSMVOPINVOKE.new_HBhvInterpolatorVertexMorph__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    // Null on a zero pointer, and otherwise a non-owning HBhvInterpolator wrapper.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The StringBuilder is marshalled as a writable character buffer. The overload without l calls a
  /// separate native entry rather than supplying a default value here.
  /// </summary>
  public void Insert(StringBuilder mident, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_Insert__SWIG_0(swigCPtr, mident, l);
  }

  public void Insert(StringBuilder mident) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_Insert__SWIG_1(swigCPtr, mident);
  }

  /// <summary>
  /// Uses the same buffer and overload split as Insert, but goes through the discrete native entry.
  /// </summary>
  public void InsertDiscrete(StringBuilder mident, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_InsertDiscrete__SWIG_0(swigCPtr, mident, l);
  }

  public void InsertDiscrete(StringBuilder mident) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_InsertDiscrete__SWIG_1(swigCPtr, mident);
  }

  public void Replace(StringBuilder t, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_Replace(swigCPtr, t, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_Interpolate(swigCPtr, keyframe, fraction);
  }

  /// <summary>
  /// The HPoint wrapper and the model are passed as raw handles, so a null model reaches native
  /// code as a zero pointer. The overload without pos uses its own native entry.
  /// </summary>
  public virtual void AddMorphData(HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_AddMorphData__SWIG_0(swigCPtr, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public virtual void AddMorphData(HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_AddMorphData__SWIG_1(swigCPtr, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

  /// <summary>
  /// Returns the raw pointer without wrapping it. Pair it with GetMorphDataLength, since the
  /// pointer carries no length of its own.
  /// </summary>
  public IntPtr GetMorphData() {
    return HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_GetMorphData(swigCPtr);
  }

  public int GetMorphDataLength() {
    int ret = HCSMVOPINVOKE.HBhvInterpolatorVertexMorph_GetMorphDataLength(swigCPtr);
    return ret;
  }

}
