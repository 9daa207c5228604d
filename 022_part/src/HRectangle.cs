/// <summary>
/// Wraps a native rectangle described by Left, Bottom, Right and Top plus a Z value, and is the
/// root of the quadtree node and item wrappers. It alone declares swigCMemOwn, the flag that the
/// derived wrappers shown here clear before base disposal, so the native object is deleted only
/// once. Getters, SetCoordinates and the geometric tests each make one native call and keep no
/// managed copy of the coordinates.
/// </summary>
public class HRectangle : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the native object is borrowed: Dispose zeroes the handle but never
  /// calls delete_HRectangle.
  /// </summary>
  public HRectangle(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null rect yields a zero-pointer HandleRef, and this is what the comparison methods below
  /// pass to native code when given null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(HRectangle obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HRectangle obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it frees an
  /// owned native rectangle left behind.
  /// </summary>
  ~HRectangle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Derived classes call this last, after clearing swigCMemOwn, so on that path it only zeroes the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HRectangle(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Overloads with fewer arguments call separate native constructors that take just those leading
  /// values; all of them produce an owned object.
  /// </summary>
  public HRectangle(float Left, float Bottom, float Right, float Top, float Z) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_0(Left, Bottom, Right, Top, Z), true) {
  }

  public HRectangle(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_1(Left, Bottom, Right, Top), true) {
  }

  public HRectangle(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_2(Left, Bottom, Right), true) {
  }

  public HRectangle(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_3(Left, Bottom), true) {
  }

  public HRectangle(float Left) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_4(Left), true) {
  }

  public HRectangle() : this(HCSMVOPINVOKE.new_HRectangle__SWIG_5(), true) {
  }

  public HRectangle(HRectangle rect) : this(HCSMVOPINVOKE.new_HRectangle__SWIG_6(HRectangle.getCPtr(rect)), true) {
  }

  /// <summary>
  /// Each getter makes a native call; no coordinate is cached on the managed side.
  /// </summary>
  public float GetLeft() {
    float ret = HCSMVOPINVOKE.HRectangle_GetLeft(swigCPtr);
    return ret;
  }

  public float GetRight() {
    float ret = HCSMVOPINVOKE.HRectangle_GetRight(swigCPtr);
    return ret;
  }

  public float GetTop() {
    float ret = HCSMVOPINVOKE.HRectangle_GetTop(swigCPtr);
    return ret;
  }

  public float GetBottom() {
    float ret = HCSMVOPINVOKE.HRectangle_GetBottom(swigCPtr);
    return ret;
  }

  public float GetZ() {
    float ret = HCSMVOPINVOKE.HRectangle_GetZ(swigCPtr);
    return ret;
  }

  public void SetCoordinates(float Left, float Bottom, float Right, float Top, float Z) {
    HCSMVOPINVOKE.HRectangle_SetCoordinates__SWIG_0(swigCPtr, Left, Bottom, Right, Top, Z);
  }

  /// <summary>
  /// This overload omits Z and leaves Z to the native four-argument setter.
  /// </summary>
  public void SetCoordinates(float Left, float Bottom, float Right, float Top) {
    HCSMVOPINVOKE.HRectangle_SetCoordinates__SWIG_1(swigCPtr, Left, Bottom, Right, Top);
  }

  /// <summary>
  /// These tests take their rectangles as arguments and also pass this object's handle; null
  /// arguments reach native code as zero pointers.
  /// </summary>
  public bool IsRectInside(HRectangle rect, HRectangle area) {
    bool ret = HCSMVOPINVOKE.HRectangle_IsRectInside(swigCPtr, HRectangle.getCPtr(rect), HRectangle.getCPtr(area));
    return ret;
  }

  public bool IsRectAbove(HRectangle rect, float y) {
    bool ret = HCSMVOPINVOKE.HRectangle_IsRectAbove(swigCPtr, HRectangle.getCPtr(rect), y);
    return ret;
  }

  public bool IsRectBelow(HRectangle rect, float y) {
    bool ret = HCSMVOPINVOKE.HRectangle_IsRectBelow(swigCPtr, HRectangle.getCPtr(rect), y);
    return ret;
  }

  public bool IsRectRight(HRectangle rect, float x) {
    bool ret = HCSMVOPINVOKE.HRectangle_IsRectRight(swigCPtr, HRectangle.getCPtr(rect), x);
    return ret;
  }

  public bool IsRectLeft(HRectangle rect, float x) {
    bool ret = HCSMVOPINVOKE.HRectangle_IsRectLeft(swigCPtr, HRectangle.getCPtr(rect), x);
    return ret;
  }

  public bool RectOverlap(HRectangle rect1, HRectangle rect2) {
    bool ret = HCSMVOPINVOKE.HRectangle_RectOverlap(swigCPtr, HRectangle.getCPtr(rect1), HRectangle.getCPtr(rect2));
    return ret;
  }

}
