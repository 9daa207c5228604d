/*
 * Wraps a native header that gives access to an edgebreaker_header0 through v0 and adds its own
 * normalslen count. Both properties forward to native calls on each access, and ownership and
 * disposal follow the same pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class edgebreaker_header1 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public edgebreaker_header1(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(edgebreaker_header1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(edgebreaker_header1 obj) {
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

  ~edgebreaker_header1() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_edgebreaker_header1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter wraps the returned address without ownership and gives null for a zero address.
  /// Disposing the result never deletes memory held by this header. The setter passes the value's
  /// handle, where getCPtr maps null to a zero handle.
  /// </summary>
  public edgebreaker_header0 v0 {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header1_v0_set(swigCPtr, edgebreaker_header0.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSSTREAMPINVOKE.edgebreaker_header1_v0_get(swigCPtr);
      edgebreaker_header0 ret = (cPtr == IntPtr.Zero) ? null : new edgebreaker_header0(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// This count is separate from the v0 data.
  /// </summary>
  public int normalslen {
    set {
      HCSSTREAMPINVOKE.edgebreaker_header1_normalslen_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.edgebreaker_header1_normalslen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native header that this wrapper owns and deletes on Dispose.
  /// </summary>
  public edgebreaker_header1() : this(HCSSTREAMPINVOKE.new_edgebreaker_header1(), true) {
  }

}
