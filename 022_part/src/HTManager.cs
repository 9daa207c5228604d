/*
 * Wraps a native timer manager that ticks registered HTClient objects. Clients go in and out by
 * handle through RegisterClient and UnRegisterClient. GetCurrentHTManager returns a non-owning
 * wrapper, so disposing that wrapper leaves the native manager alive.
 */
using System;
using System.Runtime.InteropServices;

public class HTManager : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for managers built by the public constructors. The wrapper from GetCurrentHTManager
  /// leaves it false.
  /// </summary>
  protected bool swigCMemOwn;

  public HTManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HTManager obj) {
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

  ~HTManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HTManager(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// output_hz goes to the native constructor unchanged, and the parameterless overload lets it
  /// pick its own value.
  /// </summary>
  public HTManager(int output_hz) : this(HCSMVOPINVOKE.new_HTManager__SWIG_0(output_hz), true) {
  }

  public HTManager() : this(HCSMVOPINVOKE.new_HTManager__SWIG_1(), true) {
  }

  public virtual void Tick(float time) {
    HCSMVOPINVOKE.HTManager_Tick(swigCPtr, time);
  }

  public void RegisterClient(HTClient c) {
    // Only the client's handle is passed, so the managed client must stay undisposed while it is
    // registered.
    HCSMVOPINVOKE.HTManager_RegisterClient(swigCPtr, HTClient.getCPtr(c));
  }

  public void UnRegisterClient(HTClient c) {
    HCSMVOPINVOKE.HTManager_UnRegisterClient(swigCPtr, HTClient.getCPtr(c));
  }

  public static HTManager GetCurrentHTManager() {
    IntPtr cPtr = HCSMVOPINVOKE.HTManager_GetCurrentHTManager();
    // A zero pointer becomes null. Any other pointer gets a wrapper with ownership false, so its
    // Dispose never deletes the shared manager.
    HTManager ret = (cPtr == IntPtr.Zero) ? null : new HTManager(cPtr, false);
    return ret;
  }

}
