/*
 * Wraps a native object behind a HandleRef and forwards each public method to the matching
 * HCSMVOPINVOKE function, passing the stored pointer. The swigCMemOwn flag decides whether
 * disposal deletes the native object. swigRelease hands ownership to the caller by clearing that
 * flag before disposing, so only this wrapper's handle is zeroed. Once disposed, the handle is
 * zero, and later method calls pass that zero pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

public class HUtilitySparseShell : IDisposable {
  /// <summary>
  /// Pairing the pointer with this wrapper in a HandleRef keeps the wrapper reachable while a
  /// native call is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public HUtilitySparseShell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HUtilitySparseShell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own the memory. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HUtilitySparseShell obj) {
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

  ~HUtilitySparseShell() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated calls harmless, for example the finalizer
  /// running after an explicit Dispose. The flag is cleared before the delete call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilitySparseShell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and will delete.
  /// </summary>
  public HUtilitySparseShell(bool needPairToIndex, bool needIndexToPair) : this(HCSMVOPINVOKE.new_HUtilitySparseShell(needPairToIndex, needIndexToPair), true) {
  }

  public long KInsertShell(int point_count, float[] points, int face_list_length, int[] face_list) {
    return HCSMVOPINVOKE.HUtilitySparseShell_KInsertShell(swigCPtr, point_count, points, face_list_length, face_list);
  }

  public void DeleteByKey(long key) {
    HCSMVOPINVOKE.HUtilitySparseShell_DeleteByKey(swigCPtr, key);
  }

  public void EditShellPoints(long key, int littleIndexOffset, int ndelete, int insert, float[] points) {
    HCSMVOPINVOKE.HUtilitySparseShell_EditShellPoints(swigCPtr, key, littleIndexOffset, ndelete, insert, points);
  }

  public void EditShellFaces(long key, int ioffset, int ndelete, int insert_list_length, int[] insert_list) {
    HCSMVOPINVOKE.HUtilitySparseShell_EditShellFaces(swigCPtr, key, ioffset, ndelete, insert_list_length, insert_list);
  }

  public int GetPairCount(int bigIndex) {
    int ret = HCSMVOPINVOKE.HUtilitySparseShell_GetPairCount(swigCPtr, bigIndex);
    return ret;
  }

  public bool GetPair(int bigIndex, int n, long[] key, out int littleIndex) {
    bool ret = HCSMVOPINVOKE.HUtilitySparseShell_GetPair(swigCPtr, bigIndex, n, key, out littleIndex);
    return ret;
  }

  public bool GetPairs(int bigIndex, long[] keys, int[] littleIndices) {
    bool ret = HCSMVOPINVOKE.HUtilitySparseShell_GetPairs(swigCPtr, bigIndex, keys, littleIndices);
    return ret;
  }

  public bool GetIndex(long key, int littleIndex, out int bigIndex) {
    bool ret = HCSMVOPINVOKE.HUtilitySparseShell_GetIndex(swigCPtr, key, littleIndex, out bigIndex);
    return ret;
  }

}
