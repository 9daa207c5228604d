/// <summary>
/// Wraps a native polyline record whose point count, point array and next-polyline link live in
/// native memory and are read or written through property calls. The wrapper owns the native object
/// when cMemoryOwn is true and deletes it once, in Dispose or the finalizer. Wrappers returned by
/// the property getters never own what they point at.
/// </summary>
public class HPolyline : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HPolyline(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HPolyline obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HPolyline obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~HPolyline() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes a user Dispose against the finalizer; after the first run the handle is
  /// zero, so a second call does nothing and the native delete happens at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPolyline(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public int m_PointCount {
    set {
      HCSMVOPINVOKE.HPolyline_m_PointCount_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HPolyline_m_PointCount_get(swigCPtr);
      return ret;
    } 
  }

  public HPoint m_pHPointArray {
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HPolyline_m_pHPointArray_get(swigCPtr);
      // The returned HPoint does not own the array, so disposing it leaves the native memory
      // alone; a zero pointer yields null.
      HPoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public HPolyline m_pNextPolyline {
    set {
      // Only the native pointer of value is stored, and null stores a zero pointer; value's
      // ownership flag is left unchanged.
      HCSMVOPINVOKE.HPolyline_m_pNextPolyline_set(swigCPtr, HPolyline.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = HCSMVOPINVOKE.HPolyline_m_pNextPolyline_get(swigCPtr);
      // Each get builds a fresh non-owning wrapper, so two reads of the same link give two
      // different C# objects.
      HPolyline ret = (cPtr == global::System.IntPtr.Zero) ? null : new HPolyline(cPtr, false);
      return ret;
    } 
  }

  public HPolyline() : this(HCSMVOPINVOKE.new_HPolyline(), true) {
  }

}
