/*
 * Wraps a native target object behind a HandleRef and forwards every instance call, and the static
 * helpers, to matching HCSMVOPINVOKE entry points. Lifetime rests on two fields: swigCPtr holds
 * the native address and swigCMemOwn says whether this wrapper must delete it. The two public
 * parameter constructors create a native object and take ownership, while the IntPtr constructor
 * adopts an existing pointer with whatever ownership the caller passes. Dispose, the finalizer and
 * swigRelease all go through Dispose(bool), which deletes the native object at most once and then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvTargetObject : IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, so the wrapper stays reachable for the
  /// length of each interop call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared once deletion or release
  /// happens, so neither can happen twice.
  /// </summary>
  protected bool swigCMemOwn;

  public HBhvTargetObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native code receives a null pointer instead of
  /// this call throwing.
  /// </summary>
  public static HandleRef getCPtr(HBhvTargetObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle without deleting, while the saved copy still carries the live
  /// address. Throws if this wrapper does not own the object; a null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvTargetObject obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HBhvTargetObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps two callers from both passing the checks below and deleting twice; a second
    // call finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvTargetObject(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls through this wrapper pass a
        // null native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HBhvTargetObject(HBhvBehaviorManager behaviourmanager, string name, string path, HPoint pivot) : this(HCSMVOPINVOKE.new_HBhvTargetObject__SWIG_0(HBhvBehaviorManager.getCPtr(behaviourmanager), name, path, HPoint.getCPtr(pivot)), true) {
  }

  public HBhvTargetObject(HBhvBehaviorManager behaviourmanager, string name, string path) : this(HCSMVOPINVOKE.new_HBhvTargetObject__SWIG_1(HBhvBehaviorManager.getCPtr(behaviourmanager), name, path), true) {
  }

  public string GetName() {
    return HCSMVOPINVOKE.HBhvTargetObject_GetName(swigCPtr);
  }

  public string GetPath() {
    return HCSMVOPINVOKE.HBhvTargetObject_GetPath(swigCPtr);
  }

  public long GetTargetKey() {
    return HCSMVOPINVOKE.HBhvTargetObject_GetTargetKey(swigCPtr);
  }

  public void SetTargetKey(long key) {
    HCSMVOPINVOKE.HBhvTargetObject_SetTargetKey(swigCPtr, key);
  }

  public string GetResolvedPath() {
    return HCSMVOPINVOKE.HBhvTargetObject_GetResolvedPath(swigCPtr);
  }

  public string GetHType() {
    return HCSMVOPINVOKE.HBhvTargetObject_GetHType(swigCPtr);
  }

  public bool IsEqual(string target) {
    bool ret = HCSMVOPINVOKE.HBhvTargetObject_IsEqual(swigCPtr, target);
    return ret;
  }

  public HBhvCameraType GetCameraType() {
    HBhvCameraType ret = (HBhvCameraType)HCSMVOPINVOKE.HBhvTargetObject_GetCameraType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Results come back through the two caller-supplied StringBuilders and the out camera type; the
  /// model is passed as a handle, so null becomes a zero pointer.
  /// </summary>
  public static void ResolveTarget(string in_, System.Text.StringBuilder result, System.Text.StringBuilder targettype, HBaseModel model, out HBhvCameraType ctype) {
    HCSMVOPINVOKE.HBhvTargetObject_ResolveTarget(in_, result, targettype, HBaseModel.getCPtr(model), out ctype);
  }

  public static void CreateTargetString(string type, string path, System.Text.StringBuilder result, bool addquotes) {
    HCSMVOPINVOKE.HBhvTargetObject_CreateTargetString__SWIG_0(type, path, result, addquotes);
  }

  public static void CreateTargetString(string type, string path, System.Text.StringBuilder result) {
    HCSMVOPINVOKE.HBhvTargetObject_CreateTargetString__SWIG_1(type, path, result);
  }

  public void SetPivot(HPoint pv) {
    HCSMVOPINVOKE.HBhvTargetObject_SetPivot__SWIG_0(swigCPtr, HPoint.getCPtr(pv));
    // Any exception the native call left pending is rethrown here, after the call returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetCollision(bool collision) {
    HCSMVOPINVOKE.HBhvTargetObject_SetCollision(swigCPtr, collision);
  }

  public bool GetCollision() {
    bool ret = HCSMVOPINVOKE.HBhvTargetObject_GetCollision(swigCPtr);
    return ret;
  }

  public void SetPivot(float x, float y, float z) {
    HCSMVOPINVOKE.HBhvTargetObject_SetPivot__SWIG_1(swigCPtr, x, y, z);
  }

  public void GetPivot(HPoint pv) {
    HCSMVOPINVOKE.HBhvTargetObject_GetPivot__SWIG_0(swigCPtr, HPoint.getCPtr(pv));
    // Same pending-exception check as SetPivot(HPoint); the float overload of SetPivot has none.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPoint GetPivot() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvTargetObject_GetPivot__SWIG_1(swigCPtr);
    // The returned wrapper does not own the point, so disposing it never deletes the native pivot;
    // a zero pointer yields null.
    HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
    return ret;
  }

  public void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvTargetObject_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvTargetObject_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public void FlagForCollision() {
    HCSMVOPINVOKE.HBhvTargetObject_FlagForCollision(swigCPtr);
  }

  public void ResetForCollision() {
    HCSMVOPINVOKE.HBhvTargetObject_ResetForCollision(swigCPtr);
  }

  public bool HasMoved() {
    bool ret = HCSMVOPINVOKE.HBhvTargetObject_HasMoved(swigCPtr);
    return ret;
  }

  public void SetSerializeFromKey(bool sfk) {
    HCSMVOPINVOKE.HBhvTargetObject_SetSerializeFromKey(swigCPtr, sfk);
  }

}
