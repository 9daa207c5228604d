/*
 * Wraps a native timer client that is driven by a manager at a set interval and in a style given
 * by HTCStyle. The tick callback and an opaque user-data pointer are handed to native code and can
 * be read back later. HTCStyle crosses the boundary as an int and is cast back on read. Ownership
 * and disposal follow the same flag-and-lock pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class HTClient : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose or the finalizer deletes the native client.
  /// </summary>
  protected bool swigCMemOwn;

  public HTClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HTClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when not owned. Otherwise it clears the flag so Dispose only zeroes the handle, and
  /// returns the still-live pointer.
  /// </summary>
  public static HandleRef swigRelease(HTClient obj) {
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

  ~HTClient() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a concurrent Dispose and finalizer from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HTClient(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The delegate is marshalled to a native function pointer. The caller must keep a reference to
  /// it for as long as the client can tick, or the garbage collector may collect it. user_data is
  /// passed through without being read here.
  /// </summary>
  public HTClient(float interval, HTCStyle style, HCSMVO.HTClientTickFunction tick_function, IntPtr user_data) : this(HCSMVOPINVOKE.new_HTClient__SWIG_0(interval, (int)style, tick_function, user_data), true) {
  }

  public HTClient(float interval, HTCStyle style, HCSMVO.HTClientTickFunction tick_function) : this(HCSMVOPINVOKE.new_HTClient__SWIG_1(interval, (int)style, tick_function), true) {
  }

  /// <summary>
  /// Overloads that leave out trailing arguments rely on native defaults for them.
  /// </summary>
  public HTClient(float interval, HTCStyle style) : this(HCSMVOPINVOKE.new_HTClient__SWIG_2(interval, (int)style), true) {
  }

  public HTClient(float interval) : this(HCSMVOPINVOKE.new_HTClient__SWIG_3(interval), true) {
  }

  public HTClient() : this(HCSMVOPINVOKE.new_HTClient__SWIG_4(), true) {
  }

  /// <summary>
  /// Forwards straight to the native Tick with both times.
  /// </summary>
  public virtual bool Tick(float request_time, float actual_time) {
    bool ret = HCSMVOPINVOKE.HTClient_Tick(swigCPtr, request_time, actual_time);
    return ret;
  }

  public void SetInterval(float interval) {
    HCSMVOPINVOKE.HTClient_SetInterval(swigCPtr, interval);
  }

  public float GetInterval() {
    float ret = HCSMVOPINVOKE.HTClient_GetInterval(swigCPtr);
    return ret;
  }

  public void SetStyle(HTCStyle style) {
    HCSMVOPINVOKE.HTClient_SetStyle(swigCPtr, (int)style);
  }

  public HTCStyle GetStyle() {
    HTCStyle ret = (HTCStyle)HCSMVOPINVOKE.HTClient_GetStyle(swigCPtr);
    return ret;
  }

  public void SetNextRequest(float nr) {
    HCSMVOPINVOKE.HTClient_SetNextRequest(swigCPtr, nr);
  }

  public float GetNextRequest() {
    float ret = HCSMVOPINVOKE.HTClient_GetNextRequest(swigCPtr);
    return ret;
  }

  public int GetPriority() {
    int ret = HCSMVOPINVOKE.HTClient_GetPriority(swigCPtr);
    return ret;
  }

  public void SetPriorityLowest() {
    HCSMVOPINVOKE.HTClient_SetPriorityLowest(swigCPtr);
  }

  public void SetUserData(IntPtr user_data) {
    HCSMVOPINVOKE.HTClient_SetUserData(swigCPtr, user_data);
  }

  public IntPtr GetUserData() {
    // The pointer is returned exactly as stored. This class does not interpret or free it.
    IntPtr ret = (IntPtr)HCSMVOPINVOKE.HTClient_GetUserData(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replacing the callback carries the same lifetime rule as the constructor: keep the new
  /// delegate referenced.
  /// </summary>
  public void SetTickFunction(HCSMVO.HTClientTickFunction tick_function) {
    HCSMVOPINVOKE.HTClient_SetTickFunction(swigCPtr, tick_function);
  }

  public HCSMVO.HTClientTickFunction GetTickFunction() {
    HCSMVO.HTClientTickFunction ret = HCSMVOPINVOKE.HTClient_GetTickFunction(swigCPtr);
    return ret;
  }
}
