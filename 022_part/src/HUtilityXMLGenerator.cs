/*
 * Wraps a native object behind a HandleRef, and each method maps directly onto one HCSMVOPINVOKE
 * call. Tag arguments are converted with HUtilityXMLTag.getCPtr, so a null tag reaches native code
 * as a zero pointer. The swigCMemOwn flag decides whether disposal deletes the native object.
 * swigRelease clears that flag before disposing, leaving the native object alive for the new
 * owner.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilityXMLGenerator : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper reachable during native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUtilityXMLGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUtilityXMLGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HUtilityXMLGenerator obj) {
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

  ~HUtilityXMLGenerator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when it is owned, then zeroes the handle, so a second call does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityXMLGenerator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public HUtilityXMLGenerator() : this(HCSMVOPINVOKE.new_HUtilityXMLGenerator(), true) {
  }

  public void AddTag(HUtilityXMLTag xmltag) {
    HCSMVOPINVOKE.HUtilityXMLGenerator_AddTag(swigCPtr, HUtilityXMLTag.getCPtr(xmltag));
  }

  public void Reset() {
    HCSMVOPINVOKE.HUtilityXMLGenerator_Reset(swigCPtr);
  }

  public void CloseTag(HUtilityXMLTag xmltag) {
    HCSMVOPINVOKE.HUtilityXMLGenerator_CloseTag(swigCPtr, HUtilityXMLTag.getCPtr(xmltag));
  }

  public System.Text.StringBuilder GetBuffer() {
    return HCSMVOPINVOKE.HUtilityXMLGenerator_GetBuffer(swigCPtr);
  }

  public uint GetBufferSize() {
    uint ret = HCSMVOPINVOKE.HUtilityXMLGenerator_GetBufferSize(swigCPtr);
    return ret;
  }

  public void HFinalize() {
    HCSMVOPINVOKE.HUtilityXMLGenerator_HFinalize(swigCPtr);
  }

  public void WriteToBuffer(string text) {
    HCSMVOPINVOKE.HUtilityXMLGenerator_WriteToBuffer(swigCPtr, text);
  }

}
