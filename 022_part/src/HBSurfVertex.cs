/*
 * Wraps a native vertex with four double components, x, y, z and w, each property reading or
 * writing the native value directly. Ownership follows the usual rule: the parameterless
 * constructor creates and owns a native vertex, Dispose or the finalizer deletes it only while
 * owned, and swigRelease hands the pointer to a new owner without deleting it.
 */
using System;
using System.Runtime.InteropServices;

public class HBSurfVertex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; pass false when another object keeps responsibility for the vertex.
  /// </summary>
  public HBSurfVertex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBSurfVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper; otherwise clears ownership first so Dispose only zeroes the
  /// handle, and returns the still-live pointer.
  /// </summary>
  public static HandleRef swigRelease(HBSurfVertex obj) {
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

  ~HBSurfVertex() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so the finalizer and Dispose cannot both delete; a zeroed handle makes later calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBSurfVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double x {
    set {
      HCSMVOPINVOKE.HBSurfVertex_x_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    set {
      HCSMVOPINVOKE.HBSurfVertex_y_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    set {
      HCSMVOPINVOKE.HBSurfVertex_z_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_z_get(swigCPtr);
      return ret;
    } 
  }

  public double w {
    set {
      HCSMVOPINVOKE.HBSurfVertex_w_set(swigCPtr, value);
    } 
    get {
      double ret = HCSMVOPINVOKE.HBSurfVertex_w_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Writes all four components in one native call instead of four property setters.
  /// </summary>
  public void Set(double X, double Y, double Z, double W) {
    HCSMVOPINVOKE.HBSurfVertex_Set(swigCPtr, X, Y, Z, W);
  }

  public HBSurfVertex() : this(HCSMVOPINVOKE.new_HBSurfVertex(), true) {
  }

}
