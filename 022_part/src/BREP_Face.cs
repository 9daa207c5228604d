/*
 * Wraps a native face keyed by a long and exposes its co-edge list as a raw pointer. AddCoEdge
 * passes this face, a topology, an edge id and an edge key to native code. It returns the
 * resulting edge as a wrapper that does not own it, so the native side stays responsible for that
 * edge's lifetime.
 */
using System;
using System.Runtime.InteropServices;

public class BREP_Face : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BREP_Face(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BREP_Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(BREP_Face obj) {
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

  ~BREP_Face() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated calls harmless: a second call finds a zero
  /// handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_BREP_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BREP_Face(long facekey) : this(HCSMVOPINVOKE.new_BREP_Face(facekey), true) {
  }

  /// <summary>
  /// getCPtr sends a null topol as a zero handle. A zero native result becomes null rather than an
  /// empty wrapper.
  /// </summary>
  public BREP_Edge AddCoEdge(BREP_Topology topol, IntPtr edgeid, long edgekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Face_AddCoEdge(swigCPtr, BREP_Topology.getCPtr(topol), edgeid, edgekey);
    BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
    return ret;
  }

  public IntPtr m_CoEdgeList {
    set {
      HCSMVOPINVOKE.BREP_Face_m_CoEdgeList_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.BREP_Face_m_CoEdgeList_get(swigCPtr);
      return ret;
    } 
  }

  public long m_facekey {
    set {
      HCSMVOPINVOKE.BREP_Face_m_facekey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.BREP_Face_m_facekey_get(swigCPtr);
      return ret;
    } 
  }

}
