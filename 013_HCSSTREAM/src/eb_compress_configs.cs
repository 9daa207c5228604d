/*
 * Exposes a native settings block as properties whose getters and setters each call into
 * HCSSTREAMPINVOKE, so every read reflects the current native value. It holds three integer
 * quantization counts for x, y and z, three more for normals, a float point_factor, integer
 * target_version and hints fields, and an ET_Bounding reached through an address. Ownership
 * follows the shared pattern. The parameterless constructor allocates and owns the block, Dispose
 * or the finalizer deletes it at most once, and swigRelease passes the duty of deleting it to
 * another owner.
 */
using System;
using System.Runtime.InteropServices;

public class eb_compress_configs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false this wrapper never deletes the block, so it can view settings that
  /// another object holds.
  /// </summary>
  public eb_compress_configs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(eb_compress_configs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper. Otherwise the flag is cleared first so that Dispose empties
  /// the wrapper without freeing the returned memory.
  /// </summary>
  public static HandleRef swigRelease(eb_compress_configs obj) {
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

  ~eb_compress_configs() {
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
          HCSSTREAMPINVOKE.delete_eb_compress_configs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int x_quantization {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_get(swigCPtr);
      return ret;
    } 
  }

  public int y_quantization {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_get(swigCPtr);
      return ret;
    } 
  }

  public int z_quantization {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_get(swigCPtr);
      return ret;
    } 
  }

  public int x_quantization_normals {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_normals_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_x_quantization_normals_get(swigCPtr);
      return ret;
    } 
  }

  public int y_quantization_normals {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_normals_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_y_quantization_normals_get(swigCPtr);
      return ret;
    } 
  }

  public int z_quantization_normals {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_normals_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_z_quantization_normals_get(swigCPtr);
      return ret;
    } 
  }

  public float point_factor {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_point_factor_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.eb_compress_configs_point_factor_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter builds a new non-owning ET_Bounding over the native address, so writes through it
  /// change the native data directly and disposing it frees nothing. A zero address yields null.
  /// The setter passes the other wrapper's handle, and getCPtr turns a null value into a zero
  /// handle.
  /// </summary>
  public ET_Bounding bounding {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_bounding_set(swigCPtr, ET_Bounding.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSSTREAMPINVOKE.eb_compress_configs_bounding_get(swigCPtr);
      ET_Bounding ret = (cPtr == IntPtr.Zero) ? null : new ET_Bounding(cPtr, false);
      return ret;
    } 
  }

  public int target_version {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_target_version_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_target_version_get(swigCPtr);
      return ret;
    } 
  }

  public int hints {
    set {
      HCSSTREAMPINVOKE.eb_compress_configs_hints_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.eb_compress_configs_hints_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native settings block that this wrapper owns and deletes on Dispose.
  /// </summary>
  public eb_compress_configs() : this(HCSSTREAMPINVOKE.new_eb_compress_configs(), true) {
  }

}
