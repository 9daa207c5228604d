/*
 * Exposes a native interpolator to managed code, and each operation forwards swigCPtr and its
 * arguments to a matching HCSMVOPINVOKE call. Wrappers made by the public constructors own their
 * native object and delete it in Dispose. swigRelease moves that ownership to the caller and
 * leaves this wrapper with a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorInstanceCreate : HBhvInterpolator {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base gets the pointer after the upcast call, while this class keeps the raw cPtr. The
  /// HandleRef keeps this wrapper from being collected during a native call.
  /// </summary>
  public HBhvInterpolatorInstanceCreate(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorInstanceCreate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When swigCMemOwn is true, the flag is cleared first so Dispose skips the native delete and
  /// only zeroes swigCPtr, and then the saved handle is returned. A wrapper that does not own its
  /// object throws, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorInstanceCreate obj) {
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
  /// Clearing the flag before the delete and zeroing the handle make a repeat call a no-op, and the
  /// lock stops two threads from both deleting.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              HCSMVOPINVOKE.delete_HBhvInterpolatorInstanceCreate(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native object, and the other two
  /// constructors do the same.
  /// </summary>
  public HBhvInterpolatorInstanceCreate(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorInstanceCreate__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorInstanceCreate(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorInstanceCreate__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorInstanceCreate() : this(HCSMVOPINVOKE.new_HBhvInterpolatorInstanceCreate__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_GetHType(swigCPtr);
  }

  /// <summary>
  /// The result is wrapped with cMemoryOwn false, so disposing it never deletes the native object,
  /// and a zero pointer comes back as null.
  /// </summary>
  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The three StringBuilder arguments are handed to the native call as they are, and the overload
  /// without l uses a separate native entry point.
  /// </summary>
  public void Insert(System.Text.StringBuilder t, System.Text.StringBuilder t2, System.Text.StringBuilder t3, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_Insert__SWIG_0(swigCPtr, t, t2, t3, l);
  }

  public void Insert(System.Text.StringBuilder t, System.Text.StringBuilder t2, System.Text.StringBuilder t3) {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_Insert__SWIG_1(swigCPtr, t, t2, t3);
  }

  public void Replace(System.Text.StringBuilder t, System.Text.StringBuilder t2, System.Text.StringBuilder t3, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_Replace(swigCPtr, t, t2, t3, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_Interpolate(swigCPtr, keyframe, fraction);
  }

  public override void Reset() {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_Reset(swigCPtr);
  }

  /// <summary>
  /// This method is static, so it takes its target as itp, and counter is assigned by the native
  /// call.
  /// </summary>
  public static void DeciperString(HBhvInterpolatorInstanceCreate itp, System.Text.StringBuilder text, HBaseModel model, out int counter) {
    HCSMVOPINVOKE.HBhvInterpolatorInstanceCreate_DeciperString(HBhvInterpolatorInstanceCreate.getCPtr(itp), text, HBaseModel.getCPtr(model), out counter);
  }

}
