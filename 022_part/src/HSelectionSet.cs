/*
 * Wraps a native selection set. The view constructor creates and owns one, the pointer constructor
 * wraps one owned or not, and the remaining methods forward swigCPtr with their arguments to
 * HCSMVOPINVOKE. Keys and counts pass through unchecked.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>The keys selected in a view.</summary>
public class HSelectionSet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HSelectionSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSelectionSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HSelectionSet() {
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
          HCSMVOPINVOKE.delete_HSelectionSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owning wrapper: disposing it deletes the native set even after it was handed to
  /// HBaseView.SetSelection, since that call leaves swigCMemOwn unchanged.
  /// </summary>
  public HSelectionSet(HBaseView view) : this(HCSMVOPINVOKE.new_HSelectionSet(HBaseView.getCPtr(view)), true) {
  }

  public virtual void Init() {
    HCSMVOPINVOKE.HSelectionSet_Init(swigCPtr);
  }

  public virtual void Select(long key, int num_include_keys, long[] include_keys, bool emit_message) {
    // num_include_keys travels separately from include_keys and is not compared with the array's
    // length here.
    HCSMVOPINVOKE.HSelectionSet_Select(swigCPtr, key, num_include_keys, include_keys, emit_message);
  }

  public virtual void DeSelect(long key, int num_include_keys, long[] include_keys, bool emit_message) {
    HCSMVOPINVOKE.HSelectionSet_DeSelect(swigCPtr, key, num_include_keys, include_keys, emit_message);
  }

  public virtual void DeSelectAll() {
    HCSMVOPINVOKE.HSelectionSet_DeSelectAll(swigCPtr);
  }

  public int GetSize() {
    int ret = HCSMVOPINVOKE.HSelectionSet_GetSize(swigCPtr);
    return ret;
  }
}
