/*
 * Wraps a native keyframe generator built from an HBaseModel. As a root class it holds the
 * ownership flag itself rather than inheriting it. Callers drive it through StartFrames, NewFrame
 * and CompareMatrices, while Dispose or the finalizer releases the native object.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvKeyframeGenerator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBhvKeyframeGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvKeyframeGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvKeyframeGenerator obj) {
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
  /// The finalizer passes false, while Dispose() passes true and suppresses finalization. Because
  /// the flag is cleared under the lock before deletion, the native object is deleted at most once.
  /// </summary>
  ~HBhvKeyframeGenerator() {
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
          HCSMVOPINVOKE.delete_HBhvKeyframeGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HBhvKeyframeGenerator(HBaseModel model) : this(HCSMVOPINVOKE.new_HBhvKeyframeGenerator(HBaseModel.getCPtr(model)), true) {
  }

  public void NewFrame() {
    HCSMVOPINVOKE.HBhvKeyframeGenerator_NewFrame(swigCPtr);
  }

  public void StartFrames() {
    HCSMVOPINVOKE.HBhvKeyframeGenerator_StartFrames(swigCPtr);
  }

  /// <summary>
  /// m1 and m2 are filled by the native call as out values, and the bool result comes straight from
  /// it.
  /// </summary>
  public bool CompareMatrices(out float m1, out float m2) {
    bool ret = HCSMVOPINVOKE.HBhvKeyframeGenerator_CompareMatrices(swigCPtr, out m1, out m2);
    return ret;
  }

}
