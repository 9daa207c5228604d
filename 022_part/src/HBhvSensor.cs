/*
 * Wraps a native sensor bound to an HBhvBehaviorManager. Conditions and actions are attached
 * through AddCondition and AddAction, and activation is changed with Activate and DeActivate.
 * Evaluate and Tick run the sensor natively, and Serialize and the static XMLCallback deal with
 * its XML form. Ownership is held in this class's own flag and released by Dispose or the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvSensor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBhvSensor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvSensor obj) {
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

  ~HBhvSensor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvSensor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The public constructor passes true, so this wrapper deletes the native sensor on Dispose
  /// unless ownership is first handed off through swigRelease.
  /// </summary>
  public HBhvSensor(string name, bool active, HBhvBehaviorManager BehaviorManager) : this(HCSMVOPINVOKE.new_HBhvSensor(name, active, HBhvBehaviorManager.getCPtr(BehaviorManager)), true) {
  }

  /// <summary>
  /// Only the native handle of the condition is passed, so a null condition reaches native code as
  /// a zero pointer.
  /// </summary>
  public void AddCondition(HBhvCondition condition) {
    HCSMVOPINVOKE.HBhvSensor_AddCondition(swigCPtr, HBhvCondition.getCPtr(condition));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvSensor_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvSensor_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, or null on a zero pointer, so disposing it
  /// leaves the native manager alive.
  /// </summary>
  public HBhvBehaviorManager GetBehaviorManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvSensor_GetBehaviorManager(swigCPtr);
    HBhvBehaviorManager ret = (cPtr == IntPtr.Zero) ? null : new HBhvBehaviorManager(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The overload without delay calls its own native entry rather than passing a managed default.
  /// </summary>
  public void Activate(int delay) {
    HCSMVOPINVOKE.HBhvSensor_Activate__SWIG_0(swigCPtr, delay);
  }

  public void Activate() {
    HCSMVOPINVOKE.HBhvSensor_Activate__SWIG_1(swigCPtr);
  }

  public void DeActivate() {
    HCSMVOPINVOKE.HBhvSensor_DeActivate(swigCPtr);
  }

  /// <summary>
  /// Both active-state queries go straight to native code, and nothing is cached in the wrapper.
  /// </summary>
  public bool GetDefaultActive() {
    bool ret = HCSMVOPINVOKE.HBhvSensor_GetDefaultActive(swigCPtr);
    return ret;
  }

  public bool GetCurrentlyActive() {
    bool ret = HCSMVOPINVOKE.HBhvSensor_GetCurrentlyActive(swigCPtr);
    return ret;
  }

  public bool Evaluate() {
    bool ret = HCSMVOPINVOKE.HBhvSensor_Evaluate(swigCPtr);
    return ret;
  }

  public void AddAction(HBhvAction action) {
    HCSMVOPINVOKE.HBhvSensor_AddAction(swigCPtr, HBhvAction.getCPtr(action));
  }

  public string GetName() {
    return HCSMVOPINVOKE.HBhvSensor_GetName(swigCPtr);
  }

  public void Tick() {
    HCSMVOPINVOKE.HBhvSensor_Tick(swigCPtr);
  }

}
