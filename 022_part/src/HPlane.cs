/*
 * Wraps a native plane object reached through a handle, and every member forwards that handle to a
 * static interop call on HCSMVOPINVOKE. Each constructor allocates the native object and marks the
 * wrapper as its owner. Dispose, called directly or from the finalizer, deletes the native object
 * only while the wrapper still owns it. swigRelease hands the pointer to a caller without deleting
 * it. Calls that take other wrappers check afterwards for an exception recorded on the native side
 * and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

public class HPlane : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, and the handle is
  /// zeroed once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. It is cleared by release or by
  /// deletion, so the object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. When cMemoryOwn is false, disposal only forgets the pointer and
  /// leaves the native object alive.
  /// </summary>
  public HPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPlane obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HPlane obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose just zeroes the handle while the returned
      // pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~HPlane() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls. The zero-handle check makes a second Dispose a
    // no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HPlane(float A, float B, float C, float D) : this(HCSMVOPINVOKE.new_HPlane__SWIG_0(A, B, C, D), true) {
  }

  public HPlane(float A, float B, float C) : this(HCSMVOPINVOKE.new_HPlane__SWIG_1(A, B, C), true) {
  }

  public HPlane(float A, float B) : this(HCSMVOPINVOKE.new_HPlane__SWIG_2(A, B), true) {
  }

  public HPlane(float A) : this(HCSMVOPINVOKE.new_HPlane__SWIG_3(A), true) {
  }

  public HPlane() : this(HCSMVOPINVOKE.new_HPlane__SWIG_4(), true) {
  }

  /// <summary>
  /// normal is passed by its native pointer. After the call, an exception raised natively is thrown
  /// here, once the wrapper already owns the new object.
  /// </summary>
  public HPlane(HPoint normal, float D) : this(HCSMVOPINVOKE.new_HPlane__SWIG_5(HPoint.getCPtr(normal), D), true) {
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPlane(HPlane p) : this(HCSMVOPINVOKE.new_HPlane__SWIG_6(HPlane.getCPtr(p)), true) {
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(float A, float B, float C, float D) {
    HCSMVOPINVOKE.HPlane_Set(swigCPtr, A, B, C, D);
  }

  public double ClassifyPoint(HPoint p) {
    double ret = HCSMVOPINVOKE.HPlane_ClassifyPoint(swigCPtr, HPoint.getCPtr(p));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void CalculateNormal(HPoint normal) {
    HCSMVOPINVOKE.HPlane_CalculateNormal(swigCPtr, HPoint.getCPtr(normal));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads with fewer tolerances call separate native entry points, so they do not pass default
  /// values from this side.
  /// </summary>
  public bool Equal(HPlane p, float epsi1, float epsi2) {
    bool ret = HCSMVOPINVOKE.HPlane_Equal__SWIG_0(swigCPtr, HPlane.getCPtr(p), epsi1, epsi2);
    return ret;
  }

  public bool Equal(HPlane p, float epsi1) {
    bool ret = HCSMVOPINVOKE.HPlane_Equal__SWIG_1(swigCPtr, HPlane.getCPtr(p), epsi1);
    return ret;
  }

  public bool Equal(HPlane p) {
    bool ret = HCSMVOPINVOKE.HPlane_Equal__SWIG_2(swigCPtr, HPlane.getCPtr(p));
    return ret;
  }

  /// <summary>
  /// Each getter reads the native value on every call, and the same-named overloads that take a
  /// float write it.
  /// </summary>
  public float a() {
    float ret = HCSMVOPINVOKE.HPlane_a__SWIG_0(swigCPtr);
    return ret;
  }

  public float b() {
    float ret = HCSMVOPINVOKE.HPlane_b__SWIG_0(swigCPtr);
    return ret;
  }

  public float c() {
    float ret = HCSMVOPINVOKE.HPlane_c__SWIG_0(swigCPtr);
    return ret;
  }

  public float d() {
    float ret = HCSMVOPINVOKE.HPlane_d__SWIG_0(swigCPtr);
    return ret;
  }

  public void a(float A) {
    HCSMVOPINVOKE.HPlane_a__SWIG_1(swigCPtr, A);
  }

  public void b(float B) {
    HCSMVOPINVOKE.HPlane_b__SWIG_1(swigCPtr, B);
  }

  public void c(float C) {
    HCSMVOPINVOKE.HPlane_c__SWIG_1(swigCPtr, C);
  }

  public void d(float D) {
    HCSMVOPINVOKE.HPlane_d__SWIG_1(swigCPtr, D);
  }
}
