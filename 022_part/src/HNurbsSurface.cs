/*
 * Wraps a native NURBS surface object held through a HandleRef and forwards each call to an
 * HCSMVOPINVOKE entry point together with that handle. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object, and swigRelease hands that duty to the
 * caller. Once disposed, the handle is zero, so any later call passes a null pointer to the native
 * side.
 */
using System;
using System.Runtime.InteropServices;

public class HNurbsSurface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose deletes it only while this is
  /// set.
  /// </summary>
  protected bool swigCMemOwn;

  public HNurbsSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HNurbsSurface obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
    // the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HNurbsSurface obj) {
    if (obj != null) {
      // Releasing a borrowed object would leave no owner at all, so this is refused.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose only zero the handle without
      // deleting, so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~HNurbsSurface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two Dispose calls from both passing the non-zero check and deleting the
    // object twice; zeroing the handle makes every later call a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HNurbsSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The parameterless constructor creates a new native object and owns it.
  /// </summary>
  public HNurbsSurface() : this(HCSMVOPINVOKE.new_HNurbsSurface(), true) {
  }

  public void Init(long key) {
    HCSMVOPINVOKE.HNurbsSurface_Init__SWIG_0(swigCPtr, key);
  }

  /// <summary>
  /// The surface type is passed as its int value, and the native side's long result is returned
  /// unchanged.
  /// </summary>
  public long Init(HPoint center, HPoint axis, int num_u_vertices, int num_v_vertices, int degree, int tesselation_level, float distance, HSurfaceType stype) {
    return HCSMVOPINVOKE.HNurbsSurface_Init__SWIG_1(swigCPtr, HPoint.getCPtr(center), HPoint.getCPtr(axis), num_u_vertices, num_v_vertices, degree, tesselation_level, distance, (int)stype);
  }

  public void Recalculate() {
    HCSMVOPINVOKE.HNurbsSurface_Recalculate(swigCPtr);
  }

  public long GetKey() {
    return HCSMVOPINVOKE.HNurbsSurface_GetKey(swigCPtr);
  }

  public void DisplayVertices() {
    HCSMVOPINVOKE.HNurbsSurface_DisplayVertices(swigCPtr);
  }

  public void HideVertices() {
    HCSMVOPINVOKE.HNurbsSurface_HideVertices(swigCPtr);
  }

  public void EnableSelectability() {
    HCSMVOPINVOKE.HNurbsSurface_EnableSelectability(swigCPtr);
  }

  public void DisableSelectability() {
    HCSMVOPINVOKE.HNurbsSurface_DisableSelectability(swigCPtr);
  }

  public void UpdateVertex(int vertexnum, float x, float y, float z) {
    HCSMVOPINVOKE.HNurbsSurface_UpdateVertex(swigCPtr, vertexnum, x, y, z);
  }

  public void ShowVertex(int vertexnum, HPoint v) {
    HCSMVOPINVOKE.HNurbsSurface_ShowVertex(swigCPtr, vertexnum, HPoint.getCPtr(v));
    // An error recorded during the native call is rethrown here as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void CreateDefaultVertices(HPoint center, HPoint axis) {
    HCSMVOPINVOKE.HNurbsSurface_CreateDefaultVertices(swigCPtr, HPoint.getCPtr(center), HPoint.getCPtr(axis));
  }

  public long GetSurfaceMeshKey() {
    return HCSMVOPINVOKE.HNurbsSurface_GetSurfaceMeshKey(swigCPtr);
  }

}
