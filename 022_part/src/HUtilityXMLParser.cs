/*
 * Wraps a native XML parser object so managed code can create it, give it a text buffer, register
 * per-tag callbacks and run parsing; each call goes to HCSMVOPINVOKE with the held handle. The
 * handle and the ownership flag together decide cleanup: Dispose or the finalizer deletes the
 * native parser only while the flag is set, and then zeroes the handle. The static helpers read an
 * HPoint or four color components from text or a text parser without needing an instance.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityXMLParser : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUtilityXMLParser(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so callers can pass an absent parser to native code without
  /// checking for null first.
  /// </summary>
  public static HandleRef getCPtr(HUtilityXMLParser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller. The flag is cleared before Dispose, so Dispose only
  /// detaches the wrapper and does not delete the object, and the handle is still returned. Throws
  /// if this wrapper never owned the memory.
  /// </summary>
  public static HandleRef swigRelease(HUtilityXMLParser obj) {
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

  ~HUtilityXMLParser() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated calls harmless: after the first call the
  /// handle is zero, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityXMLParser(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HUtilityXMLParser() : this(HCSMVOPINVOKE.new_HUtilityXMLParser(), true) {
  }

  public bool ProcessXMLData() {
    bool ret = HCSMVOPINVOKE.HUtilityXMLParser_ProcessXMLData(swigCPtr);
    return ret;
  }

  public bool SetTagCallback(string tagname, HCSMVO.TagCallback callbackfunction, IntPtr extradata) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLParser_SetTagCallback(swigCPtr, tagname, callbackfunction, extradata);
    return ret;
  }

  public void SetupParseBuffer(string buffer) {
    HCSMVOPINVOKE.HUtilityXMLParser_SetupParseBuffer(swigCPtr, buffer);
  }

  public IntPtr GetStackData() {
    IntPtr ret = HCSMVOPINVOKE.HUtilityXMLParser_GetStackData(swigCPtr);
    return ret;
  }

  /// <summary>
  /// StringBuilder is marshalled as a writable buffer, so its capacity must be large enough for
  /// whatever the native side writes into it.
  /// </summary>
  public bool FindDocType(System.Text.StringBuilder doctype, string parsebuffer) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLParser_FindDocType__SWIG_0(swigCPtr, doctype, parsebuffer);
    return ret;
  }

  public bool FindDocType(System.Text.StringBuilder doctype) {
    bool ret = HCSMVOPINVOKE.HUtilityXMLParser_FindDocType__SWIG_1(swigCPtr, doctype);
    return ret;
  }

  public static void GetFloatPoint(HUtilityTextParser tp, HPoint point) {
    HCSMVOPINVOKE.HUtilityXMLParser_GetFloatPoint__SWIG_0(HUtilityTextParser.getCPtr(tp), HPoint.getCPtr(point));
    // Failures on the native side are held as pending and rethrown here as managed exceptions once
    // the call returns.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void GetFloatPoint(string text, HPoint point) {
    HCSMVOPINVOKE.HUtilityXMLParser_GetFloatPoint__SWIG_1(text, HPoint.getCPtr(point));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All four outputs are out parameters, so each one is assigned by the time the call returns.
  /// </summary>
  public static void GetRBGA(string text, out float r, out float g, out float b, out float a) {
    HCSMVOPINVOKE.HUtilityXMLParser_GetRBGA(text, out r, out g, out b, out a);
  }

}
