/*
 * Wraps a native view behind a handle. Both public constructors create the native view through
 * HCSMVOPINVOKE and own it, and every other method forwards swigCPtr with its arguments to the
 * matching native function. Enum arguments cross as int, and other proxies cross as their handles
 * via getCPtr. Returned selection and operator pointers come back as new non-owning wrappers.
 * Dispose, or the finalizer if Dispose was never called, deletes the native view once and leaves a
 * zero handle, which later method calls still pass on.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy of the native view: a window onto a model with its scene, camera, axis triad, selection set
/// and current operator. Its virtual methods call the native view; there are no native callbacks.
/// </summary>
public class HBaseView : IDisposable {
  /// <summary>
  /// Native pointer of the view. The HandleRef also keeps this wrapper from being collected while a
  /// native call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native view. It is cleared before the delete, so a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  public HBaseView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBaseView obj) {
    // A null wrapper maps to a zero pointer, so passing null where an HBaseView is expected hands
    // the native call a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HBaseView() {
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
          HCSMVOPINVOKE.delete_HBaseView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HBaseView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle, IntPtr colormap, IntPtr clip_override, IntPtr window_handle_2) : this(HCSMVOPINVOKE.new_HBaseView__SWIG_0(HBaseModel.getCPtr(model), alias, driver_type, instance_name, window_handle, colormap, clip_override, window_handle_2), true) {
  }

  public HBaseView(HBaseModel model, string alias, string driver_type, string instance_name, IntPtr window_handle) : this(HCSMVOPINVOKE.new_HBaseView__SWIG_1(HBaseModel.getCPtr(model), alias, driver_type, instance_name, window_handle), true) {
  }

  public virtual void Init() {
    HCSMVOPINVOKE.HBaseView_Init(swigCPtr);
  }

  public virtual void Update() {
    HCSMVOPINVOKE.HBaseView_Update(swigCPtr);
  }

  public virtual void SetAxisMode(AxisMode mode) {
    HCSMVOPINVOKE.HBaseView_SetAxisMode(swigCPtr, (int)mode);
  }

  public virtual void AdjustAxisWindow() {
    HCSMVOPINVOKE.HBaseView_AdjustAxisWindow(swigCPtr);
  }

  public virtual long GetAxisTriadKey() {
    long ret = HCSMVOPINVOKE.HBaseView_GetAxisTriadKey(swigCPtr);
    return ret;
  }

  public virtual void SetSelection(HSelectionSet selection) {
    HCSMVOPINVOKE.HBaseView_SetSelection(swigCPtr, HSelectionSet.getCPtr(selection));
  }

  public virtual HSelectionSet GetSelection() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseView_GetSelection(swigCPtr);
    // Each call builds a fresh wrapper with ownership false, so disposing it never deletes the
    // view's selection set. A zero pointer becomes null.
    HSelectionSet ret = (cPtr == IntPtr.Zero) ? null : new HSelectionSet(cPtr, false);
    return ret;
  }

  public virtual void SetCurrentOperator(HBaseOperator op) {
    HCSMVOPINVOKE.HBaseView_SetCurrentOperator(swigCPtr, HBaseOperator.getCPtr(op));
  }

  public virtual HBaseOperator GetCurrentOperator() {
    IntPtr cPtr = HCSMVOPINVOKE.HBaseView_GetCurrentOperator(swigCPtr);
    HBaseOperator ret = (cPtr == IntPtr.Zero) ? null : new HBaseOperator(cPtr, false);
    return ret;
  }

  public virtual void CameraPositionChanged(bool emit_message) {
    HCSMVOPINVOKE.HBaseView_CameraPositionChanged(swigCPtr, emit_message);
  }

  public virtual void RenderGouraud() {
    HCSMVOPINVOKE.HBaseView_RenderGouraud(swigCPtr);
  }

  public virtual void SetHandedness(HandednessMode handedness) {
    HCSMVOPINVOKE.HBaseView_SetHandedness(swigCPtr, (int)handedness);
  }

  public virtual void SetViewMode(ViewMode mode) {
    HCSMVOPINVOKE.HBaseView_SetViewMode(swigCPtr, (int)mode);
  }

  public virtual void SetWindowColor(HPoint top, HPoint bottom) {
    HCSMVOPINVOKE.HBaseView_SetWindowColor(swigCPtr, HPoint.getCPtr(top), HPoint.getCPtr(bottom));
  }

  public virtual long GetSceneKey() {
    long ret = HCSMVOPINVOKE.HBaseView_GetSceneKey(swigCPtr);
    return ret;
  }

  public virtual void FitWorld() {
    HCSMVOPINVOKE.HBaseView_FitWorld(swigCPtr);
  }
}
