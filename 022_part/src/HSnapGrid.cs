/*
 * Wraps a native snap-grid object behind a HandleRef and forwards each call through HCSMVOPINVOKE.
 * Whether Dispose or the finalizer deletes the native object depends on the ownership flag set at
 * construction. The HPoint-taking calls check for an exception left pending by the native side and
 * rethrow it in managed code. Create must be given origin and reference points before the
 * snapped-position queries have a grid to work against.
 */
using System;
using System.Runtime.InteropServices;

public class HSnapGrid : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared on release or delete, so
  /// the delete call runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public HSnapGrid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSnapGrid obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper never owned it.
  /// Clearing the flag before Dispose keeps Dispose from deleting the object, while the handle is
  /// still zeroed.
  /// </summary>
  public static HandleRef swigRelease(HSnapGrid obj) {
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

  ~HSnapGrid() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from deleting the same pointer twice.
    // Zeroing the handle afterwards makes any later Dispose a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HSnapGrid(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The new native grid is owned by this wrapper, so disposing it deletes the grid.
  /// </summary>
  public HSnapGrid(HBaseView pHView) : this(HCSMVOPINVOKE.new_HSnapGrid(HBaseView.getCPtr(pHView)), true) {
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2, int count1, int count2) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_0(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2), count1, count2);
    // A native failure is recorded rather than thrown across the boundary. It is rethrown here,
    // after the call returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2, int count1) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_1(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2), count1);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Create(HPoint origin, HPoint ref1, HPoint ref2) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_Create__SWIG_2(swigCPtr, HPoint.getCPtr(origin), HPoint.getCPtr(ref1), HPoint.getCPtr(ref2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOnTop(bool true_false) {
    HCSMVOPINVOKE.HSnapGrid_SetOnTop(swigCPtr, true_false);
  }

  public bool GetOnTop() {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetOnTop(swigCPtr);
    return ret;
  }

  public bool GetSnappedViewpointPos(HPoint in_out) {
    // in_out is passed by handle, so the native side may overwrite the caller's point with the
    // snapped position. The return value reports success.
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetSnappedViewpointPos(swigCPtr, HPoint.getCPtr(in_out));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetSnappedWorldPos(HPoint in_out) {
    bool ret = HCSMVOPINVOKE.HSnapGrid_GetSnappedWorldPos(swigCPtr, HPoint.getCPtr(in_out));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long GetGridSegment() {
    long ret = HCSMVOPINVOKE.HSnapGrid_GetGridSegment(swigCPtr);
    return ret;
  }

  public long GetGridGeometry() {
    long ret = HCSMVOPINVOKE.HSnapGrid_GetGridGeometry(swigCPtr);
    return ret;
  }
}
