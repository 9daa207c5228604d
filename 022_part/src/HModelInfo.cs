/*
 * Wraps a native model-statistics object using the same handle-and-ownership scheme as
 * HMaterialLibrary: a HandleRef plus a flag that decides whether Dispose deletes the native
 * object. Construction either adopts an existing pointer or creates and owns a new native object,
 * optionally from a segment key. The ComputeModelInfo overloads forward a segment key and a
 * recurse flag to native code, and each GetTotal method reads back one unsigned count. Nothing is
 * cached on the managed side, so every getter queries the native object anew.
 */
using System;
using System.Runtime.InteropServices;

public class HModelInfo : IDisposable {
  /// <summary>
  /// Holds zero after disposal or release, and the getters pass it to native code without checking
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// While true, disposal deletes the native object. It is cleared first, so deletion cannot happen
  /// twice.
  /// </summary>
  protected bool swigCMemOwn;

  public HModelInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HModelInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller. The flag is cleared before Dispose, so the object is
  /// only detached, not deleted, and the captured handle is returned. Throws when this wrapper does
  /// not own the memory; a null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HModelInfo obj) {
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
  /// Finalizer path for wrappers that were never disposed, ending in the same cleanup as Dispose.
  /// </summary>
  ~HModelInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and reset below a single step for concurrent Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a second call cannot delete the same native
          // object again.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HModelInfo(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later Dispose calls do
        // nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native object built from segment_key, which is passed through unchanged as
  /// a 64-bit value.
  /// </summary>
  public HModelInfo(long segment_key) : this(HCSMVOPINVOKE.new_HModelInfo__SWIG_0(segment_key), true) {
  }

  /// <summary>
  /// Creates and owns a native object with no segment key.
  /// </summary>
  public HModelInfo() : this(HCSMVOPINVOKE.new_HModelInfo__SWIG_1(), true) {
  }

  /// <summary>
  /// Virtual on the managed side, so a subclass override replaces only these forwarding calls.
  /// </summary>
  public virtual void ComputeModelInfo(long segment_key, bool recurse) {
    HCSMVOPINVOKE.HModelInfo_ComputeModelInfo__SWIG_0(swigCPtr, segment_key, recurse);
  }

  /// <summary>
  /// The shorter overloads leave out the recurse flag, and then the segment key as well, relying on
  /// separate native entry points rather than supplying default values here.
  /// </summary>
  public virtual void ComputeModelInfo(long segment_key) {
    HCSMVOPINVOKE.HModelInfo_ComputeModelInfo__SWIG_1(swigCPtr, segment_key);
  }

  public virtual void ComputeModelInfo() {
    HCSMVOPINVOKE.HModelInfo_ComputeModelInfo__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Each count is a uint read straight from the native object. None is computed or stored here, so
  /// the value reflects the native state at the moment of the call.
  /// </summary>
  public uint GetTotalFaces() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalFaces(swigCPtr);
    return ret;
  }

  public uint GetTotalVertices() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalVertices(swigCPtr);
    return ret;
  }

  public uint GetTotalTriangles() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalTriangles(swigCPtr);
    return ret;
  }

  public uint GetTotalTristrips() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalTristrips(swigCPtr);
    return ret;
  }

  public uint GetTotalSegments() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalSegments(swigCPtr);
    return ret;
  }

  public uint GetTotalCircle() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalCircle(swigCPtr);
    return ret;
  }

  public uint GetTotalCircularArc() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalCircularArc(swigCPtr);
    return ret;
  }

  public uint GetTotalCircularChord() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalCircularChord(swigCPtr);
    return ret;
  }

  public uint GetTotalCircularWedge() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalCircularWedge(swigCPtr);
    return ret;
  }

  public uint GetTotalEllipse() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalEllipse(swigCPtr);
    return ret;
  }

  public uint GetTotalEllipticalArc() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalEllipticalArc(swigCPtr);
    return ret;
  }

  public uint GetTotalGrid() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalGrid(swigCPtr);
    return ret;
  }

  public uint GetTotalImage() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalImage(swigCPtr);
    return ret;
  }

  public uint GetTotalIncludes() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalIncludes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// GetTotalIncludes and GetTotalIncluders call distinct native queries and return distinct
  /// results.
  /// </summary>
  public uint GetTotalIncluders() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalIncluders(swigCPtr);
    return ret;
  }

  public uint GetTotalLine() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalLine(swigCPtr);
    return ret;
  }

  public uint GetTotalMarker() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalMarker(swigCPtr);
    return ret;
  }

  public uint GetTotalMesh() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalMesh(swigCPtr);
    return ret;
  }

  public uint GetTotalPolygon() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalPolygon(swigCPtr);
    return ret;
  }

  public uint GetTotalPolyline() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalPolyline(swigCPtr);
    return ret;
  }

  public uint GetTotalShell() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalShell(swigCPtr);
    return ret;
  }

  public uint GetTotalStringCursor() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalStringCursor(swigCPtr);
    return ret;
  }

  public uint GetTotalText() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalText(swigCPtr);
    return ret;
  }

  public uint GetTotalMatrices() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalMatrices(swigCPtr);
    return ret;
  }

  public uint GetTotalSpotLight() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalSpotLight(swigCPtr);
    return ret;
  }

  public uint GetTotalDistantLight() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalDistantLight(swigCPtr);
    return ret;
  }

  public uint GetTotalLocalLight() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalLocalLight(swigCPtr);
    return ret;
  }

  public uint GetTotalCuttingPlane() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalCuttingPlane(swigCPtr);
    return ret;
  }

  public uint GetTotalCylinders() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalCylinders(swigCPtr);
    return ret;
  }

  public uint GetTotalPolyCylinders() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalPolyCylinders(swigCPtr);
    return ret;
  }

  public uint GetTotalSpheres() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalSpheres(swigCPtr);
    return ret;
  }

  public uint GetTotalNURBSCurves() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalNURBSCurves(swigCPtr);
    return ret;
  }

  public uint GetTotalNURBSSurfaces() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalNURBSSurfaces(swigCPtr);
    return ret;
  }

  public uint GetTotalReferences() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalReferences(swigCPtr);
    return ret;
  }

  public uint GetTotalInfiniteLines() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalInfiniteLines(swigCPtr);
    return ret;
  }

  public uint GetTotalInfiniteRays() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalInfiniteRays(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Last of the per-type counters; like the others, it returns whatever the native object reports.
  /// </summary>
  public uint GetTotalOthers() {
    uint ret = HCSMVOPINVOKE.HModelInfo_GetTotalOthers(swigCPtr);
    return ret;
  }

}
