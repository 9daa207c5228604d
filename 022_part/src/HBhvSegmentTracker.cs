/*
 * Wraps a native segment tracker created from an HBaseModel and exposes its snapshot calls and
 * three native fields as properties. Each property get or set goes straight to native memory, so
 * the wrapper caches no values. Disposal deletes an owned native object once and then zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

public class HBhvSegmentTracker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HBhvSegmentTracker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HBhvSegmentTracker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HBhvSegmentTracker obj) {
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

  ~HBhvSegmentTracker() {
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
          HCSMVOPINVOKE.delete_HBhvSegmentTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HBhvSegmentTracker(HBaseModel model) : this(HCSMVOPINVOKE.new_HBhvSegmentTracker(HBaseModel.getCPtr(model)), true) {
  }

  /// <summary>
  /// The long[] is marshalled to native code as an array, and segkey and newsegkey pass through
  /// unchanged.
  /// </summary>
  public void MakeTreeSnapshotRecursive(long segkey, long newsegkey, long[] uid) {
    HCSMVOPINVOKE.HBhvSegmentTracker_MakeTreeSnapshotRecursive(swigCPtr, segkey, newsegkey, uid);
  }

  public void MakeTreeSnapshot() {
    HCSMVOPINVOKE.HBhvSegmentTracker_MakeTreeSnapshot(swigCPtr);
  }

  public long m_TrackerKey {
    set {
      HCSMVOPINVOKE.HBhvSegmentTracker_m_TrackerKey_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HBhvSegmentTracker_m_TrackerKey_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter builds a new non-owning HBaseModel wrapper on each read, or returns null for a zero
  /// pointer. The setter stores a zero pointer when given null.
  /// </summary>
  public HBaseModel m_pModel {
    set {
      HCSMVOPINVOKE.HBhvSegmentTracker_m_pModel_set(swigCPtr, HBaseModel.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HBhvSegmentTracker_m_pModel_get(swigCPtr);
      HBaseModel ret = (cPtr == IntPtr.Zero) ? null : new HBaseModel(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// A raw pointer field that is read and written without wrapping.
  /// </summary>
  public IntPtr m_NewIncludesHash {
    set {
      HCSMVOPINVOKE.HBhvSegmentTracker_m_NewIncludesHash_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HBhvSegmentTracker_m_NewIncludesHash_get(swigCPtr);
    } 
  }

}
