/*
 * Wraps a native stream handler tied to a material library, with an optional key. Interpret and
 * Execute each pass a BStreamFileToolkit handle to native code and cast the integer result to
 * TK_Status. Ownership and disposal follow the usual pattern: an owning wrapper deletes the native
 * object once, under a lock.
 */
using System;
using System.Runtime.InteropServices;

public class HTK_Material_Composite : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True for objects built by the public constructors, which makes this wrapper responsible for
  /// the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  public HTK_Material_Composite(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTK_Material_Composite obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to the caller without deleting it. Calling it on a non-owning
  /// wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(HTK_Material_Composite obj) {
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

  ~HTK_Material_Composite() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle after the delete keeps later calls from reaching a freed object through
  /// this wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HTK_Material_Composite(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public HTK_Material_Composite(HMaterialLibrary hmat, long key) : this(HCSMVOPINVOKE.new_HTK_Material_Composite__SWIG_0(HMaterialLibrary.getCPtr(hmat), key), true) {
  }

  /// <summary>
  /// This overload leaves out the key and lets the native constructor pick its value.
  /// </summary>
  public HTK_Material_Composite(HMaterialLibrary hmat) : this(HCSMVOPINVOKE.new_HTK_Material_Composite__SWIG_1(HMaterialLibrary.getCPtr(hmat)), true) {
  }

  public TK_Status Interpret(BStreamFileToolkit tk, long key, int variant) {
    // The native int status is cast to TK_Status without any range check.
    TK_Status ret = (TK_Status)HCSMVOPINVOKE.HTK_Material_Composite_Interpret(swigCPtr, BStreamFileToolkit.getCPtr(tk), key, variant);
    return ret;
  }

  public TK_Status Execute(BStreamFileToolkit tk) {
    TK_Status ret = (TK_Status)HCSMVOPINVOKE.HTK_Material_Composite_Execute(swigCPtr, BStreamFileToolkit.getCPtr(tk));
    return ret;
  }

}
