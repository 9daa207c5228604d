/*
 * Wraps a native keyframe subclass that carries three strings, set together through SetTarget or
 * one at a time through the m_t1 to m_t3 properties. It holds the derived native pointer alongside
 * the upcast pointer given to the HKeyframe base. Each call in this class passes the derived
 * pointer. Clone and Serialize override the base versions so that the subclass's own native
 * functions are called.
 */
using System;
using System.Runtime.InteropServices;

public class HKeyframe3String : HKeyframe {
  /// <summary>
  /// Derived native pointer, distinct from the upcast pointer the base holds; every call made by
  /// this class passes this one.
  /// </summary>
  private HandleRef swigCPtr;
  public HKeyframe3String(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HKeyframe3String_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HKeyframe3String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(HKeyframe3String obj) {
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
          // Clearing the inherited ownership flag before the native delete means the base Dispose
          // called afterwards only zeroes its own handle, so the object is deleted exactly once,
          // through the subclass destructor.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HKeyframe3String(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public HKeyframe3String() : this(HCSMVOPINVOKE.new_HKeyframe3String(), true) {
  }

  public override HKeyframe Clone() {
    IntPtr cPtr = HCSMVOPINVOKE.HKeyframe3String_Clone(swigCPtr);
    // The clone is wrapped as a plain, non-owning HKeyframe, so the string members of this class
    // cannot be reached through the returned object.
    HKeyframe ret = (cPtr == IntPtr.Zero) ? null : new HKeyframe(cPtr, false);
    return ret;
  }

  public override void Serialize(HUtilityXMLTag xmlgen) {
    HCSMVOPINVOKE.HKeyframe3String_Serialize(swigCPtr, HUtilityXMLTag.getCPtr(xmlgen));
  }

  public void SetTarget(string t1, string t2, string t3) {
    HCSMVOPINVOKE.HKeyframe3String_SetTarget(swigCPtr, t1, t2, t3);
  }

  public System.Text.StringBuilder GetTarget1() {
    // The StringBuilder comes straight from the native call, with no copying or checking here.
    System.Text.StringBuilder ret = HCSMVOPINVOKE.HKeyframe3String_GetTarget1(swigCPtr);
    return ret;
  }

  public System.Text.StringBuilder GetTarget2() {
    System.Text.StringBuilder ret = HCSMVOPINVOKE.HKeyframe3String_GetTarget2(swigCPtr);
    return ret;
  }

  public System.Text.StringBuilder GetTarget3() {
    System.Text.StringBuilder ret = HCSMVOPINVOKE.HKeyframe3String_GetTarget3(swigCPtr);
    return ret;
  }

  public string m_t1 {
    set {
      HCSMVOPINVOKE.HKeyframe3String_m_t1_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HKeyframe3String_m_t1_get(swigCPtr);
      return ret;
    } 
  }

  public string m_t2 {
    set {
      HCSMVOPINVOKE.HKeyframe3String_m_t2_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HKeyframe3String_m_t2_get(swigCPtr);
      return ret;
    } 
  }

  public string m_t3 {
    set {
      HCSMVOPINVOKE.HKeyframe3String_m_t3_set(swigCPtr, value);
    } 
    get {
      string ret = HCSMVOPINVOKE.HKeyframe3String_m_t3_get(swigCPtr);
      return ret;
    } 
  }

}
