using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper for a native record with fields data, rdata, allocated, used, bit, rused, rbit,
/// can_reallocate, status, mask and range. Every property access makes one native call on the live
/// object, and no managed copy is kept. The wrapper deletes the native object on Dispose or
/// finalization, but only while it owns it; swigRelease hands that ownership to the caller.
/// </summary>
public class varstream : System.IDisposable {
  private 
 HandleRef 
 swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object. Dispose and swigRelease clear it, so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; passing cMemoryOwn as false leaves deletion to whoever
  /// created the object.
  /// </summary>
  public varstream(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new 
 HandleRef 
(this, cPtr);
  }

  public static 
 HandleRef 
 getCPtr(varstream obj) {
    // A null wrapper gives a zero handle, which is passed to native code as a null pointer.
    return (obj == null) ? new 
 HandleRef 
(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static 
 HandleRef 
 swigRelease(varstream obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      
 HandleRef 
 ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose zero the handle without deleting, so the returned
      // pointer stays valid for its new owner. A wrapper that does not own the object throws
      // instead.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new 
 HandleRef 
(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~varstream() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The disposing flag is not read, so both paths do the same work. The lock, and clearing
    // swigCMemOwn before delete_varstream, stop a second call from deleting again.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_varstream(swigCPtr);
        }
        swigCPtr = new 
 HandleRef 
(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read-only from managed code: neither data nor rdata has a setter.
  /// </summary>
  public uint data {
    get {
      return HCSSTREAMPINVOKE.varstream_data_get(swigCPtr);
    } 
  }

  public uint rdata {
    get {
      return HCSSTREAMPINVOKE.varstream_rdata_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each get and set goes straight to the native field through its own call; nothing is cached on
  /// the managed side.
  /// </summary>
  public int allocated {
    set {
      HCSSTREAMPINVOKE.varstream_allocated_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_allocated_get(swigCPtr);
      return ret;
    } 
  }

  public int used {
    set {
      HCSSTREAMPINVOKE.varstream_used_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_used_get(swigCPtr);
      return ret;
    } 
  }

  public int bit {
    set {
      HCSSTREAMPINVOKE.varstream_bit_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_bit_get(swigCPtr);
      return ret;
    } 
  }

  public int rused {
    set {
      HCSSTREAMPINVOKE.varstream_rused_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_rused_get(swigCPtr);
      return ret;
    } 
  }

  public int rbit {
    set {
      HCSSTREAMPINVOKE.varstream_rbit_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_rbit_get(swigCPtr);
      return ret;
    } 
  }

  public int can_reallocate {
    set {
      HCSSTREAMPINVOKE.varstream_can_reallocate_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_can_reallocate_get(swigCPtr);
      return ret;
    } 
  }

  public int status {
    set {
      HCSSTREAMPINVOKE.varstream_status_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.varstream_status_get(swigCPtr);
      return ret;
    } 
  }

  public uint[] mask {
    set {
      HCSSTREAMPINVOKE.varstream_mask_set(swigCPtr, value);
    } 
    get {
      return HCSSTREAMPINVOKE.varstream_mask_get(swigCPtr);
    } 
  }

  public uint[] range {
    set {
      HCSSTREAMPINVOKE.varstream_range_set(swigCPtr, value);
    } 
    get {
      return HCSSTREAMPINVOKE.varstream_range_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native object, which Dispose or the finalizer later deletes.
  /// </summary>
  public varstream() : this(HCSSTREAMPINVOKE.new_varstream(), true) {
  }

}
