/*
 * Wraps a native attribute-switch interpolator whose keyframes are inserted and replaced as
 * strings. Three constructors, with animation and name, with animation only, or with nothing, each
 * pick a separate native overload and create an owned object. The raw-pointer constructor upcasts
 * for the HBhvInterpolator base and keeps the derived pointer for the calls here. Dispose deletes
 * through the derived entry point and then lets the base clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvInterpolatorAttSwitch : HBhvInterpolator {
  private HandleRef swigCPtr;

  public HBhvInterpolatorAttSwitch(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvInterpolatorAttSwitch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvInterpolatorAttSwitch obj) {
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
  /// Clearing swigCMemOwn before base.Dispose runs stops the base from deleting the same native
  /// object through its own entry point.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBhvInterpolatorAttSwitch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HBhvInterpolatorAttSwitch(HBhvAnimation animation, string name) : this(HCSMVOPINVOKE.new_HBhvInterpolatorAttSwitch__SWIG_0(HBhvAnimation.getCPtr(animation), name), true) {
  }

  public HBhvInterpolatorAttSwitch(HBhvAnimation animation) : this(HCSMVOPINVOKE.new_HBhvInterpolatorAttSwitch__SWIG_1(HBhvAnimation.getCPtr(animation)), true) {
  }

  public HBhvInterpolatorAttSwitch() : this(HCSMVOPINVOKE.new_HBhvInterpolatorAttSwitch__SWIG_2(), true) {
  }

  public override string GetHType() {
    return HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_GetHType(swigCPtr);
  }

  /// <summary>
  /// The instance comes from this subclass's native call but is wrapped as a plain, non-owning
  /// HBhvInterpolator. Subclass-only members such as the string Insert are therefore not reachable
  /// on it without another wrapper.
  /// </summary>
  public override HBhvInterpolator CreateInstance(HBhvAnimation ainst) {
    IntPtr cPtr = HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_CreateInstance(swigCPtr, HBhvAnimation.getCPtr(ainst));
    HBhvInterpolator ret = (cPtr == IntPtr.Zero) ? null : new HBhvInterpolator(cPtr, false);
    return ret;
  }

  /// <summary>
  /// With l the string goes to that position; the one-argument overload leaves placement to native
  /// code.
  /// </summary>
  public void Insert(string t, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_Insert__SWIG_0(swigCPtr, t, l);
  }

  public void Insert(string t) {
    HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_Insert__SWIG_1(swigCPtr, t);
  }

  public void Replace(string spath, int l) {
    HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_Replace(swigCPtr, spath, l);
  }

  public override void Serialize(HUtilityXMLGenerator xmlgen) {
    HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_Serialize(swigCPtr, HUtilityXMLGenerator.getCPtr(xmlgen));
  }

  /// <summary>
  /// Static hook for XML reading. It passes the tag, whether the tag is opening, and the caller's
  /// extra-data pointer through unchanged, and returns the pointer native code gives back.
  /// </summary>
  public static IntPtr XMLCallback(HUtilityXMLTag xt, bool open, IntPtr m_pExtraData) {
    return HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_XMLCallback(HUtilityXMLTag.getCPtr(xt), open, m_pExtraData);
  }

  public override void Interpolate(int keyframe, float fraction) {
    HCSMVOPINVOKE.HBhvInterpolatorAttSwitch_Interpolate(swigCPtr, keyframe, fraction);
  }

}
