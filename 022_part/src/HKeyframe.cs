/*
 * Wraps a native keyframe object and forwards the virtual Clone, Serialize and Set calls and the
 * four field properties to HCSMVOPINVOKE functions that take the held pointer. Subclasses pass an
 * upcast pointer to this constructor and keep their own derived pointer. They override
 * Dispose(bool) to delete through their own native destructor before calling this version. The
 * ownership flag decides whether Dispose deletes the native object, and the parameterless
 * constructor allocates one and owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HKeyframe : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public HKeyframe(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HKeyframe obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HKeyframe obj) {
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

  ~HKeyframe() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle marks a wrapper that is already disposed, so a second Dispose, or a
      // finalizer run after an explicit one, does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HKeyframe(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HKeyframe() : this(HCSMVOPINVOKE.new_HKeyframe(), true) {
  }

  public virtual HKeyframe Clone() {
    IntPtr cPtr = HCSMVOPINVOKE.HKeyframe_Clone(swigCPtr);
    // The copy is wrapped without ownership, so disposing the returned wrapper never deletes the
    // native clone, and a zero pointer yields null.
    HKeyframe ret = (cPtr == IntPtr.Zero) ? null : new HKeyframe(cPtr, false);
    return ret;
  }

  public virtual void Serialize(HUtilityXMLTag xmlgen) {
    // A null xmlgen reaches the native side as a zero pointer through getCPtr.
    HCSMVOPINVOKE.HKeyframe_Serialize(swigCPtr, HUtilityXMLTag.getCPtr(xmlgen));
  }

  public virtual void SetConstant(bool constant) {
    HCSMVOPINVOKE.HKeyframe_SetConstant(swigCPtr, constant);
  }

  public virtual void SetEaseInOut(bool easeinout) {
    HCSMVOPINVOKE.HKeyframe_SetEaseInOut(swigCPtr, easeinout);
  }

  public virtual void SetRelative(bool relative) {
    HCSMVOPINVOKE.HKeyframe_SetRelative(swigCPtr, relative);
  }

  public HANIKeyframeType m_type {
    set {
      // The enum goes to and from native code as its int value.
      HCSMVOPINVOKE.HKeyframe_m_type_set(swigCPtr, (int)value);
    } 
    get {
      HANIKeyframeType ret = (HANIKeyframeType)HCSMVOPINVOKE.HKeyframe_m_type_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bConstant {
    set {
      HCSMVOPINVOKE.HKeyframe_m_bConstant_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HKeyframe_m_bConstant_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bRelative {
    set {
      HCSMVOPINVOKE.HKeyframe_m_bRelative_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HKeyframe_m_bRelative_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_bEaseInOut {
    set {
      HCSMVOPINVOKE.HKeyframe_m_bEaseInOut_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HKeyframe_m_bEaseInOut_get(swigCPtr);
      return ret;
    } 
  }

}
