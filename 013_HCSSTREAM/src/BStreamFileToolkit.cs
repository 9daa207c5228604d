/*
 * Wraps a native toolkit object in a HandleRef and deletes it on disposal only when this wrapper
 * owns it; the parameterless constructor creates a new native toolkit and owns it.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native stream toolkit that handlers read from and write to.
/// </summary>
public class BStreamFileToolkit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BStreamFileToolkit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BStreamFileToolkit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BStreamFileToolkit() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle zeroed after it, so a repeated
          // Dispose or a later finalizer never deletes twice.
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_BStreamFileToolkit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BStreamFileToolkit() : this(HCSSTREAMPINVOKE.new_BStreamFileToolkit(), true) {
  }
}
