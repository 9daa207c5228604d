/*
 * Wraps a native interpolator that rotates about a settable axis and takes angle keyframes.
 * Instances are owned when built through the public constructors. Dispose deletes through the
 * derived entry point and then runs the base cleanup. Besides Interpolate, it also overrides
 * Evaluate, so a caller holding an HBhvInterpolator reference reaches this class's native
 * evaluation through virtual dispatch.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorAxisRotate : HBhvInterpolator {
  private HandleRef swigCPtr;

  public HBhvInterpolatorAxisRotate(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorAxisRotate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolatorAxisRotate obj) {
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
          // Ownership was cleared on the line above, so the base Dispose called below will not
          // delete this native object again.
          HCSMVOPINVOKE.delete_HBhvInterpolatorAxisRotate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorAxisRotate(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorAxisRotate__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorAxisRotate(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorAxisRotate__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorAxisRotate() : this(HCSMVOPINVOKE.new_HBhvInterpolatorAxisRotate__SWIG_2(), true) {
  }

  /// <summary>
  /// The axis goes in as three separate floats. GetAxis returns it by writing into a
  /// caller-supplied HPoint rather than creating one.
  /// </summary>
  public void SetAxis(float x, float y, float z) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_SetAxis(swigCPtr, x, y, z);
  }

  public void GetAxis(HPoint axis) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_GetAxis(swigCPtr, HPoint.getCPtr(axis));
    // A failure that native code recorded while filling axis is raised here as a managed
    // exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    // Non-owning, plain base wrapper: disposing it leaves the native instance alone, and a zero
    // pointer becomes null.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Inserts an angle keyframe at position l. The one-argument overload below leaves placement to
  /// native code, and Replace overwrites the keyframe at l.
  /// </summary>
  public void Insert(float angle, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_Insert__SWIG_0(swigCPtr, angle, l);
  }

  public void Insert(float angle) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_Insert__SWIG_1(swigCPtr, angle);
  }

  public void Replace(float angle, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_Replace(swigCPtr, angle, l);
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_Interpolate(swigCPtr, keyframe, fraction);
  }

  /// <summary>
  /// Same out-flag contract as the base Evaluate, sent to this class's native entry point. Pending
  /// native exceptions are rethrown after the call.
  /// </summary>
  public override void Evaluate(int keyframe, float fraction, out bool hasPos, HPoint pos, out bool hasQuat, HQuat quat, out bool hasScale, HPoint scale) {
    HCSMVOPINVOKE.HBhvInterpolatorAxisRotate_Evaluate(swigCPtr, keyframe, fraction, out hasPos, HPoint.getCPtr(pos), out hasQuat, HQuat.getCPtr(quat), out hasScale, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

}
