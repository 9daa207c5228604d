/// <summary>
/// Wraps a native geometry-handle object and exposes handle placement, constraint, movement,
/// display and selection operations. Instance methods take a handle key and forward it, together
/// with swigCPtr, to HCSMVOPINVOKE. Static methods work from keys, views and points alone, without
/// an instance. An object built with the parameterless constructor owns its native memory: Dispose
/// or the finalizer deletes it once, and swigRelease hands it to a new owner instead. Many calls
/// that pass HPoint arguments check SWIGPendingException after returning and rethrow any error the
/// native side recorded.
/// </summary>
public class HUtilityGeomHandle : System.IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper alive for the duration of each native call that receives it, so
  /// finalization cannot delete the native object mid-call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object. It is cleared before deletion or release,
  /// so the object is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public HUtilityGeomHandle(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HUtilityGeomHandle obj) {
    // A null wrapper yields a zero handle, which native code receives as a null pointer instead of
    // a managed exception being raised here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HUtilityGeomHandle obj) {
    if (obj != null) {
      // Only owned memory can be released. Otherwise a borrowed pointer would be handed on as if
      // the caller were free to delete it.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose below zero the handle without deleting the
      // object. Because HandleRef is a value type, ptr was copied beforehand, so the caller still
      // receives the live pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HUtilityGeomHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises disposal on this instance, and the zero check makes any repeat call do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtilityGeomHandle(swigCPtr);
        }
        // Reset even when the memory was borrowed, so any later call on a disposed wrapper passes
        // a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public static void RegisterCallbacks() {
    HCSMVOPINVOKE.HUtilityGeomHandle_RegisterCallbacks();
  }

  /// <summary>
  /// Returns the long reported by the native side. The position, edge flag and level are passed
  /// unchanged, and the position goes by pointer through its HPoint wrapper.
  /// </summary>
  public virtual long Insert(HPoint position, bool edges, int level) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_Insert__SWIG_0(swigCPtr, HPoint.getCPtr(position), edges, level);
    return ret;
  }

  /// <summary>
  /// The shorter overloads call their own native entry points rather than forwarding here, so
  /// values for the omitted arguments are decided natively.
  /// </summary>
  public virtual long Insert(HPoint position, bool edges) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_Insert__SWIG_1(swigCPtr, HPoint.getCPtr(position), edges);
    return ret;
  }

  public virtual long Insert(HPoint position) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_Insert__SWIG_2(swigCPtr, HPoint.getCPtr(position));
    return ret;
  }

  public virtual void SetupGeomHandleSegment(bool edges) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupGeomHandleSegment(swigCPtr, edges);
  }

  public virtual void ConstrainToPlane(long handlekey, HPoint p1, HPoint p2, HPoint p3, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToPlane__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPoint.getCPtr(p3), HBaseView.getCPtr(view));
    // The native call records an error instead of throwing across the boundary. This check turns
    // it into a managed exception right away, before the caller continues.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToPlane(long handlekey, HPoint p1, HPoint p2, HPoint p3) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToPlane__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPoint.getCPtr(p3));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToViewplane(long handlekey, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToViewplane__SWIG_0(swigCPtr, handlekey, HBaseView.getCPtr(view));
  }

  public virtual void ConstrainToViewplane(long handlekey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToViewplane__SWIG_1(swigCPtr, handlekey);
  }

  public virtual void ConstrainToRay(long handlekey, HPoint p1, HPoint p2, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRay__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToRay(long handlekey, HPoint p1, HPoint p2) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRay__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToRotationVector(long handlekey, HPoint p1, HPoint p2, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRotationVector__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToRotationVector(long handlekey, HPoint p1, HPoint p2) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToRotationVector__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToScale(long handlekey, HPoint p1, HPoint p2, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToScale__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2), HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToScale(long handlekey, HPoint p1, HPoint p2) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToScale__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(p1), HPoint.getCPtr(p2));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ConstrainToOnOff(long handlekey, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToOnOff__SWIG_0(swigCPtr, handlekey, HBaseView.getCPtr(view));
  }

  public virtual void ConstrainToOnOff(long handlekey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ConstrainToOnOff__SWIG_1(swigCPtr, handlekey);
  }

  /// <summary>
  /// camerakey is passed as a raw key next to the view. Any error recorded natively is rethrown
  /// before the method returns.
  /// </summary>
  public virtual void Move(long handlekey, HPoint newposition, long camerakey, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_Move__SWIG_0(swigCPtr, handlekey, HPoint.getCPtr(newposition), camerakey, HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Move(long handlekey, HPoint newposition, long camerakey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_Move__SWIG_1(swigCPtr, handlekey, HPoint.getCPtr(newposition), camerakey);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShowBasePosition(long handlekey, HPoint bp) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ShowBasePosition(swigCPtr, handlekey, HPoint.getCPtr(bp));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void GetConstraintParameters(long handlekey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_GetConstraintParameters(swigCPtr, handlekey);
  }

  /// <summary>
  /// Unlike most instance methods here, this one is not virtual, so a subclass cannot override it.
  /// The angle is forwarded unchanged.
  /// </summary>
  public void Rotate(long handlekey, float rotangle) {
    HCSMVOPINVOKE.HUtilityGeomHandle_Rotate(swigCPtr, handlekey, rotangle);
  }

  /// <summary>
  /// The native result is returned only when no error was recorded. Otherwise the pending exception
  /// is thrown and ret is discarded.
  /// </summary>
  public virtual float CalculatePlaneZ(long handlekey, HPoint point) {
    float ret = HCSMVOPINVOKE.HUtilityGeomHandle_CalculatePlaneZ(swigCPtr, handlekey, HPoint.getCPtr(point));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void AdjustPositionToRay(long handlekey, HPoint C, HPoint A, HPoint B) {
    HCSMVOPINVOKE.HUtilityGeomHandle_AdjustPositionToRay(swigCPtr, handlekey, HPoint.getCPtr(C), HPoint.getCPtr(A), HPoint.getCPtr(B));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four floats a, b, c and d are passed unchanged beside the point, which goes by pointer
  /// through its HPoint wrapper.
  /// </summary>
  public virtual void CalculatePositionOnPlane(long handlekey, HPoint p, float a, float b, float c, float d) {
    HCSMVOPINVOKE.HUtilityGeomHandle_CalculatePositionOnPlane(swigCPtr, handlekey, HPoint.getCPtr(p), a, b, c, d);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual. The camera segment is a raw key, and errors recorded natively are rethrown after
  /// the call.
  /// </summary>
  public void AdjustPointToRay(long geomhandlekey, HPoint p, long camerasegment, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_AdjustPointToRay(swigCPtr, geomhandlekey, HPoint.getCPtr(p), camerasegment, HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// camerakey is a raw key. The coefficients a through d reach native code unchanged, and recorded
  /// errors are rethrown here.
  /// </summary>
  public virtual void AdjustPositionToPlane(long handlekey, HPoint p, float a, float b, float c, float d, long camerakey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_AdjustPositionToPlane(swigCPtr, handlekey, HPoint.getCPtr(p), a, b, c, d, camerakey);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: works from the key alone and returns a long rather than a bool.
  /// </summary>
  public static long IsGeomHandle(long key) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_IsGeomHandle(key);
    return ret;
  }

  public static bool ContainsGeomHandles(long key) {
    bool ret = HCSMVOPINVOKE.HUtilityGeomHandle_ContainsGeomHandles(key);
    return ret;
  }

  /// <summary>
  /// t and view are passed by pointer, and recorded errors are rethrown after the call.
  /// </summary>
  public virtual void CalculateTransformedPosition(long handlekey, HPoint t, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_CalculateTransformedPosition(swigCPtr, handlekey, HPoint.getCPtr(t), HBaseView.getCPtr(view));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast straight to HConstrainType. C# does not check that the value names
  /// a defined member of the enum.
  /// </summary>
  public HConstrainType GetConstraintType(long handlekey) {
    HConstrainType ret = (HConstrainType)HCSMVOPINVOKE.HUtilityGeomHandle_GetConstraintType(swigCPtr, handlekey);
    return ret;
  }

  /// <summary>
  /// sf is forwarded as given. ShowHandle and ResetHandle each have three overloads that drop the
  /// view and then the float, and every overload calls a separate native entry point.
  /// </summary>
  public virtual void ShowHandle(long handlekey, float sf, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ShowHandle__SWIG_0(swigCPtr, handlekey, sf, HBaseView.getCPtr(view));
  }

  public virtual void ShowHandle(long handlekey, float sf) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ShowHandle__SWIG_1(swigCPtr, handlekey, sf);
  }

  public virtual void ShowHandle(long handlekey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ShowHandle__SWIG_2(swigCPtr, handlekey);
  }

  public virtual void ResetHandle(long handlekey, float scale, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ResetHandle__SWIG_0(swigCPtr, handlekey, scale, HBaseView.getCPtr(view));
  }

  public virtual void ResetHandle(long handlekey, float scale) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ResetHandle__SWIG_1(swigCPtr, handlekey, scale);
  }

  public virtual void ResetHandle(long handlekey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ResetHandle__SWIG_2(swigCPtr, handlekey);
  }

  /// <summary>
  /// The three scale factors, one per axis, are passed without any check on the managed side.
  /// </summary>
  public virtual void Scale(long handlekey, float scalex, float scaley, float scalez) {
    HCSMVOPINVOKE.HUtilityGeomHandle_Scale(swigCPtr, handlekey, scalex, scaley, scalez);
  }

  public virtual void TurnOff(long handlekey) {
    HCSMVOPINVOKE.HUtilityGeomHandle_TurnOff(swigCPtr, handlekey);
  }

  public virtual HPoint GetRotationAxis(long handlekey) {
    // A zero pointer becomes null. Otherwise the HPoint wraps the native point without owning it,
    // so disposing it never deletes the point, and its lifetime is governed by native code.
    global::System.IntPtr cPtr = HCSMVOPINVOKE.HUtilityGeomHandle_GetRotationAxis(swigCPtr, handlekey);
    HPoint ret = (cPtr == System.IntPtr.Zero) ? null : new HPoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static, so it needs only the view. A null view passes a zero pointer.
  /// </summary>
  public static void ClearAllHandles(HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_ClearAllHandles(HBaseView.getCPtr(view));
  }

  /// <summary>
  /// Static: selection needs only the view and a position, not a handle object, and the native
  /// result is returned as a long.
  /// </summary>
  public static long SelectHandle(HBaseView view, HPoint pos) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SelectHandle(HBaseView.getCPtr(view), HPoint.getCPtr(pos));
    return ret;
  }

  /// <summary>
  /// The overload with proximity and the one without it reach different native entry points, so the
  /// proximity used when none is given is decided natively.
  /// </summary>
  public static long SelectObject(HBaseView view, HPoint pos, long oldkey, bool exclude, float proximity) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SelectObject__SWIG_0(HBaseView.getCPtr(view), HPoint.getCPtr(pos), oldkey, exclude, proximity);
    return ret;
  }

  public static long SelectObject(HBaseView view, HPoint pos, long oldkey, bool exclude) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SelectObject__SWIG_1(HBaseView.getCPtr(view), HPoint.getCPtr(pos), oldkey, exclude);
    return ret;
  }

  /// <summary>
  /// boxzoom is forwarded as given. The overload without it calls a separate native entry point.
  /// </summary>
  public static void SetupObject(long key, HBaseView view, float boxzoom) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupObject__SWIG_0(key, HBaseView.getCPtr(view), boxzoom);
  }

  public static void SetupObject(long key, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupObject__SWIG_1(key, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// The three SetupTextObject overloads drop scale and then boxzoom, each calling its own native
  /// entry point.
  /// </summary>
  public static void SetupTextObject(long key, HBaseView view, float boxzoom, float scale) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupTextObject__SWIG_0(key, HBaseView.getCPtr(view), boxzoom, scale);
  }

  public static void SetupTextObject(long key, HBaseView view, float boxzoom) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupTextObject__SWIG_1(key, HBaseView.getCPtr(view), boxzoom);
  }

  public static void SetupTextObject(long key, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupTextObject__SWIG_2(key, HBaseView.getCPtr(view));
  }

  public static void SetupCuttingPlane(long key, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlane(key, HBaseView.getCPtr(view));
  }

  /// <summary>
  /// The six flags are passed in order. Each shorter overload drops the trailing flags and calls
  /// its own native entry point, down to the overload with none, so the omitted flags take whatever
  /// values the native side applies.
  /// </summary>
  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane, bool AddAxismove, bool AddAxisrotate, bool AddViewplaneMove) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_0(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane, AddAxismove, AddAxisrotate, AddViewplaneMove);
    return ret;
  }

  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane, bool AddAxismove, bool AddAxisrotate) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_1(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane, AddAxismove, AddAxisrotate);
    return ret;
  }

  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane, bool AddAxismove) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_2(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane, AddAxismove);
    return ret;
  }

  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale, bool AddPlane) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_3(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale, AddPlane);
    return ret;
  }

  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale, bool AddScale) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_4(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale, AddScale);
    return ret;
  }

  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp, bool AddNonUniformScale) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_5(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp), AddNonUniformScale);
    return ret;
  }

  public static long SetupManipulator(long startkey, HBaseView view, HPoint mp) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_SetupManipulator__SWIG_6(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(mp));
    return ret;
  }

  /// <summary>
  /// The two shorter overloads leave out omit_rotate, and then midpoint as well.
  /// </summary>
  public static void SetupCuttingPlaneManipulator(long startkey, HBaseView view, HPoint midpoint, bool omit_rotate) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_0(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(midpoint), omit_rotate);
  }

  public static void SetupCuttingPlaneManipulator(long startkey, HBaseView view, HPoint midpoint) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_1(startkey, HBaseView.getCPtr(view), HPoint.getCPtr(midpoint));
  }

  public static void SetupCuttingPlaneManipulator(long startkey, HBaseView view) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetupCuttingPlaneManipulator__SWIG_2(startkey, HBaseView.getCPtr(view));
  }

  public static long GetMMSegment(long handlekey) {
    long ret = HCSMVOPINVOKE.HUtilityGeomHandle_GetMMSegment(handlekey);
    return ret;
  }

  /// <summary>
  /// Static. centerpoint is a caller-supplied HPoint passed by pointer; a null one becomes a zero
  /// pointer. Any error recorded natively is rethrown here.
  /// </summary>
  public static void GetCenterPoint(long objectkey, HPoint centerpoint) {
    HCSMVOPINVOKE.HUtilityGeomHandle_GetCenterPoint(objectkey, HPoint.getCPtr(centerpoint));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// visibility is passed through as a string without any check on the managed side.
  /// </summary>
  public static void SetVisibilityForAll(long startkey, string visibility) {
    HCSMVOPINVOKE.HUtilityGeomHandle_SetVisibilityForAll(startkey, visibility);
  }

  /// <summary>
  /// Creates a new native object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public HUtilityGeomHandle() : this(HCSMVOPINVOKE.new_HUtilityGeomHandle(), true) {
  }

}
