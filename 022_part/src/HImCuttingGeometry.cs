/*
 * Wraps a native cutting-geometry object through HCSMVOPINVOKE, keeping its address in a HandleRef
 * and a flag that says whether this wrapper must delete it. The parameterless constructor
 * allocates a native object that the wrapper owns. Every instance method forwards that handle plus
 * its arguments, so none may be called after Dispose has set the handle to zero. Smallest-feature
 * and tolerance values are stored on the native side, and the getters read them back from there.
 */
using System;
using System.Runtime.InteropServices;

public class HImCuttingGeometry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HImCuttingGeometry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing wrapper to native code without
  /// checking for null first.
  /// </summary>
  public static HandleRef getCPtr(HImCuttingGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to another owner. It throws if this wrapper never owned the object.
  /// Otherwise it clears the flag before disposing, so Dispose resets the handle without deleting,
  /// and it returns the pointer captured beforehand.
  /// </summary>
  public static HandleRef swigRelease(HImCuttingGeometry obj) {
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

  ~HImCuttingGeometry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a finalizer and an explicit Dispose from both deleting the object. After the
  /// first run the handle is zero, so later calls do nothing. Non-owning wrappers only drop their
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HImCuttingGeometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HImCuttingGeometry() : this(HCSMVOPINVOKE.new_HImCuttingGeometry(), true) {
  }

  /// <summary>
  /// Each of the four overloads calls its own native entry point, passing only the arguments given.
  /// </summary>
  public void CreateCuttingGeometry(long source_key, long target_key, int cutting_type, int body_level) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_0(swigCPtr, source_key, target_key, cutting_type, body_level);
  }

  public void CreateCuttingGeometry(long source_key, long target_key, int cutting_type) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_1(swigCPtr, source_key, target_key, cutting_type);
  }

  public void CreateCuttingGeometry(long source_key, long target_key) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_2(swigCPtr, source_key, target_key);
  }

  public void CreateCuttingGeometry(long source_key, long target_key, bool honor_modelling_matrices) {
    HCSMVOPINVOKE.HImCuttingGeometry_CreateCuttingGeometry__SWIG_3(swigCPtr, source_key, target_key, honor_modelling_matrices);
  }

  /// <summary>
  /// Static, so it uses no instance handle and can be called before any wrapper exists.
  /// </summary>
  public static void RegisterCallbacks() {
    HCSMVOPINVOKE.HImCuttingGeometry_RegisterCallbacks();
  }

  public void SetSmallestFeature(float smallest_feature) {
    HCSMVOPINVOKE.HImCuttingGeometry_SetSmallestFeature(swigCPtr, smallest_feature);
  }

  public float GetSmallestFeature() {
    float ret = HCSMVOPINVOKE.HImCuttingGeometry_GetSmallestFeature(swigCPtr);
    return ret;
  }

  public void SetTolerance(float tolerance) {
    HCSMVOPINVOKE.HImCuttingGeometry_SetTolerance(swigCPtr, tolerance);
  }

  public float GetTolerance() {
    float ret = HCSMVOPINVOKE.HImCuttingGeometry_GetTolerance(swigCPtr);
    return ret;
  }

}
