/*
 * Wraps a native image panel that is also an operator. It derives from HBaseOperator and passes
 * the base an upcast pointer, while keeping its own pointer for panel calls. A panel is built on a
 * view and segment key with a size, position and name, gets its images from files or from existing
 * keys, and holds image regions that FindSelectedRegion looks up by position. The three mouse
 * handlers override the operator's handlers and throw any exception the native call left pending.
 * Disposal deletes the panel once, then lets the base class release its part.
 */
using System;
using System.Runtime.InteropServices;

public class HImagePanel : HBaseOperator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the operator type, which may differ from cPtr, so
  /// panel-specific calls must use this field instead.
  /// </summary>
  public HImagePanel(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HImagePanel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HImagePanel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag here is the inherited one. It is checked and cleared before Dispose, so the
  /// native panel is handed off rather than deleted.
  /// </summary>
  public static HandleRef swigRelease(HImagePanel obj) {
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
  /// When owned, deletes through the panel's own pointer and clears the inherited ownership flag
  /// before base.Dispose runs. The base call happens even if this handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HImagePanel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HImagePanel(HBaseView view, long startkey, int width, int height, float xpos, float ypos, string name) : this(HCSMVOPINVOKE.new_HImagePanel(HBaseView.getCPtr(view), startkey, width, height, xpos, ypos, name), true) {
  }

  /// <summary>
  /// Returns null when the native lookup gives no pointer. A found region is wrapped without
  /// ownership, so disposing it does not delete the native region.
  /// </summary>
  public HImageRegion FindSelectedRegion(float xpos, float ypos) {
    IntPtr cPtr = HCSMVOPINVOKE.HImagePanel_FindSelectedRegion(swigCPtr, xpos, ypos);
    HImageRegion ret = (cPtr == IntPtr.Zero) ? null : new HImageRegion(cPtr, false);
    return ret;
  }

  /// <summary>
  /// An error recorded during the native call is checked right after it and thrown here, so a
  /// failure surfaces as an exception instead of as the returned int.
  /// </summary>
  public override int OnLButtonDownAndMove(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HImagePanel_OnLButtonDownAndMove(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonDown(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HImagePanel_OnLButtonDown(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int OnLButtonUp(HEventInfo hevent) {
    int ret = HCSMVOPINVOKE.HImagePanel_OnLButtonUp(swigCPtr, HEventInfo.getCPtr(hevent));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddImageRegion(int identifier, System.Text.StringBuilder name) {
    HCSMVOPINVOKE.HImagePanel_AddImageRegion(swigCPtr, identifier, name);
  }

  public string GetPanelName() {
    return HCSMVOPINVOKE.HImagePanel_GetPanelName(swigCPtr);
  }

  public void SetImageAction(HCSMVO.ImageAction image_action, IntPtr data) {
    HCSMVOPINVOKE.HImagePanel_SetImageAction(swigCPtr, image_action, data);
  }

  /// <summary>
  /// Static timer callback that takes user data instead of an instance, so it runs without any
  /// panel handle.
  /// </summary>
  public static bool ButtonTimerClbk(float request_time, float actual_time, IntPtr user_data) {
    bool ret = HCSMVOPINVOKE.HImagePanel_ButtonTimerClbk(request_time, actual_time, user_data);
    return ret;
  }

  public void SetImagesFromFile(string normal_image_path, string highlighted_image_path, string region_image_path) {
    HCSMVOPINVOKE.HImagePanel_SetImagesFromFile(swigCPtr, normal_image_path, highlighted_image_path, region_image_path);
  }

  public void SetImages(long NormalImageKey, long HighlightedImageKey, long RegionImageKey) {
    HCSMVOPINVOKE.HImagePanel_SetImages(swigCPtr, NormalImageKey, HighlightedImageKey, RegionImageKey);
  }

  public void ZoomIn() {
    HCSMVOPINVOKE.HImagePanel_ZoomIn(swigCPtr);
  }

  public void ZoomOut() {
    HCSMVOPINVOKE.HImagePanel_ZoomOut(swigCPtr);
  }

  public void SetPosition(float x, float y, float z) {
    HCSMVOPINVOKE.HImagePanel_SetPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetPosition(float x, float y) {
    HCSMVOPINVOKE.HImagePanel_SetPosition__SWIG_1(swigCPtr, x, y);
  }

}
