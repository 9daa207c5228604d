/*
 * Wraps a native RGB pixel of three byte channels. It is created from zero to three channel bytes
 * or copied from another pixel. Per-channel getters and setters share one name per channel, and
 * Set and Setf write all three channels at once. Ownership and disposal follow the same
 * owned-handle pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class HPixelRGB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HPixelRGB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPixelRGB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HPixelRGB obj) {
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

  ~HPixelRGB() {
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
          HCSMVOPINVOKE.delete_HPixelRGB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each shorter constructor calls its own native overload, and the native side decides what
  /// omitted channels become.
  /// </summary>
  public HPixelRGB(byte R, byte G, byte B) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_0(R, G, B), true) {
  }

  public HPixelRGB(byte R, byte G) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_1(R, G), true) {
  }

  public HPixelRGB(byte R) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_2(R), true) {
  }

  public HPixelRGB() : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_3(), true) {
  }

  /// <summary>
  /// Copies from p by handle, so a null p is sent as a zero handle; any exception the native side
  /// queued is rethrown once construction finishes.
  /// </summary>
  public HPixelRGB(HPixelRGB p) : this(HCSMVOPINVOKE.new_HPixelRGB__SWIG_4(HPixelRGB.getCPtr(p)), true) {
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// r(), g() and b() each read one channel; the one-argument overloads below write it.
  /// </summary>
  public byte r() {
    byte ret = HCSMVOPINVOKE.HPixelRGB_r__SWIG_0(swigCPtr);
    return ret;
  }

  public byte g() {
    byte ret = HCSMVOPINVOKE.HPixelRGB_g__SWIG_0(swigCPtr);
    return ret;
  }

  public byte b() {
    byte ret = HCSMVOPINVOKE.HPixelRGB_b__SWIG_0(swigCPtr);
    return ret;
  }

  public void r(byte R) {
    HCSMVOPINVOKE.HPixelRGB_r__SWIG_1(swigCPtr, R);
  }

  public void g(byte G) {
    HCSMVOPINVOKE.HPixelRGB_g__SWIG_1(swigCPtr, G);
  }

  public void b(byte B) {
    HCSMVOPINVOKE.HPixelRGB_b__SWIG_1(swigCPtr, B);
  }

  public void Set(byte R, byte G, byte B) {
    HCSMVOPINVOKE.HPixelRGB_Set(swigCPtr, R, G, B);
  }

  /// <summary>
  /// Float form of Set; the three floats are passed to the native call as given.
  /// </summary>
  public void Setf(float R, float G, float B) {
    HCSMVOPINVOKE.HPixelRGB_Setf(swigCPtr, R, G, B);
  }

}
