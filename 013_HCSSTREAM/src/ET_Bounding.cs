/*
 * Wraps a native structure through the HCSSTREAMPINVOKE entry points and holds its address in a
 * HandleRef. Each of the six float properties reads or writes the native field with one call per
 * access, so no value is cached on the managed side. The parameterless constructor allocates the
 * block and owns it, and Dispose or the finalizer frees it. A wrapper built from an existing
 * pointer with cMemoryOwn false only views memory that something else frees.
 */
using System;
using System.Runtime.InteropServices;

public class ET_Bounding : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn true only if this wrapper should delete the pointer, because Dispose deletes
  /// it whenever the flag is set.
  /// </summary>
  public ET_Bounding(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ET_Bounding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a caller that takes over deleting it. Clearing the flag before Dispose
  /// keeps the block alive, and Dispose then empties this wrapper. Throws if this wrapper never
  /// owned the memory.
  /// </summary>
  public static HandleRef swigRelease(ET_Bounding obj) {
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

  ~ET_Bounding() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and an explicit Dispose from deleting the block twice. After
    // the first pass the handle is zero, so later calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_ET_Bounding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor passes swigCPtr to native code, and after Dispose that handle is zero.
  /// </summary>
  public float x1 {
    set {
      HCSSTREAMPINVOKE.ET_Bounding_x1_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.ET_Bounding_x1_get(swigCPtr);
      return ret;
    } 
  }

  public float y1 {
    set {
      HCSSTREAMPINVOKE.ET_Bounding_y1_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.ET_Bounding_y1_get(swigCPtr);
      return ret;
    } 
  }

  public float z1 {
    set {
      HCSSTREAMPINVOKE.ET_Bounding_z1_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.ET_Bounding_z1_get(swigCPtr);
      return ret;
    } 
  }

  public float x2 {
    set {
      HCSSTREAMPINVOKE.ET_Bounding_x2_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.ET_Bounding_x2_get(swigCPtr);
      return ret;
    } 
  }

  public float y2 {
    set {
      HCSSTREAMPINVOKE.ET_Bounding_y2_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.ET_Bounding_y2_get(swigCPtr);
      return ret;
    } 
  }

  public float z2 {
    set {
      HCSSTREAMPINVOKE.ET_Bounding_z2_set(swigCPtr, value);
    } 
    get {
      float ret = HCSSTREAMPINVOKE.ET_Bounding_z2_get(swigCPtr);
      return ret;
    } 
  }

  public ET_Bounding() : this(HCSSTREAMPINVOKE.new_ET_Bounding(), true) {
  }

}
