/*
 * Wraps a native options object built from a file name and lets callers look up option values by
 * name as strings. Ownership and disposal follow the same owned-handle pattern as the other
 * wrappers, so the native object is deleted only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class HPVOOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HPVOOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPVOOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HPVOOptions obj) {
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

  ~HPVOOptions() {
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
          HCSMVOPINVOKE.delete_HPVOOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the file name to the native constructor and takes ownership of the object it returns.
  /// </summary>
  public HPVOOptions(string filename) : this(HCSMVOPINVOKE.new_HPVOOptions(filename), true) {
  }

  /// <summary>
  /// Returns the native result for the named option as a managed string.
  /// </summary>
  public string getOption(string option) {
    return HCSMVOPINVOKE.HPVOOptions_getOption(swigCPtr, option);
  }

}
