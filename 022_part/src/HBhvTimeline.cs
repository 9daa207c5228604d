/*
 * Wraps a native timeline, held through a HandleRef with an ownership flag, and forwards keyframe
 * editing, tick queries, evaluation and XML serialization to HCSMVOPINVOKE. Both parameter
 * constructors create a native timeline this wrapper owns and deletes in Dispose(bool), while the
 * IntPtr constructor adopts an existing pointer with the ownership the caller passes.
 * CreateInstance and GetAnimation wrap the returned pointers without ownership, so disposing those
 * wrappers leaves the native objects alive. Dispose, the finalizer and swigRelease share one path
 * that deletes at most once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvTimeline : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBhvTimeline(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvTimeline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: clearing the flag first makes Dispose zero the handle without
  /// deleting, and the saved handle is returned still pointing at the live timeline. Throws when
  /// this wrapper does not own it; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvTimeline obj) {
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

  ~HBhvTimeline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes the check and delete so the finalizer and an explicit Dispose cannot both delete;
    // a repeat call sees a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvTimeline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null animation is passed as a zero handle through getCPtr.
  /// </summary>
  public HBhvTimeline(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvTimeline__SWIG_0(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvTimeline() : this(HCSMVOPINVOKE.new_HBhvTimeline__SWIG_1(), true) {
  }

  /// <summary>
  /// The length is sent separately from the array rather than taken from timeline.Length.
  /// </summary>
  public void SetTimeline(int[] timeline, int length) {
    HCSMVOPINVOKE.HBhvTimeline_SetTimeline(swigCPtr, timeline, length);
  }

  public void SetAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvTimeline_SetAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  public HBhvTimeline CreateInstance(HBhvAnimation animation) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvTimeline_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(animation));
    // Disposing the returned wrapper never deletes the native timeline, since ownership is false;
    // a zero pointer becomes null.
    HBhvTimeline ret = (cPtr == IntPtr.Zero) ? null : new HBhvTimeline(cPtr, false);
    return ret;
  }

  public int GetTimelineArray() {
    return HCSMVOPINVOKE.HBhvTimeline_GetTimelineArray(swigCPtr);
  }

  public int GetTimelineArrayLength() {
    int ret = HCSMVOPINVOKE.HBhvTimeline_GetTimelineArrayLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// doesExist is filled by the native call alongside the returned int; the one-argument overload
  /// calls a separate entry point and reports no such flag.
  /// </summary>
  public int AddKeyframe(int t, out bool doesExist) {
    int ret = HCSMVOPINVOKE.HBhvTimeline_AddKeyframe__SWIG_0(swigCPtr, t, out doesExist);
    return ret;
  }

  public int AddKeyframe(int t) {
    int ret = HCSMVOPINVOKE.HBhvTimeline_AddKeyframe__SWIG_1(swigCPtr, t);
    return ret;
  }

  public int DeleteKeyframe(int t) {
    int ret = HCSMVOPINVOKE.HBhvTimeline_DeleteKeyframe(swigCPtr, t);
    return ret;
  }

  public int CheckKeyframe(int t) {
    int ret = HCSMVOPINVOKE.HBhvTimeline_CheckKeyframe(swigCPtr, t);
    return ret;
  }

  public void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvTimeline_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvTimeline_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public int GetLastTick() {
    int ret = HCSMVOPINVOKE.HBhvTimeline_GetLastTick(swigCPtr);
    return ret;
  }

  public int GetFirstTick() {
    int ret = HCSMVOPINVOKE.HBhvTimeline_GetFirstTick(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool result and the out interval both come straight from the native call.
  /// </summary>
  public bool GetTimelineInterval(int currentTick, out int interval) {
    bool ret = HCSMVOPINVOKE.HBhvTimeline_GetTimelineInterval(swigCPtr, currentTick, out interval);
    return ret;
  }

  public void SetStartTick(float starttick) {
    HCSMVOPINVOKE.HBhvTimeline_SetStartTick(swigCPtr, starttick);
  }

  public float GetStartTick() {
    float ret = HCSMVOPINVOKE.HBhvTimeline_GetStartTick(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses can replace evaluation; this version returns the native result with
  /// interval and fraction written to the out parameters.
  /// </summary>
  public virtual bool Evaluate(float currentTick, out int interval, out float fraction) {
    bool ret = HCSMVOPINVOKE.HBhvTimeline_Evaluate(swigCPtr, currentTick, out interval, out fraction);
    return ret;
  }

  public HBhvAnimation GetAnimation() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvTimeline_GetAnimation(swigCPtr);
    // Non-owning wrapper: disposing it leaves the native animation alive; a zero pointer yields
    // null.
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public float GetCurrentTick() {
    float ret = HCSMVOPINVOKE.HBhvTimeline_GetCurrentTick(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null timeline reaches native code as a zero handle.
  /// </summary>
  public void SetInstancedTimeline(HBhvTimeline timeline) {
    HCSMVOPINVOKE.HBhvTimeline_SetInstancedTimeline(swigCPtr, HBhvTimeline.getCPtr(timeline));
  }

  public void Adjust(int time, int delta, bool doall) {
    HCSMVOPINVOKE.HBhvTimeline_Adjust__SWIG_0(swigCPtr, time, delta, doall);
  }

  /// <summary>
  /// Overload without doall; it calls its own native entry point rather than passing a default from
  /// here.
  /// </summary>
  public void Adjust(int time, int delta) {
    HCSMVOPINVOKE.HBhvTimeline_Adjust__SWIG_1(swigCPtr, time, delta);
  }

  public void AdjustRelative(int time, int delta) {
    HCSMVOPINVOKE.HBhvTimeline_AdjustRelative(swigCPtr, time, delta);
  }

  public float GetCurrentRelativeTick() {
    float ret = HCSMVOPINVOKE.HBhvTimeline_GetCurrentRelativeTick(swigCPtr);
    return ret;
  }

  public void SetCurrentRelativeTick(float tick) {
    HCSMVOPINVOKE.HBhvTimeline_SetCurrentRelativeTick(swigCPtr, tick);
  }

}
