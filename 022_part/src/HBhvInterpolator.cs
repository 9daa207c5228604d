/*
 * Base managed wrapper for a native interpolator that holds keyframes addressed by integer
 * position. They are edited with Insert, Append, Replace, Remove, Duplicate and Copy and read back
 * with GetAt, GetArray and GetArrayLength. The wrapper owns the native object only when
 * constructed with cMemoryOwn true. Dispose, the finalizer and swigRelease all go through
 * Dispose(bool), which deletes at most once. Objects returned by CreateInstance, GetAt and
 * GetAnimation are non-owning views, so disposing them does not free native memory.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolator : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers can clear it before deleting through their own entry point,
  /// which stops this base from deleting the same object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  public HBhvInterpolator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolator obj) {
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
  /// If an owned wrapper is never disposed, the finalizer still deletes its native object when the
  /// wrapper is collected.
  /// </summary>
  ~HBhvInterpolator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so collection does not run a second,
    // redundant cleanup pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls. The zero-handle test turns every call after
    // the first into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvInterpolator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolator_GetHType(swigCPtr);
  }

  public void SetInstancedInterpolator(HBhvInterpolator interpolator) {
    HCSMVOPINVOKE.HBhvInterpolator_SetInstancedInterpolator(swigCPtr, HBhvInterpolator.getCPtr(interpolator));
  }

  public virtual HBhvInterpolator CreateInstance(HBhvAnimation animationinst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolator_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(animationinst));
    // The instance is wrapped with ownership false, so this wrapper never deletes it. A zero
    // pointer comes back as null.
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  public void Replace(HKeyframe c, int pos) {
    HCSMVOPINVOKE.HBhvInterpolator_Replace(swigCPtr, HKeyframe.getCPtr(c), pos);
  }

  public void Insert(HKeyframe piece, int pos) {
    HCSMVOPINVOKE.HBhvInterpolator_Insert__SWIG_0(swigCPtr, HKeyframe.getCPtr(piece), pos);
  }

  public void Insert(HKeyframe piece) {
    HCSMVOPINVOKE.HBhvInterpolator_Insert__SWIG_1(swigCPtr, HKeyframe.getCPtr(piece));
  }

  public void Append(HKeyframe piece) {
    HCSMVOPINVOKE.HBhvInterpolator_Append(swigCPtr, HKeyframe.getCPtr(piece));
  }

  public void Remove(int pos) {
    HCSMVOPINVOKE.HBhvInterpolator_Remove(swigCPtr, pos);
  }

  public string GetName() {
    return HCSMVOPINVOKE.HBhvInterpolator_GetName(swigCPtr);
  }

  public virtual HKeyframe GetAt(int pos) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolator_GetAt(swigCPtr, pos);
    // The keyframe at pos is borrowed, not owned. A zero pointer, for a position with no keyframe,
    // is returned as null.
    HKeyframe ret = (cPtr == IntPtr.Zero) ? null : new HKeyframe(cPtr, false);
    return ret;
  }

  public HKeyframe[] GetArray() {
    return HCSMVOPINVOKE.HBhvInterpolator_GetArray(swigCPtr);
  }

  public virtual int GetArrayLength() {
    int ret = HCSMVOPINVOKE.HBhvInterpolator_GetArrayLength(swigCPtr);
    return ret;
  }

  public void Duplicate(int pos, bool replace, bool next) {
    HCSMVOPINVOKE.HBhvInterpolator_Duplicate(swigCPtr, pos, replace, next);
  }

  public void Copy(int pos, int adpos, bool replace) {
    HCSMVOPINVOKE.HBhvInterpolator_Copy(swigCPtr, pos, adpos, replace);
  }

  public virtual void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolator_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public virtual void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolator_Interpolate(swigCPtr, keyframe, fraction);
  }

  public virtual void Evaluate(int keyframe, float fraction, out bool hasPos, HPoint pos, out bool hasQuat, HQuat quat, out bool hasScale, HPoint scale) {
    HCSMVOPINVOKE.HBhvInterpolator_Evaluate(swigCPtr, keyframe, fraction, out hasPos, HPoint.getCPtr(pos), out hasQuat, HQuat.getCPtr(quat), out hasScale, HPoint.getCPtr(scale));
    // hasPos, hasQuat and hasScale report which of the caller-supplied pos, quat and scale objects
    // were filled. Any exception that native code left pending is thrown here after the call
    // returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HBhvAnimation GetAnimation() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolator_GetAnimation(swigCPtr);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public void SetAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvInterpolator_SetAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  public void GetTranslationFromMatrix(HPoint translation) {
    HCSMVOPINVOKE.HBhvInterpolator_GetTranslationFromMatrix(swigCPtr, HPoint.getCPtr(translation));
    // The translation is written into the caller's HPoint. A pending native exception is rethrown
    // here, the same as in GetRotationFromMatrix.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void GetRotationFromMatrix(HQuat rotation) {
    HCSMVOPINVOKE.HBhvInterpolator_GetRotationFromMatrix(swigCPtr, HQuat.getCPtr(rotation));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Reset() {
    HCSMVOPINVOKE.HBhvInterpolator_Reset(swigCPtr);
  }

}
