/*
 * Wraps a native behavior-action object behind a managed handle and forwards each call through
 * HCSMVOPINVOKE. Each instance holds the pointer and an ownership flag. Disposal deletes the
 * native object only when owned, while swigRelease hands the pointer and its ownership to the
 * caller.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvAction : IDisposable {
  public HBhvAction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the flag before Dispose, so the native object survives and the returned pointer stays
  /// valid.
  /// </summary>
  public static HandleRef swigRelease(HBhvAction obj) {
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

  ~HBhvAction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose and the finalizer so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvAction(swigCPtr);
        }
        // A zero handle makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own, and later delete, the native object.
  /// </summary>
  public HBhvAction(string target, string type, string value, HBhvSensor sensor) : this(HCSMVOPINVOKE.new_HBhvAction(target, type, value, HBhvSensor.getCPtr(sensor)), true) {
  }

  public void SetTargetByPath(string targetpath) {
    HCSMVOPINVOKE.HBhvAction_SetTargetByPath(swigCPtr, targetpath);
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvAction_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public void DoAction() {
    HCSMVOPINVOKE.HBhvAction_DoAction(swigCPtr);
  }

  public void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvAction_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
