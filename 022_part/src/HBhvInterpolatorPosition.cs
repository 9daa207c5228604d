/*
 * Wraps a native position interpolator whose keys are added with linear, curve or discrete inserts
 * and then sampled through Interpolate, Evaluate or CalculatePos. Every call that passes an HPoint
 * or HQuat checks SWIGPendingException afterwards and rethrows any exception the native side
 * recorded. Interpolate, Reset, Serialize, GetHType, CreateInstance and XMLCallback do not check.
 * Public constructors own the native object, and Dispose deletes it once.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorPosition : HBhvInterpolator {
  private HandleRef swigCPtr;
  /// <summary>
  /// Two handles refer to one native object: the base keeps the upcast pointer, and this class
  /// keeps cPtr for its own calls.
  /// </summary>
  public HBhvInterpolatorPosition(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorPosition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorPosition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException when the wrapper does not own its object. Otherwise it returns
  /// the handle and leaves this wrapper disposed with a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorPosition obj) {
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
  /// Zeroes swigCPtr even when the wrapper is not the owner, so calls made after Dispose pass a
  /// null pointer to the native side.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              HCSMVOPINVOKE.delete_HBhvInterpolatorPosition(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true means the native object lives until this wrapper is disposed.
  /// </summary>
  public HBhvInterpolatorPosition(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorPosition__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorPosition(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorPosition__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorPosition() : this(HCSMVOPINVOKE.new_HBhvInterpolatorPosition__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorPosition_GetHType(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper does not own its object and exposes only HBhvInterpolator members.
  /// </summary>
  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorPosition_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// HPoint.getCPtr turns a null pos into a zero handle. The overload without l calls its own
  /// native entry point rather than supplying a managed default.
  /// </summary>
  public void InsertLinear(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_InsertLinear__SWIG_0(swigCPtr, HPoint.getCPtr(pos), l);
    // Rethrows any exception the native call recorded, on the calling thread, so a failure
    // surfaces before this method returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertLinear(HPoint pos) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_InsertLinear__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replace forms exist only with l, and there is no discrete replace.
  /// </summary>
  public void ReplaceLinear(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_ReplaceLinear(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertCurve(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_InsertCurve__SWIG_0(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertCurve(HPoint pos) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_InsertCurve__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReplaceCurve(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_ReplaceCurve(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertDiscrete(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_InsertDiscrete__SWIG_0(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertDiscrete(HPoint pos) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_InsertDiscrete__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// Static and needs no instance: the tag handle, the open flag and m_pExtraData go straight
  /// through, and the native pointer comes back unchanged.
  /// </summary>
  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorPosition_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_Interpolate(swigCPtr, keyframe, fraction);
  }

  /// <summary>
  /// hasPos, hasQuat and hasScale come back as out values, while pos, quat and scale are passed by
  /// handle, so any values land in the caller's existing objects.
  /// </summary>
  public override void Evaluate(int keyframe, float fraction, out bool hasPos, HPoint pos, out bool hasQuat, HQuat quat, out bool hasScale, HPoint scale) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_Evaluate(swigCPtr, keyframe, fraction, out hasPos, HPoint.getCPtr(pos), out hasQuat, HQuat.getCPtr(quat), out hasScale, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Reset() {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_Reset(swigCPtr);
  }

  /// <summary>
  /// The result is written into the native object behind res rather than returned, and it is
  /// virtual, not an override.
  /// </summary>
  public virtual void CalculatePos(int keyframe, float fraction, HPoint res) {
    HCSMVOPINVOKE.HBhvInterpolatorPosition_CalculatePos(swigCPtr, keyframe, fraction, HPoint.getCPtr(res));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

}
