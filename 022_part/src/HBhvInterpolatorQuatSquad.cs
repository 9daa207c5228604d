/*
 * Wraps a native quaternion interpolator. Rotations go in through Insert, InsertLinear, Replace
 * and ReplaceLinear, and Interpolate, Evaluate and CalculateQuat read results for a keyframe and
 * fraction. AdjustQuaternions takes only the object's own handle. Each call carrying an HQuat or
 * HPoint is followed by a SWIGPendingException check that rethrows native errors. Wrappers from
 * the public constructors own and later delete their native object.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorQuatSquad : HBhvInterpolator {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base stores the upcast pointer, while swigCPtr keeps cPtr for the calls in this class.
  /// </summary>
  public HBhvInterpolatorQuatSquad(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorQuatSquad obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If swigCMemOwn is already false, the exception fires before anything changes, so the wrapper
  /// stays usable and still holds its handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorQuatSquad obj) {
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
  /// base.Dispose runs on every call, inside the lock, after this class has given up its own
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              HCSMVOPINVOKE.delete_HBhvInterpolatorQuatSquad(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each public constructor passes true, so the wrapper deletes its native object on Dispose.
  /// </summary>
  public HBhvInterpolatorQuatSquad(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorQuatSquad__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorQuatSquad(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorQuatSquad__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorQuatSquad() : this(HCSMVOPINVOKE.new_HBhvInterpolatorQuatSquad__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_GetHType(swigCPtr);
  }

  /// <summary>
  /// A zero native pointer gives null; otherwise the result is a non-owning HBhvInterpolator.
  /// </summary>
  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Insert and InsertLinear reach different native entry points, and each has forms with and
  /// without l. Replace and ReplaceLinear mirror them with l required.
  /// </summary>
  public void Insert(HQuat q, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_Insert__SWIG_0(swigCPtr, HQuat.getCPtr(q), l);
    // Any exception the native side left pending is rethrown here before the method returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(HQuat q) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_Insert__SWIG_1(swigCPtr, HQuat.getCPtr(q));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertLinear(HQuat q, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_InsertLinear__SWIG_0(swigCPtr, HQuat.getCPtr(q), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertLinear(HQuat q) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_InsertLinear__SWIG_1(swigCPtr, HQuat.getCPtr(q));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Replace(HQuat q, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_Replace(swigCPtr, HQuat.getCPtr(q), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ReplaceLinear(HQuat q, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_ReplaceLinear(swigCPtr, HQuat.getCPtr(q), l);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the HQuat calls around it.
  /// </summary>
  public void AdjustQuaternions() {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_AdjustQuaternions(swigCPtr);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// Static: the tag handle, the open flag and m_pExtraData pass straight through, and the native
  /// pointer is returned as it is.
  /// </summary>
  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_Interpolate(swigCPtr, keyframe, fraction);
  }

  /// <summary>
  /// The three flags are out values set by the native call, while pos, quat and scale go by handle,
  /// so their results land in the caller's objects.
  /// </summary>
  public override void Evaluate(int keyframe, float fraction, out bool hasPos, HPoint pos, out bool hasQuat, HQuat quat, out bool hasScale, HPoint scale) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_Evaluate(swigCPtr, keyframe, fraction, out hasPos, HPoint.getCPtr(pos), out hasQuat, HQuat.getCPtr(quat), out hasScale, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual rather than an override, it writes its result into the native object behind res.
  /// </summary>
  public virtual void CalculateQuat(int keyframe, float fraction, HQuat res) {
    HCSMVOPINVOKE.HBhvInterpolatorQuatSquad_CalculateQuat(swigCPtr, keyframe, fraction, HQuat.getCPtr(res));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

}
