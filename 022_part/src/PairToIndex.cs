/*
 * Wraps a native record with a read-write long key and a read-only int named bigIndices. Every
 * property access goes straight to the native field, so no value is cached in managed memory.
 * Creation, handing over ownership and disposal follow the same rule as the other wrappers: the
 * record is deleted only while owned, and then the handle is zeroed.
 */
using System;
using System.Runtime.InteropServices;

public class PairToIndex : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PairToIndex(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PairToIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the record is not owned. Otherwise it clears the flag so Dispose detaches without
  /// deleting, and returns the handle.
  /// </summary>
  public static HandleRef swigRelease(PairToIndex obj) {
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

  ~PairToIndex() {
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
          HCSMVOPINVOKE.delete_PairToIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public long key {
    set {
      HCSMVOPINVOKE.PairToIndex_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.PairToIndex_key_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// There is no setter, so managed code can read this value but never assign it.
  /// </summary>
  public int bigIndices {
    get {
      int ret = HCSMVOPINVOKE.PairToIndex_bigIndices_get(swigCPtr);
      return ret;
    } 
  }

  public PairToIndex() : this(HCSMVOPINVOKE.new_PairToIndex(), true) {
  }

}
