/*
 * Wraps a native three-component point through a handle, using the same ownership scheme as the
 * plane wrapper: constructors allocate natively and take ownership, Dispose deletes only while
 * owned, and swigRelease passes the pointer on without deleting it. The x, y and z properties read
 * and write the native fields on every access, with nothing cached here. Set, Add and Equal
 * forward to native overloads chosen by argument count.
 */
using System;
using System.Runtime.InteropServices;

public class HPoint : IDisposable {
  /// <summary>
  /// Becomes a zero handle after disposal, and later calls then pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before deletion or release so the native object is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public HPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its memory, because it has no ownership to hand over.
  /// </summary>
  public static HandleRef swigRelease(HPoint obj) {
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

  ~HPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock guards against concurrent Dispose calls, and the zero check makes a repeated call
    // do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set crosses into native code, so reading x twice performs two native calls.
  /// </summary>
  public float x {
    set {
      HCSMVOPINVOKE.HPoint_x_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPoint_x_get(swigCPtr);
      return ret;
    } 
  }

  public float y {
    set {
      HCSMVOPINVOKE.HPoint_y_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPoint_y_get(swigCPtr);
      return ret;
    } 
  }

  public float z {
    set {
      HCSMVOPINVOKE.HPoint_z_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPoint_z_get(swigCPtr);
      return ret;
    } 
  }

  public HPoint() : this(HCSMVOPINVOKE.new_HPoint__SWIG_0(), true) {
  }

  public HPoint(float X, float Y, float Z) : this(HCSMVOPINVOKE.new_HPoint__SWIG_1(X, Y, Z), true) {
  }

  public HPoint(float X, float Y) : this(HCSMVOPINVOKE.new_HPoint__SWIG_2(X, Y), true) {
  }

  /// <summary>
  /// A null p passes a zero pointer to the native copy constructor.
  /// </summary>
  public HPoint(HPoint p) : this(HCSMVOPINVOKE.new_HPoint__SWIG_3(HPoint.getCPtr(p)), true) {
  }

  public void Set(float X, float Y, float Z) {
    HCSMVOPINVOKE.HPoint_Set__SWIG_0(swigCPtr, X, Y, Z);
  }

  public void Set(float X, float Y) {
    HCSMVOPINVOKE.HPoint_Set__SWIG_1(swigCPtr, X, Y);
  }

  /// <summary>
  /// Copies from p by its native pointer, so p itself is not changed by this side.
  /// </summary>
  public void Set(HPoint p) {
    HCSMVOPINVOKE.HPoint_Set__SWIG_2(swigCPtr, HPoint.getCPtr(p));
  }

  public void Add(float X, float Y, float Z) {
    HCSMVOPINVOKE.HPoint_Add__SWIG_0(swigCPtr, X, Y, Z);
  }

  public void Add(float X, float Y) {
    HCSMVOPINVOKE.HPoint_Add__SWIG_1(swigCPtr, X, Y);
  }

  /// <summary>
  /// The tolerance epsi is passed to native code, and the single-argument overload uses a separate
  /// native entry point.
  /// </summary>
  public bool Equal(HPoint p, float epsi) {
    bool ret = HCSMVOPINVOKE.HPoint_Equal__SWIG_0(swigCPtr, HPoint.getCPtr(p), epsi);
    return ret;
  }

  public bool Equal(HPoint p) {
    bool ret = HCSMVOPINVOKE.HPoint_Equal__SWIG_1(swigCPtr, HPoint.getCPtr(p));
    return ret;
  }
}
