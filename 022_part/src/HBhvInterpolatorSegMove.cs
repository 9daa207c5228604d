/*
 * Wraps a native segment-move interpolator so managed code can build, edit, serialize and run it,
 * with each method forwarding this object's handle to a matching HCSMVOPINVOKE entry. The wrapper
 * keeps its own handle to the derived native object, while the base class holds the upcast one.
 * Both are released in one Dispose chain that shares a single ownership flag. Objects made by the
 * public constructors own their native object, but wrappers built from pointers returned by native
 * calls do not.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class HBhvInterpolatorSegMove : HBhvInterpolator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is upcast natively before it goes to the base, while swigCPtr keeps the
  /// original for this class's calls. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public HBhvInterpolatorSegMove(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorSegMove_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorSegMove obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. Clearing swigCMemOwn before Dispose keeps the native
  /// object alive while the wrapper is emptied, and the handle captured beforehand still holds the
  /// pointer. A wrapper that does not own its object throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBhvInterpolatorSegMove obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvInterpolatorSegMove(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorSegMove(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorSegMove__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorSegMove(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorSegMove__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorSegMove() : this(HCSMVOPINVOKE.new_HBhvInterpolatorSegMove__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorSegMove_GetHType(swigCPtr);
  }

  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorSegMove_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  public void Insert(StringBuilder t, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorSegMove_Insert__SWIG_0(swigCPtr, t, l);
  }

  public void Insert(StringBuilder t) {
    HCSMVOPINVOKE.HBhvInterpolatorSegMove_Insert__SWIG_1(swigCPtr, t);
  }

  public void Replace(StringBuilder spath, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorSegMove_Replace(swigCPtr, spath, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorSegMove_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    IntPtr ret = HCSMVOPINVOKE.HBhvInterpolatorSegMove_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
    return ret;
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorSegMove_Interpolate(swigCPtr, keyframe, fraction);
  }

  public override void Reset() {
    HCSMVOPINVOKE.HBhvInterpolatorSegMove_Reset(swigCPtr);
  }

}
