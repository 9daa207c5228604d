/*
 * Wraps a native topology container that holds faces, edges and vertices in three hash structures,
 * each exposed as a raw pointer, plus a current face. Faces are added or looked up by key, edges
 * by a pointer-sized id, and vertices by id together with a position. Every face or edge handed
 * back is a wrapper that does not own its native object, so disposing it deletes nothing. Only the
 * wrapper made by the parameterless constructor owns the container and deletes it on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

public class BREP_Topology : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BREP_Topology(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BREP_Topology obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(BREP_Topology obj) {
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

  ~BREP_Topology() {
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
          HCSMVOPINVOKE.delete_BREP_Topology(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr m_FaceHash {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_FaceHash_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.BREP_Topology_m_FaceHash_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr m_EdgeHash {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_EdgeHash_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.BREP_Topology_m_EdgeHash_get(swigCPtr);
      return ret;
    } 
  }

  public IntPtr m_VertexHash {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_VertexHash_set(swigCPtr, value);
    } 
    get {
      IntPtr ret = HCSMVOPINVOKE.BREP_Topology_m_VertexHash_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps whatever face pointer native code holds without taking ownership. The setter
  /// sends null as a zero handle.
  /// </summary>
  public BREP_Face m_CurrentFace {
    set {
      HCSMVOPINVOKE.BREP_Topology_m_CurrentFace_set(swigCPtr, BREP_Face.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_m_CurrentFace_get(swigCPtr);
      BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
      return ret;
    } 
  }

  public BREP_Topology() : this(HCSMVOPINVOKE.new_BREP_Topology(), true) {
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Each call builds a new wrapper, so
  /// comparing returned faces by reference says nothing about whether they share a native object.
  /// </summary>
  public BREP_Face AddFace(long facekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_AddFace(swigCPtr, facekey);
    BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
    return ret;
  }

  public BREP_Face GetFace(long facekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_GetFace(swigCPtr, facekey);
    BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null, which lets callers test for an existing edge before
  /// calling AddEdge.
  /// </summary>
  public BREP_Edge FindEdge(IntPtr edgeid) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_FindEdge(swigCPtr, edgeid);
    BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
    return ret;
  }

  public BREP_Edge AddEdge(IntPtr edgeid, long edgekey) {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_AddEdge(swigCPtr, edgeid, edgekey);
    BREP_Edge ret = (cPtr == IntPtr.Zero) ? null : new BREP_Edge(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native long result is returned as is, with no wrapper. A null vpos is passed as a zero
  /// handle.
  /// </summary>
  public long AddVertex(IntPtr vertexid, HPoint vpos) {
    long ret = HCSMVOPINVOKE.BREP_Topology_AddVertex(swigCPtr, vertexid, HPoint.getCPtr(vpos));
    return ret;
  }

  public long FindVertex(IntPtr vertexid) {
    long ret = HCSMVOPINVOKE.BREP_Topology_FindVertex(swigCPtr, vertexid);
    return ret;
  }

  /// <summary>
  /// The same ownership rule applies as for the m_CurrentFace getter: the returned face is never
  /// owned by the caller.
  /// </summary>
  public BREP_Face GetCurrentFace() {
    IntPtr cPtr = HCSMVOPINVOKE.BREP_Topology_GetCurrentFace(swigCPtr);
    BREP_Face ret = (cPtr == IntPtr.Zero) ? null : new BREP_Face(cPtr, false);
    return ret;
  }

}
