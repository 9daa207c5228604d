/*
 * Wraps a native object that carries one integer options field, read and written through the
 * m_options property. The parameterless constructor allocates the native object and owns it, so
 * Dispose or the finalizer deletes it. A wrapper built from an existing pointer owns it only when
 * cMemoryOwn is true.
 */
using System;
using System.Runtime.InteropServices;

public class IT_Index_Key_Extra : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IT_Index_Key_Extra(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IT_Index_Key_Extra obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(IT_Index_Key_Extra obj) {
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

  ~IT_Index_Key_Extra() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards make repeated calls
  /// do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_IT_Index_Key_Extra(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get or set is a separate native call on the field, not a cached managed value.
  /// </summary>
  public int m_options {
    set {
      HCSSTREAMPINVOKE.IT_Index_Key_Extra_m_options_set(swigCPtr, value);
    } 
    get {
      int ret = HCSSTREAMPINVOKE.IT_Index_Key_Extra_m_options_get(swigCPtr);
      return ret;
    } 
  }

  public IT_Index_Key_Extra() : this(HCSSTREAMPINVOKE.new_IT_Index_Key_Extra(), true) {
  }

}
