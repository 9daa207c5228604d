/*
 * Gives managed code a handle on a native matrix interpolator and forwards each operation to
 * HCSMVOPINVOKE with swigCPtr. The three public constructors create and own a native object, while
 * the IntPtr constructor owns one only when cMemoryOwn is true. Dispose deletes only what is
 * owned.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorMatrix : HBhvInterpolator {
  private HandleRef swigCPtr;
  /// <summary>
  /// Stores the raw cPtr for this class's own calls, while the base receives the upcast form of the
  /// same pointer.
  /// </summary>
  public HBhvInterpolatorMatrix(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws before changing anything if ownership is not held; otherwise it clears the flag,
  /// disposes, and returns the original handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorMatrix obj) {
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
  /// Runs under a lock. After the first call swigCPtr is zero, so later calls skip the delete but
  /// still reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              HCSMVOPINVOKE.delete_HBhvInterpolatorMatrix(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorMatrix(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorMatrix__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorMatrix(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorMatrix__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorMatrix() : this(HCSMVOPINVOKE.new_HBhvInterpolatorMatrix__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorMatrix_GetHType(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning base-type wrapper, or null when the native call returns a zero pointer.
  /// </summary>
  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorMatrix_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// mat is an out float filled by the native call, and the overload without l calls a separate
  /// entry point.
  /// </summary>
  public void Insert(out float mat, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorMatrix_Insert__SWIG_0(swigCPtr, out mat, l);
  }

  public void Insert(out float mat) {
    HCSMVOPINVOKE.HBhvInterpolatorMatrix_Insert__SWIG_1(swigCPtr, out mat);
  }

  /// <summary>
  /// Unlike Insert, this method has no overload without l.
  /// </summary>
  public void Replace(out float q, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorMatrix_Replace(swigCPtr, out q, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorMatrix_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorMatrix_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  /// <summary>
  /// keyframe and fraction are passed through without any managed check.
  /// </summary>
  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorMatrix_Interpolate(swigCPtr, keyframe, fraction);
  }

}
