/*
 * Wraps a native error handler with the same owning-handle and once-only dispose pattern as the
 * other wrappers. Two constructors create an owned native object, with or without an initial
 * block-by-default setting. Block, Pass, BlockByDefault and CallbackEntryPoint are static and act
 * without any instance handle. SetBlockByDefault is the only method that goes through this
 * wrapper's handle.
 */
using System;
using System.Runtime.InteropServices;

public class HImErrorHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HImErrorHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HImErrorHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own the native object. Otherwise it clears ownership first,
  /// so the following Dispose only releases the handle, then returns the pointer for the new owner.
  /// </summary>
  public static HandleRef swigRelease(HImErrorHandler obj) {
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

  ~HImErrorHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check together mean that the finalizer and an explicit Dispose
  /// delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HImErrorHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HImErrorHandler(bool BlockByDefault) : this(HCSMVOPINVOKE.new_HImErrorHandler__SWIG_0(BlockByDefault), true) {
  }

  public HImErrorHandler() : this(HCSMVOPINVOKE.new_HImErrorHandler__SWIG_1(), true) {
  }

  public static void RegisterCallbacks() {
    HCSMVOPINVOKE.HImErrorHandler_RegisterCallbacks();
  }

  public static void Block(int cat, int spec, int sev) {
    HCSMVOPINVOKE.HImErrorHandler_Block(cat, spec, sev);
  }

  public static void Pass(int cat, int spec, int sev) {
    HCSMVOPINVOKE.HImErrorHandler_Pass(cat, spec, sev);
  }

  public void SetBlockByDefault(bool bbd) {
    HCSMVOPINVOKE.HImErrorHandler_SetBlockByDefault(swigCPtr, bbd);
  }

  public static bool BlockByDefault() {
    bool ret = HCSMVOPINVOKE.HImErrorHandler_BlockByDefault();
    return ret;
  }

  /// <summary>
  /// Forwards the message and stack arrays together with counts passed separately; the counts are
  /// not taken from the array lengths here.
  /// </summary>
  public static void CallbackEntryPoint(int category, int specific, int severity, int msgc, string[] msgv, int stackc, string[] stackv) {
    HCSMVOPINVOKE.HImErrorHandler_CallbackEntryPoint(category, specific, severity, msgc, msgv, stackc, stackv);
  }

}
