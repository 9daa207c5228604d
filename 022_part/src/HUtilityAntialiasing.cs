/// <summary>
/// Wraps a native antialiasing utility object in a managed handle. The constructor that takes a
/// view creates the native object and owns it. GetShowState, CreateImage, Show and Hide forward to
/// that object through swigCPtr, and Dispose or the finalizer deletes it once. The static members
/// need no instance and pass renditions, segment info and point arrays straight to HCSMVOPINVOKE.
/// </summary>
public class HUtilityAntialiasing : System.IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable until each native call that receives it returns, so
  /// finalization cannot delete the native object in the middle of a call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HUtilityAntialiasing(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HUtilityAntialiasing obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HUtilityAntialiasing obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the object. The pointer copied above therefore stays valid for the caller, who now owns
      // it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~HUtilityAntialiasing() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The lock together with this zero check makes a second Dispose call do nothing.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityAntialiasing(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native object for the given view and takes ownership of it. A null view passes a
  /// zero pointer.
  /// </summary>
  public HUtilityAntialiasing(HBaseView view) : this(HCSMVOPINVOKE.new_HUtilityAntialiasing(HBaseView.getCPtr(view)), true) {
  }

  public bool GetShowState() {
    bool ret = HCSMVOPINVOKE.HUtilityAntialiasing_GetShowState(swigCPtr);
    return ret;
  }

  public bool CreateImage() {
    bool ret = HCSMVOPINVOKE.HUtilityAntialiasing_CreateImage(swigCPtr);
    return ret;
  }

  public void Show(int factor) {
    HCSMVOPINVOKE.HUtilityAntialiasing_Show__SWIG_0(swigCPtr, factor);
  }

  /// <summary>
  /// Calls its own native entry point instead of forwarding to Show(int), so the factor used when
  /// none is given is decided on the native side.
  /// </summary>
  public void Show() {
    HCSMVOPINVOKE.HUtilityAntialiasing_Show__SWIG_1(swigCPtr);
  }

  public void Hide() {
    HCSMVOPINVOKE.HUtilityAntialiasing_Hide(swigCPtr);
  }

  public static void RegisterCallbacks() {
    HCSMVOPINVOKE.HUtilityAntialiasing_RegisterCallbacks();
  }

  public static void skip_segment_tree(HIC_Rendition rendition, HIC_Segment_Info seg) {
    HCSMVOPINVOKE.HUtilityAntialiasing_skip_segment_tree(HIC_Rendition.getCPtr(rendition), HIC_Segment_Info.getCPtr(seg));
  }

  public static void draw_thick_polylines(HIC_Rendition rendition, int count, HIC_DC_Point[] poi3) {
    HCSMVOPINVOKE.HUtilityAntialiasing_draw_thick_polylines(HIC_Rendition.getCPtr(rendition), count, poi3);
  }

  public static void draw_thick_polyedges(HIC_Rendition rendition, int count, HIC_DC_Point[] points) {
    HCSMVOPINVOKE.HUtilityAntialiasing_draw_thick_polyedges(HIC_Rendition.getCPtr(rendition), count, points);
  }

}
