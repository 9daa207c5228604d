/*
 * Wraps a native co-edge object behind a handle and links it to the native edge it refers to. The
 * public constructor asks native code to create a co-edge for a given edge and takes ownership of
 * it, so Dispose or the finalizer deletes it exactly once. The m_edge getter returns a wrapper
 * that does not own the edge, or null.
 */
using System;
using System.Runtime.InteropServices;

public class BREP_CoEdge : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false for pointers that
  /// something else keeps alive.
  /// </summary>
  public BREP_CoEdge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BREP_CoEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(BREP_CoEdge obj) {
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

  ~BREP_CoEdge() {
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
          HCSMVOPINVOKE.delete_BREP_CoEdge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BREP_CoEdge(BREP_Edge edge) : this(HCSMVOPINVOKE.new_BREP_CoEdge(BREP_Edge.getCPtr(edge)), true) {
  }

  public BREP_Edge m_edge {
    set {
      HCSMVOPINVOKE.BREP_CoEdge_m_edge_set(swigCPtr, BREP_Edge.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_CoEdge_m_edge_get(swigCPtr);
      // Each read builds a fresh wrapper with ownership false, so disposing it never deletes the
      // edge.
      BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
      return ret;
    } 
  }

}
