/*
 * Wraps a native record that holds a tag callback and an untyped extra-data pointer, and exposes
 * each field as a property whose getter and setter read and write the native field directly.
 * Cleanup follows the usual rule: Dispose or the finalizer deletes the native record only while
 * the ownership flag is set, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityXMLTagCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUtilityXMLTagCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUtilityXMLTagCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HUtilityXMLTagCallback obj) {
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

  ~HUtilityXMLTagCallback() {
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
          HCSMVOPINVOKE.delete_HUtilityXMLTagCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every get asks the native side for the stored value; no managed copy is kept in this wrapper.
  /// </summary>
  public HCSMVO.TagCallback m_pTagCallback {
    set {
      HCSMVOPINVOKE.HUtilityXMLTagCallback_m_pTagCallback_set(swigCPtr, value);
    } 
    get {
      HCSMVO.TagCallback ret = HCSMVOPINVOKE.HUtilityXMLTagCallback_m_pTagCallback_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a raw address. The wrapper neither reads what it points to nor frees it.
  /// </summary>
  public IntPtr m_pExtraData {
    set {
      HCSMVOPINVOKE.HUtilityXMLTagCallback_m_pExtraData_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.HUtilityXMLTagCallback_m_pExtraData_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and owns it, so it is deleted when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public HUtilityXMLTagCallback() : this(HCSMVOPINVOKE.new_HUtilityXMLTagCallback(), true) {
  }

}
