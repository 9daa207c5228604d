/*
 * Base managed wrapper holding a native pointer and an ownership flag; derived wrappers pass it a
 * pointer upcast to this type. Disposal, whether explicit or through the finalizer, deletes the
 * native object at most once and only while it is owned; derived classes clear the protected flag
 * first so that this class does not delete a second time.
 */
using System;
using System.Runtime.InteropServices;

public class BControlledMemoryObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BControlledMemoryObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BControlledMemoryObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(BControlledMemoryObject obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~BControlledMemoryObject() {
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
          swigCMemOwn = false;
          HCSSTREAMPINVOKE.delete_BControlledMemoryObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object and owns it.
  /// </summary>
  public BControlledMemoryObject() : this(HCSSTREAMPINVOKE.new_BControlledMemoryObject(), true) {
  }

}
