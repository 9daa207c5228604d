/*
 * Wraps a native absolute-window object held as a HandleRef, and each instance method and property
 * forwards to the matching HCSMVOPINVOKE call with that handle as the first argument. The public
 * constructors create a new native object and own it, while the (IntPtr, bool) constructor wraps
 * an existing pointer with the ownership the caller gives. Ownership decides whether Dispose
 * deletes the native object, and swigRelease lets another wrapper take the pointer over by
 * clearing the flag first. Static members work on an HBaseView instead of an instance, and
 * AbsoluteWindowType values cross as plain ints.
 */
using System;
using System.Runtime.InteropServices;

public class HAbsoluteWindow : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each native call, and Dispose sets the handle to zero, so later calls pass a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; it is cleared before
  /// deletion or release, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer without creating anything; property getters such as m_pView use this with
  /// cMemoryOwn false, so disposing those wrappers never deletes the native object.
  /// </summary>
  public HAbsoluteWindow(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass null and the native side receives a
  /// null pointer instead of a NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(HAbsoluteWindow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: the flag is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle and the returned HandleRef still holds the live pointer; a
  /// non-owning wrapper throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HAbsoluteWindow obj) {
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

  /// <summary>
  /// Runs only for wrappers that were never disposed, and deletes the native object if this wrapper
  /// still owns it.
  /// </summary>
  ~HAbsoluteWindow() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose the finalizer has nothing left to do, so it is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from both reaching the delete; zeroing the
  /// handle makes any second call a no-op, and the disposing argument is not used here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HAbsoluteWindow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each shorter overload below calls a different native constructor with fewer arguments, so
  /// omitted trailing values are left to the native side; every overload takes ownership by passing
  /// true.
  /// </summary>
  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type, bool sb) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_0(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type, sb), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_1(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_2(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_3(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type, (int)ypos_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_4(HBaseView.getCPtr(view), key, xpos, ypos, width, height, (int)xpos_type), true) {
  }

  public HAbsoluteWindow(HBaseView view, long key, float xpos, float ypos, float width, float height) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_5(HBaseView.getCPtr(view), key, xpos, ypos, width, height), true) {
  }

  /// <summary>
  /// Shortest form: only the view and the key reach the native constructor.
  /// </summary>
  public HAbsoluteWindow(HBaseView view, long key) : this(HCSMVOPINVOKE.new_HAbsoluteWindow__SWIG_6(HBaseView.getCPtr(view), key), true) {
  }

  /// <summary>
  /// Takes no arguments and returns nothing; the native object works on its own stored fields.
  /// </summary>
  public void DecipherOptions() {
    HCSMVOPINVOKE.HAbsoluteWindow_DecipherOptions(swigCPtr);
  }

  /// <summary>
  /// The converted value comes back only through outvalue; wt is passed as its int value.
  /// </summary>
  public void AdjustX(float invalue, AbsoluteWindowType wt, out float outvalue) {
    HCSMVOPINVOKE.HAbsoluteWindow_AdjustX(swigCPtr, invalue, (int)wt, out outvalue);
  }

  public void AdjustY(float invalue, AbsoluteWindowType wt, out float outvalue) {
    HCSMVOPINVOKE.HAbsoluteWindow_AdjustY(swigCPtr, invalue, (int)wt, out outvalue);
  }

  /// <summary>
  /// Returns the native bool unchanged.
  /// </summary>
  public bool Adjust() {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_Adjust(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static: needs only the view's handle, not an instance of this class.
  /// </summary>
  public static void AdjustAll(HBaseView view) {
    HCSMVOPINVOKE.HAbsoluteWindow_AdjustAll(HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Static overloads mirror the constructor overloads, each shorter one calling a separate native
  /// entry point; the native bool result is returned unchanged.
  /// </summary>
  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type, bool sb) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_0(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type, sb);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type, AbsoluteWindowType height_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_1(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type, (int)height_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type, AbsoluteWindowType width_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_2(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type, (int)width_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type, AbsoluteWindowType ypos_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_3(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type, (int)ypos_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height, AbsoluteWindowType xpos_type) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_4(HBaseView.getCPtr(view), xpos, ypos, width, height, (int)xpos_type);
    return ret;
  }

  public static bool SetWindow(HBaseView view, float xpos, float ypos, float width, float height) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_SetWindow__SWIG_5(HBaseView.getCPtr(view), xpos, ypos, width, height);
    return ret;
  }

  /// <summary>
  /// Instance overload checks against this window; the static overload below asks through the view
  /// instead.
  /// </summary>
  public bool IsPositionInWindow(float x, float y) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_IsPositionInWindow__SWIG_0(swigCPtr, x, y);
    return ret;
  }

  public static bool IsPositionInWindow(HBaseView view, float x, float y) {
    bool ret = HCSMVOPINVOKE.HAbsoluteWindow_IsPositionInWindow__SWIG_1(HBaseView.getCPtr(view), x, y);
    return ret;
  }

  /// <summary>
  /// Static form works from the view; both forms return results only through the two out
  /// parameters.
  /// </summary>
  public static void CalculateLocalWindowPos(HBaseView view, float x, float y, out float xout, out float yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateLocalWindowPos__SWIG_0(HBaseView.getCPtr(view), x, y, out xout, out yout);
  }

  public void CalculateLocalWindowPos(float x, float y, out float xout, out float yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateLocalWindowPos__SWIG_1(swigCPtr, x, y, out xout, out yout);
  }

  public static void CalculateOuterWindowPos(HBaseView view, float x, float y, out float xout, out float yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateOuterWindowPos__SWIG_0(HBaseView.getCPtr(view), x, y, out xout, out yout);
  }

  /// <summary>
  /// Unlike the static form, this overload takes no input point and fills only the two outputs from
  /// the native object.
  /// </summary>
  public void CalculateOuterWindowPos(out float xout, out float yout) {
    HCSMVOPINVOKE.HAbsoluteWindow_CalculateOuterWindowPos__SWIG_1(swigCPtr, out xout, out yout);
  }

  /// <summary>
  /// Getter builds a fresh non-owning wrapper on each read, or returns null for a zero pointer; the
  /// setter passes a zero pointer when given null.
  /// </summary>
  public HBaseView m_pView {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_pView_set(swigCPtr, HBaseView.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HAbsoluteWindow_m_pView_get(swigCPtr);
      HBaseView ret = (cPtr == IntPtr.Zero) ? null : new HBaseView(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Width, height, xpos and ypos below are read and written directly on the native object; nothing
  /// is cached in this wrapper.
  /// </summary>
  public float m_width {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_width_get(swigCPtr);
      return ret;
    } 
  }

  public float m_height {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_height_get(swigCPtr);
      return ret;
    } 
  }

  public float m_xpos {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_get(swigCPtr);
      return ret;
    } 
  }

  public float m_ypos {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The four type properties cast between int and AbsoluteWindowType without a range check, so an
  /// int with no named member still comes back as that value.
  /// </summary>
  public AbsoluteWindowType m_xpos_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_xpos_type_get(swigCPtr);
      return ret;
    } 
  }

  public AbsoluteWindowType m_ypos_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_ypos_type_get(swigCPtr);
      return ret;
    } 
  }

  public AbsoluteWindowType m_width_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_width_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_width_type_get(swigCPtr);
      return ret;
    } 
  }

  public AbsoluteWindowType m_height_type {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_height_type_set(swigCPtr, (int)value);
    } 
    get {
      AbsoluteWindowType ret = (AbsoluteWindowType)HCSMVOPINVOKE.HAbsoluteWindow_m_height_type_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain bool stored on the native object, matching the sb argument of the longest constructor
  /// and SetWindow overloads.
  /// </summary>
  public bool m_bShowBackground {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_bShowBackground_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HAbsoluteWindow_m_bShowBackground_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as a 64-bit long, the same type the constructors take for key.
  /// </summary>
  public long m_key {
    set {
      HCSMVOPINVOKE.HAbsoluteWindow_m_key_set(swigCPtr, value);
    } 
    get {
      long ret = HCSMVOPINVOKE.HAbsoluteWindow_m_key_get(swigCPtr);
      return ret;
    } 
  }

}
