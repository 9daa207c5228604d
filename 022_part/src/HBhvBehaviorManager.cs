/*
 * Exposes a native behavior manager to .NET: each instance method forwards this object's handle
 * and its arguments to a matching HCSMVOPINVOKE entry point, then returns the result either
 * unchanged or wrapped. The constructors create a native manager and own it, and Dispose frees it.
 * Objects handed back by the Add, Find and Get methods are wrapped as non-owning, so their native
 * lifetime stays outside these wrappers. Playback state is read and changed through Tick and the
 * tick, play and activation calls, which all act on the native object. Several keyframe builders
 * rethrow native errors right after the call.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Inherits the ownership flag swigCMemOwn from HTClient and keeps its own handle next to the base
/// class's converted one.
/// </summary>
public class HBhvBehaviorManager : HTClient {
  /// <summary>
  /// Handle to the native manager as this type. The base class gets a pointer converted by
  /// HBhvBehaviorManager_SWIGUpcast, so the two can differ, and each Dispose level clears its own.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, this wrapper deletes the object in
  /// Dispose; with false it never does. HandleRef ties the pointer to this wrapper, so the garbage
  /// collector keeps the wrapper alive for the length of each native call.
  /// </summary>
  public HBhvBehaviorManager(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvBehaviorManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a zero handle, so passing
  /// null forwards a zero pointer instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(HBhvBehaviorManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws if this wrapper does not own the object.
  /// Otherwise it clears the flag so that Dispose only zeroes the handle without deleting, and
  /// returns the handle. A null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvBehaviorManager obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native manager only when owned, then zeroes the handle, so a second Dispose finds
  /// nothing to free and goes straight to the base class. The lock serialises this with any other
  /// code locking the same instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a nested or repeated Dispose cannot delete the
          // same object twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvBehaviorManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class's Dispose runs every time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native manager for the model and owns it. Each shorter overload below calls its
  /// own native constructor, so omitted arguments take the native side's defaults, not C# default
  /// values. A null model is sent as a zero pointer.
  /// </summary>
  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name, string version, string vendor) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_0(HBaseModel.getCPtr(model), tps, delay, name, version, vendor), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name, string version) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_1(HBaseModel.getCPtr(model), tps, delay, name, version), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay, string name) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_2(HBaseModel.getCPtr(model), tps, delay, name), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps, int delay) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_3(HBaseModel.getCPtr(model), tps, delay), true) {
  }

  public HBhvBehaviorManager(HBaseModel model, int tps) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_4(HBaseModel.getCPtr(model), tps), true) {
  }

  public HBhvBehaviorManager(HBaseModel model) : this(HCSMVOPINVOKE.new_HBhvBehaviorManager__SWIG_5(HBaseModel.getCPtr(model)), true) {
  }

  public void SetTicksPerSecond(int tps) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetTicksPerSecond(swigCPtr, tps);
  }

  public int GetTicksPerSecond() {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetTicksPerSecond(swigCPtr);
    return ret;
  }

  public void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvBehaviorManager_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// currenttime goes to native code as given; nothing here converts between time and ticks.
  /// </summary>
  public void ScheduleAnimation(HBhvAnimation animation, float currenttime) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAnimation(swigCPtr, HBhvAnimation.getCPtr(animation), currenttime);
  }

  /// <summary>
  /// Returns a non-owning wrapper around the animation from the native call: disposing it never
  /// deletes the animation, and a zero pointer comes back as null. Each call builds a fresh
  /// wrapper, so two results for the same native animation are not reference-equal.
  /// </summary>
  public HBhvAnimation AddAnimation(string name, string target, HBhvTimeline timeline, HBhvInterpolator interpolator) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_0(swigCPtr, name, target, HBhvTimeline.getCPtr(timeline), HBhvInterpolator.getCPtr(interpolator));
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public void AddAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_1(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  /// <summary>
  /// Overrides HTClient.Tick, so a caller holding this object as an HTClient reaches the native
  /// manager. Both times are forwarded unchanged, and the native boolean is returned.
  /// </summary>
  public override bool Tick(float request_time, float actual_time) {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_Tick(swigCPtr, request_time, actual_time);
    return ret;
  }

  /// <summary>
  /// Returns the raw native pointer without wrapping, so no managed type or ownership tracking
  /// applies to it.
  /// </summary>
  public IntPtr GetAnimationList() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetAnimationList(swigCPtr);
  }

  public int GetFreeName() {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetFreeName(swigCPtr);
    return ret;
  }

  public void DeleteAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeleteAllAnimations(swigCPtr);
  }

  /// <summary>
  /// The lookup runs natively; the result is wrapped as non-owning, with null for a zero pointer,
  /// as in AddAnimation.
  /// </summary>
  public HBhvAnimation FindAnimation(string target, string interpolatortype) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindAnimation(swigCPtr, target, interpolatortype);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  public HBhvAnimation FindAnimationByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindAnimationByName(swigCPtr, name);
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The parameterless overload below calls a separate native entry, so which reset behaviour it
  /// has is decided natively.
  /// </summary>
  public void ScheduleAllAnimations(bool reset) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAllAnimations__SWIG_0(swigCPtr, reset);
  }

  public void ScheduleAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_ScheduleAllAnimations__SWIG_1(swigCPtr);
  }

  public void DeleteAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeleteAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer; disposing it leaves the native
  /// target object in place.
  /// </summary>
  public HBhvTargetObject CreateTargetObjectByPath(string name, string path) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_CreateTargetObjectByPath(swigCPtr, name, path);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public void AddTargetObject(HBhvTargetObject targetobject) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTargetObject(swigCPtr, HBhvTargetObject.getCPtr(targetobject));
  }

  /// <summary>
  /// Same non-owning wrapping and null-on-zero result as the other lookups; FindTargetObjectByPath
  /// below matches on the path instead.
  /// </summary>
  public HBhvTargetObject FindTargetObjectByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindTargetObjectByName(swigCPtr, name);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public HBhvTargetObject FindTargetObjectByPath(string path) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindTargetObjectByPath(swigCPtr, path);
    HBhvTargetObject ret = (cPtr == IntPtr.Zero) ? null : new HBhvTargetObject(cPtr, false);
    return ret;
  }

  public void WriteToFile(string filename) {
    HCSMVOPINVOKE.HBhvBehaviorManager_WriteToFile(swigCPtr, filename);
  }

  /// <summary>
  /// Static: needs no manager instance and works only on the model handle, so a null model is
  /// forwarded as a zero pointer.
  /// </summary>
  public static void ReadFromFile(HBaseModel model, string filename) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ReadFromFile(HBaseModel.getCPtr(model), filename);
  }

  /// <summary>
  /// Like ReadFromFile it needs no manager instance, but takes the XML text itself in buffer
  /// instead of a file name.
  /// </summary>
  public static void ProcessXMLData(HBaseModel model, string buffer) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ProcessXMLData(HBaseModel.getCPtr(model), buffer);
  }

  /// <summary>
  /// Static bridge: the tag, the open flag and the opaque extra-data pointer go straight to native
  /// code, and the pointer result comes back unwrapped.
  /// </summary>
  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvBehaviorManager_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  /// <summary>
  /// The returned model wrapper does not own the native model, so disposing it does not free that
  /// model.
  /// </summary>
  public HBaseModel GetModel() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetModel(swigCPtr);
    HBaseModel ret = (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
    return ret;
  }

  public void SetCurrentTickByTime(float t) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTickByTime(swigCPtr, t);
  }

  public void SetCurrentTick(float tick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTick__SWIG_0(swigCPtr, tick);
  }

  /// <summary>
  /// Separate native entry with no argument, so the tick it picks is decided natively.
  /// </summary>
  public void SetCurrentTick() {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTick__SWIG_1(swigCPtr);
  }

  public float GetCurrentTick() {
    float ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetCurrentTick(swigCPtr);
    return ret;
  }

  public void SetCurrentTickByPercentage(float percentage) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetCurrentTickByPercentage(swigCPtr, percentage);
  }

  public float GetCurrentTickByPercentage() {
    float ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetCurrentTickByPercentage(swigCPtr);
    return ret;
  }

  public void Rewind() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Rewind(swigCPtr);
  }

  public bool IsPlaying() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_IsPlaying(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native key comes back as a long, without any wrapper.
  /// </summary>
  public long GetActiveSceneKey() {
    return HCSMVOPINVOKE.HBhvBehaviorManager_GetActiveSceneKey(swigCPtr);
  }

  public void SetActiveView(HBaseView view) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetActiveView(swigCPtr, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer, as with GetModel.
  /// </summary>
  public HBaseView GetActiveView() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_GetActiveView(swigCPtr);
    HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
    return ret;
  }

  public bool GetRenderEveryTick() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetRenderEveryTick(swigCPtr);
    return ret;
  }

  public void SetRenderEveryTick(bool everytick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetRenderEveryTick(swigCPtr, everytick);
  }

  public bool GetUpdateCamera() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetUpdateCamera(swigCPtr);
    return ret;
  }

  public bool IsAtFinalTick() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_IsAtFinalTick(swigCPtr);
    return ret;
  }

  public void SetUpdateCamera(bool updatecamera) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetUpdateCamera(swigCPtr, updatecamera);
  }

  public int GetNextKeyframe(int ticknum, bool forward) {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetNextKeyframe(swigCPtr, ticknum, forward);
    return ret;
  }

  public void AddSensor(HBhvSensor sensor) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSensor(swigCPtr, HBhvSensor.getCPtr(sensor));
  }

  public void RemoveScheduledAnimation(HBhvAnimation animation) {
    HCSMVOPINVOKE.HBhvBehaviorManager_RemoveScheduledAnimation(swigCPtr, HBhvAnimation.getCPtr(animation));
  }

  public bool HasAnimations() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_HasAnimations(swigCPtr);
    return ret;
  }

  public int GetLastTick() {
    int ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetLastTick(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning sensor wrapper, or null when no pointer comes back.
  /// </summary>
  public HBhvSensor FindSensorByName(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_FindSensorByName(swigCPtr, name);
    HBhvSensor ret = (cPtr == IntPtr.Zero) ? null : new HBhvSensor(cPtr, false);
    return ret;
  }

  public void ExecuteAnimations(float currenttick, float starttick) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ExecuteAnimations(swigCPtr, currenttick, starttick);
  }

  public void SetContinuousPlay(bool cont) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetContinuousPlay(swigCPtr, cont);
  }

  public void SetInfinitePlay(bool inf) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetInfinitePlay(swigCPtr, inf);
  }

  public bool GetContinuousPlay() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetContinuousPlay(swigCPtr);
    return ret;
  }

  public void CameraUpdated() {
    HCSMVOPINVOKE.HBhvBehaviorManager_CameraUpdated(swigCPtr);
  }

  public bool GetCameraUpdated() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetCameraUpdated(swigCPtr);
    return ret;
  }

  public void Play() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Play(swigCPtr);
  }

  public void Stop() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Stop(swigCPtr);
  }

  public void Continue() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Continue(swigCPtr);
  }

  public void SetPositionMatrix(out float mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetPositionMatrix(swigCPtr, out mat);
  }

  public void GetPositionMatrix(out float mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetPositionMatrix(swigCPtr, out mat);
  }

  public void SetTargetMatrix(out float mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetTargetMatrix(swigCPtr, out mat);
  }

  public void GetTargetMatrix(out float mat) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetTargetMatrix(swigCPtr, out mat);
  }

  public void SetFov(float fov) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetFov(swigCPtr, fov);
  }

  public void GetFov(float fov) {
    HCSMVOPINVOKE.HBhvBehaviorManager_GetFov(swigCPtr, fov);
  }

  public void Reset() {
    HCSMVOPINVOKE.HBhvBehaviorManager_Reset(swigCPtr);
  }

  public void DeactivateAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAllAnimations(swigCPtr);
  }

  public void ActivateAllAnimations() {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAllAnimations(swigCPtr);
  }

  /// <summary>
  /// AllowPartial is forwarded as given. The one-argument overload uses a separate native entry, so
  /// its matching behaviour is set natively; the same holds for DeactivateAnimationByName.
  /// </summary>
  public void ActivateAnimationByName(string name, bool AllowPartial) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAnimationByName__SWIG_0(swigCPtr, name, AllowPartial);
  }

  public void ActivateAnimationByName(string name) {
    HCSMVOPINVOKE.HBhvBehaviorManager_ActivateAnimationByName__SWIG_1(swigCPtr, name);
  }

  public void DeactivateAnimationByName(string name, bool AllowPartial) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAnimationByName__SWIG_0(swigCPtr, name, AllowPartial);
  }

  public void DeactivateAnimationByName(string name) {
    HCSMVOPINVOKE.HBhvBehaviorManager_DeactivateAnimationByName__SWIG_1(swigCPtr, name);
  }

  public void SetStartTime(float time) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetStartTime(swigCPtr, time);
  }

  public void SetMerge(bool merge) {
    HCSMVOPINVOKE.HBhvBehaviorManager_SetMerge(swigCPtr, merge);
  }

  public bool GetMerge() {
    bool ret = HCSMVOPINVOKE.HBhvBehaviorManager_GetMerge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Third AddAnimation form: sends name, target path and pivot point to native code and returns a
  /// non-owning wrapper, or null.
  /// </summary>
  public HBhvAnimation AddAnimation(string name, string targetpath, HPoint pivot) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvBehaviorManager_AddAnimation__SWIG_2(swigCPtr, name, targetpath, HPoint.getCPtr(pivot));
    HBhvAnimation ret = (cPtr == IntPtr.Zero) ? null : new HBhvAnimation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// After the native call, an error recorded in SWIGPendingException is rethrown here as a managed
  /// exception. Without this check the error would stay pending and the call would look successful.
  /// </summary>
  public void AddPositionKeyframe(string animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddPositionKeyframe(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rethrows a pending native error after the call, as AddPositionKeyframe does.
  /// </summary>
  public void AddQuatSquadKeyframe(string animname, int tick, HQuat rot, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddQuatSquadKeyframe(swigCPtr, animname, tick, HQuat.getCPtr(rot), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The float array goes to the native call as is; nothing here checks its length.
  /// </summary>
  public void AddMatrixKeyframe(string animname, int tick, float[] matrix) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddMatrixKeyframe(swigCPtr, animname, tick, matrix);
  }

  /// <summary>
  /// path is a StringBuilder rather than a string, so the interop layer can marshal it as a
  /// writable character buffer.
  /// </summary>
  public void AddSegmentMoveKeyframe(string animname, int tick, System.Text.StringBuilder path) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSegmentMoveKeyframe(swigCPtr, animname, tick, path);
  }

  /// <summary>
  /// Five overloads drop trailing arguments one at a time, from color back to trailtype. Each calls
  /// its own native entry and rethrows pending native errors.
  /// </summary>
  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, TrailInterpolatorType[] trailtype, int[] weight, string style, string color) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_0(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, trailtype, weight, style, color);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, TrailInterpolatorType[] trailtype, int[] weight, string style) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_1(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, trailtype, weight, style);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, TrailInterpolatorType[] trailtype, int[] weight) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_2(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, trailtype, weight);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear, TrailInterpolatorType[] trailtype) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_3(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear, trailtype);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTrailKeyframe(string animname, int tick, HPoint pos, bool linear) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddTrailKeyframe__SWIG_4(swigCPtr, animname, tick, HPoint.getCPtr(pos), linear);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAxisRotateKeyframe(string animname, int tick, float rot, HPoint axis) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_0(swigCPtr, animname, tick, rot, HPoint.getCPtr(axis));
  }

  public void AddAxisRotateKeyframe(string animname, int tick, float rot) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAxisRotateKeyframe__SWIG_1(swigCPtr, animname, tick, rot);
  }

  /// <summary>
  /// Three overloads drop geomtype and then colorcomponent. Each calls its own native entry and
  /// rethrows a pending native error.
  /// </summary>
  public void AddColorKeyframe(string animname, int tick, HPoint color, string colorcomponent, string geomtype) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_0(swigCPtr, animname, tick, HPoint.getCPtr(color), colorcomponent, geomtype);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddColorKeyframe(string animname, int tick, HPoint color, string colorcomponent) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_1(swigCPtr, animname, tick, HPoint.getCPtr(color), colorcomponent);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddColorKeyframe(string animname, int tick, HPoint color) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorKeyframe__SWIG_2(swigCPtr, animname, tick, HPoint.getCPtr(color));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rethrows a pending native error after the call, like the other point-based keyframes.
  /// </summary>
  public void AddScaleKeyframe(string animname, int tick, HPoint scale) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddScaleKeyframe(swigCPtr, animname, tick, HPoint.getCPtr(scale));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddAttributeSwitchKeyframe(string animname, int tick, string att) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddAttributeSwitchKeyframe(swigCPtr, animname, tick, att);
  }

  public void AddVertexMorphInterpolator(string animname, int tick, string mident, bool discrete) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphInterpolator(swigCPtr, animname, tick, mident, discrete);
  }

  public void AddColorMorphInterpolator(string animname, int tick, string mident, bool discrete) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphInterpolator(swigCPtr, animname, tick, mident, discrete);
  }

  public void AddSegmentSwitchKeyframe(string animname, int tick, string ss) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddSegmentSwitchKeyframe(swigCPtr, animname, tick, ss);
  }

  public void AddInstanceCreateKeyframe(string animname, int tick, string instance) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddInstanceCreateKeyframe(swigCPtr, animname, tick, instance);
  }

  /// <summary>
  /// pnum and pos are forwarded untouched. The overload without pos uses a separate native entry,
  /// and a null model goes through as a zero pointer.
  /// </summary>
  public void AddVertexMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_0(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public void AddVertexMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddVertexMorphDataToAnimation__SWIG_1(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

  public void AddColorMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model, int pos) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_0(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model), pos);
  }

  public void AddColorMorphDataToAnimation(string animname, HPoint md, int pnum, HBaseModel model) {
    HCSMVOPINVOKE.HBhvBehaviorManager_AddColorMorphDataToAnimation__SWIG_1(swigCPtr, animname, HPoint.getCPtr(md), pnum, HBaseModel.getCPtr(model));
  }

}
