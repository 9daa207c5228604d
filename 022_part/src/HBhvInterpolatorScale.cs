/*
 * Wraps a native scale interpolator whose keys are HPoint values set through Insert and Replace
 * and sampled through Interpolate, Evaluate and CalculatePos. CalculatePos and
 * CalculateAllTangents are virtual members of this class rather than overrides. Calls passing an
 * HPoint check SWIGPendingException afterwards, and the rest do not. Public constructors create an
 * owned native object that Dispose deletes once.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorScale : HBhvInterpolator {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr holds cPtr for this class's own calls.
  /// </summary>
  public HBhvInterpolatorScale(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorScale_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorScale obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller only if this wrapper holds it. The flag is cleared before
  /// Dispose, so the native object survives and its handle is returned.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorScale obj) {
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
  /// The lock serialises disposal, and after the first call the handle is zero, so no second delete
  /// is attempted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              HCSMVOPINVOKE.delete_HBhvInterpolatorScale(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The computed value goes into the native object behind res, and a recorded native exception is
  /// rethrown after the call.
  /// </summary>
  public virtual void CalculatePos(int keyframe, float fraction, HPoint res) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_CalculatePos(swigCPtr, keyframe, fraction, HPoint.getCPtr(res));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and has no pending-exception check, so this method rethrows nothing.
  /// </summary>
  public virtual void CalculateAllTangents() {
    HCSMVOPINVOKE.HBhvInterpolatorScale_CalculateAllTangents(swigCPtr);
  }

  public override void Reset() {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Reset(swigCPtr);
  }

  /// <summary>
  /// Passing true hands ownership of the new native object to this wrapper.
  /// </summary>
  public HBhvInterpolatorScale(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorScale__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorScale(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorScale__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorScale() : this(HCSMVOPINVOKE.new_HBhvInterpolatorScale__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorScale_GetHType(swigCPtr);
  }

  /// <summary>
  /// The result is a non-owning HBhvInterpolator, or null for a zero native pointer.
  /// </summary>
  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorScale_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null pos becomes a zero handle through HPoint.getCPtr, and the overload without l calls a
  /// separate native entry point.
  /// </summary>
  public void Insert(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(HPoint pos) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(pos));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Insert, Replace always needs l.
  /// </summary>
  public void Replace(HPoint pos, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Replace(swigCPtr, HPoint.getCPtr(pos), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorScale_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Interpolate(swigCPtr, keyframe, fraction);
  }

  /// <summary>
  /// hasPos, hasQuat and hasScale are out values, while pos, quat and scale are passed by handle,
  /// so any results are written into the caller's objects.
  /// </summary>
  public override void Evaluate(int keyframe, float fraction, out bool hasPos, HPoint pos, out bool hasQuat, HQuat quat, out bool hasScale, HPoint scale) {
    HCSMVOPINVOKE.HBhvInterpolatorScale_Evaluate(swigCPtr, keyframe, fraction, out hasPos, HPoint.getCPtr(pos), out hasQuat, HQuat.getCPtr(quat), out hasScale, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

}
