/*
 * Wraps a native axis rotation keyframe whose single float field, m_angle, is read and written
 * through HCSMVOPINVOKE calls. Two constructors allocate the native object and take ownership: one
 * passes an initial angle and the other takes no argument, and each calls a different native
 * overload. Disposal deletes through this type's native destructor and then hands off to the base
 * Dispose with ownership already cleared.
 */
using System;
using System.Runtime.InteropServices;

public class HKeyframeAxisRotation : HKeyframeRotation {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base chain receives the pointer converted by HKeyframeAxisRotation_SWIGUpcast, while this
  /// class keeps the unconverted pointer for its own native calls.
  /// </summary>
  public HKeyframeAxisRotation(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HKeyframeAxisRotation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HKeyframeAxisRotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(HKeyframeAxisRotation obj) {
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
          HCSMVOPINVOKE.delete_HKeyframeAxisRotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HKeyframeAxisRotation(float angle) : this(HCSMVOPINVOKE.new_HKeyframeAxisRotation__SWIG_0(angle), true) {
  }

  public HKeyframeAxisRotation() : this(HCSMVOPINVOKE.new_HKeyframeAxisRotation__SWIG_1(), true) {
  }

  public override HKeyframe Clone() {
    IntPtr cPtr = HCSMVOPINVOKE.HKeyframeAxisRotation_Clone(swigCPtr);
    // A zero pointer gives null; otherwise the result is a non-owning base HKeyframe wrapper, so
    // m_angle cannot be reached through it.
    HKeyframe ret = (cPtr == IntPtr.Zero) ? null : new HKeyframe(cPtr, false);
    return ret;
  }

  public override void Serialize(HUtilityXMLTag xmlgen) {
    HCSMVOPINVOKE.HKeyframeAxisRotation_Serialize(swigCPtr, HUtilityXMLTag.getCPtr(xmlgen));
  }

  public float m_angle {
    set {
      HCSMVOPINVOKE.HKeyframeAxisRotation_m_angle_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HKeyframeAxisRotation_m_angle_get(swigCPtr);
      return ret;
    } 
  }

}
