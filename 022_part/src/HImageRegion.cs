/*
 * Wraps a native image region that carries an integer identifier and a name. It can test whether a
 * point falls inside it, checked against a region image given by key and size. Regions created
 * here are owned and deleted once, on Dispose or by the finalizer. Regions returned by
 * HImagePanel.FindSelectedRegion are not owned and are never deleted by their wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class HImageRegion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HImageRegion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HImageRegion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HImageRegion obj) {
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

  ~HImageRegion() {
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
          HCSMVOPINVOKE.delete_HImageRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The name is passed as a StringBuilder, the same type that AddImageRegion on the panel takes.
  /// </summary>
  public HImageRegion(int identifier, System.Text.StringBuilder name) : this(HCSMVOPINVOKE.new_HImageRegion(identifier, name), true) {
  }

  /// <summary>
  /// The result depends on the region image key, width and height passed in with each call, not on
  /// any state stored in the wrapper.
  /// </summary>
  public bool IsSelected(float x, float y, long region_image_key, int width, int height) {
    bool ret = HCSMVOPINVOKE.HImageRegion_IsSelected(swigCPtr, x, y, region_image_key, width, height);
    return ret;
  }

  public string GetName() {
    return HCSMVOPINVOKE.HImageRegion_GetName(swigCPtr);
  }

  public int GetID() {
    int ret = HCSMVOPINVOKE.HImageRegion_GetID(swigCPtr);
    return ret;
  }

}
