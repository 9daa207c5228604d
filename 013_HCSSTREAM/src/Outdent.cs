/*
 * Wraps a native object built from a BStreamFileToolkit and an optional tab count. Both public
 * constructors allocate it and take ownership, so disposing the wrapper deletes it. The pointer
 * constructor instead adopts an existing object, owning it only when cMemoryOwn is true.
 */
using System;
using System.Runtime.InteropServices;

public class Outdent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Outdent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Outdent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Outdent obj) {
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

  ~Outdent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only while it is owned, under a lock. Clearing the flag and zeroing
  /// the handle make a repeated call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_Outdent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// tk passes through getCPtr, so a null toolkit reaches the native constructor as a zero pointer.
  /// </summary>
  public Outdent(BStreamFileToolkit tk, int n_tabs) : this(HCSSTREAMPINVOKE.new_Outdent__SWIG_0(BStreamFileToolkit.getCPtr(tk), n_tabs), true) {
  }

  /// <summary>
  /// Omits n_tabs and calls a separate native constructor; no tab count is supplied from the
  /// managed side.
  /// </summary>
  public Outdent(BStreamFileToolkit tk) : this(HCSSTREAMPINVOKE.new_Outdent__SWIG_1(BStreamFileToolkit.getCPtr(tk)), true) {
  }

}
