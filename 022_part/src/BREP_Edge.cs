/*
 * Wraps a native edge record that holds an edge key and two vertex values. Every property read or
 * write goes straight to native memory. The keyed constructor creates and owns the native edge.
 * Wrappers built from a raw pointer own it only when told to. Ownership can be handed off through
 * swigRelease, which empties this wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class BREP_Edge : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BREP_Edge(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BREP_Edge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own its native object. On success, the returned handle still
  /// points at live native memory that the caller must now free. Clearing the ownership flag before
  /// Dispose stops Dispose from deleting it, and Dispose still resets this wrapper's handle to
  /// zero.
  /// </summary>
  public static HandleRef swigRelease(BREP_Edge obj) {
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

  ~BREP_Edge() {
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
          HCSMVOPINVOKE.delete_BREP_Edge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BREP_Edge(long edgekey) : this(HCSMVOPINVOKE.new_BREP_Edge(edgekey), true) {
  }

  public long m_edgekey {
    set {
      HCSMVOPINVOKE.BREP_Edge_m_edgekey_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.BREP_Edge_m_edgekey_get(swigCPtr);
      return ret;
    } 
  }

  public long m_vertex1 {
    set {
      HCSMVOPINVOKE.BREP_Edge_m_vertex1_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.BREP_Edge_m_vertex1_get(swigCPtr);
      return ret;
    } 
  }

  public long m_vertex2 {
    set {
      HCSMVOPINVOKE.BREP_Edge_m_vertex2_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.BREP_Edge_m_vertex2_get(swigCPtr);
      return ret;
    } 
  }

}
