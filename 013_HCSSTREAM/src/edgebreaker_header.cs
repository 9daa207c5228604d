/*
 * Mirrors a native header structure field by field. It has four char fields and five integer
 * fields, and each one is read or written by a separate native call on every property access.
 * Because nothing is buffered in managed memory, a set is seen at once by native code holding the
 * same structure. A wrapper built with cMemoryOwn false can edit a header owned elsewhere without
 * freeing it. Disposal deletes the native header only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class edgebreaker_header : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public edgebreaker_header(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(edgebreaker_header obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the header was not owned, since this wrapper has no right to delete it that it
  /// could hand over. On success the returned handle is the only path left to the native header,
  /// and this wrapper is emptied.
  /// </summary>
  public static HandleRef swigRelease(edgebreaker_header obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~edgebreaker_header() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the owner flag before the native delete, so a second call cannot reach the delete again
  /// even before the handle is zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_edgebreaker_header(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char scheme {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_scheme_set(swigCPtr, value);
    } 
    get {
      char ret = HCSSTREAMPINVOKE.edgebreaker_header_scheme_get(swigCPtr);
      return ret;
    } 
  }

  public char mtable_scheme {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_mtable_scheme_set(swigCPtr, value);
    } 
    get {
      char ret = HCSSTREAMPINVOKE.edgebreaker_header_mtable_scheme_get(swigCPtr);
      return ret;
    } 
  }

  public char points_scheme {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_points_scheme_set(swigCPtr, value);
    } 
    get {
      char ret = HCSSTREAMPINVOKE.edgebreaker_header_points_scheme_get(swigCPtr);
      return ret;
    } 
  }

  public char normals_scheme {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_normals_scheme_set(swigCPtr, value);
    } 
    get {
      char ret = HCSSTREAMPINVOKE.edgebreaker_header_normals_scheme_get(swigCPtr);
      return ret;
    } 
  }

  public int opslen {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_opslen_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.edgebreaker_header_opslen_get(swigCPtr);
      return ret;
    } 
  }

  public int mtablelen {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_mtablelen_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.edgebreaker_header_mtablelen_get(swigCPtr);
      return ret;
    } 
  }

  public int pointslen {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_pointslen_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.edgebreaker_header_pointslen_get(swigCPtr);
      return ret;
    } 
  }

  public int pcount {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_pcount_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.edgebreaker_header_pcount_get(swigCPtr);
      return ret;
    } 
  }

  public int normalslen {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header_normalslen_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.edgebreaker_header_normalslen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native header that this wrapper owns.
  /// </summary>
  public edgebreaker_header() : this(HCSSTREAMPINVOKE.new_edgebreaker_header(), true) {
  }

}
