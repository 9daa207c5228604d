/*
 * Wraps a native settings block whose only exposed member is an ET_Bounding. It follows the same
 * owning and non-owning construction, release and disposal rules as the compression settings
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;

public class eb_decompress_configs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public eb_decompress_configs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(eb_decompress_configs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(eb_decompress_configs obj) {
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

  ~eb_decompress_configs() {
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
          HCSSTREAMPINVOKE.delete_eb_decompress_configs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read builds a fresh non-owning ET_Bounding over the native address, so two reads give
  /// distinct wrappers that share one native block. Disposing either wrapper frees nothing. A zero
  /// address comes back as null, and assigning null passes a zero handle.
  /// </summary>
  public ET_Bounding bounding {
    set {
      HCSSTREAMPINVOKE.eb_decompress_configs_bounding_set(swigCPtr, ET_Bounding.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSSTREAMPINVOKE.eb_decompress_configs_bounding_get(swigCPtr);
      ET_Bounding ret = (cPtr == IntPtr.Zero) ? null : new ET_Bounding(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor, so Dispose or the finalizer deletes this block.
  /// </summary>
  public eb_decompress_configs() : this(HCSSTREAMPINVOKE.new_eb_decompress_configs(), true) {
  }

}
