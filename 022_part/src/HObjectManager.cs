/*
 * Wraps a native object manager behind a managed handle so that HObject entries can be added,
 * looked up by name and removed, and static segment helpers can be called. Every call passes the
 * held handle to a native entry point on HCSMVOPINVOKE. Dispose, or the finalizer, frees the
 * native object only while this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HObjectManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HObjectManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than the
  /// call throwing.
  /// </summary>
  public static HandleRef getCPtr(HObjectManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. The handle is copied first, then ownership is cleared, so
  /// the Dispose call only zeroes the wrapper and leaves the native object alive for whoever takes
  /// the returned handle.
  /// </summary>
  public static HandleRef swigRelease(HObjectManager obj) {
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

  ~HObjectManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Once the handle is zeroed, later calls from Dispose or the finalizer do nothing, so the
    // native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HObjectManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HObjectManager() : this(HCSMVOPINVOKE.new_HObjectManager(), true) {
  }

  public HObject AddHObject(HObject hobject) {
    IntPtr cPtr = HCSMVOPINVOKE.HObjectManager_AddHObject(swigCPtr, HObject.getCPtr(hobject));
    // The result is wrapped as non-owning, so disposing the returned HObject never deletes the
    // native object. A zero pointer becomes null.
    HObject ret = (cPtr == IntPtr.Zero) ? null : new HObject(cPtr, false);
    return ret;
  }

  public HObject RemoveHObject(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HObjectManager_RemoveHObject(swigCPtr, name);
    HObject ret = (cPtr == IntPtr.Zero) ? null : new HObject(cPtr, false);
    return ret;
  }

  public HObject GetHObject(string name) {
    IntPtr cPtr = HCSMVOPINVOKE.HObjectManager_GetHObject(swigCPtr, name);
    HObject ret = (cPtr == IntPtr.Zero) ? null : new HObject(cPtr, false);
    return ret;
  }

  public static long FindHObjectSegment(long segkey, System.Text.StringBuilder res, System.Text.StringBuilder ores) {
    return HCSMVOPINVOKE.HObjectManager_FindHObjectSegment__SWIG_0(segkey, res, ores);
  }

  public static long FindHObjectSegment(long segkey, System.Text.StringBuilder res) {
    return HCSMVOPINVOKE.HObjectManager_FindHObjectSegment__SWIG_1(segkey, res);
  }

  public static long FindHObjectSegment(long segkey) {
    return HCSMVOPINVOKE.HObjectManager_FindHObjectSegment__SWIG_2(segkey);
  }

  public static void FileLoadHObjectCheck(long segkey) {
    HCSMVOPINVOKE.HObjectManager_FileLoadHObjectCheck(segkey);
  }

  public static void SetHObjectSegment(string objecttype) {
    HCSMVOPINVOKE.HObjectManager_SetHObjectSegment(objecttype);
  }

  public static void SetHObjectInfo(string objectinfo) {
    HCSMVOPINVOKE.HObjectManager_SetHObjectInfo(objectinfo);
  }

}
