/// <summary>
/// Wraps a native quadtree that is itself a quadtree node covering the rectangle given by Left,
/// Bottom, Right and Top. Insert passes an item's native pointer into the tree and casts the native
/// result to HQuadtreeInsertStatus. Disposal deletes the native tree when owned and clears the
/// ownership flag declared in HRectangle. HQuadTreeNode and HRectangle then run their own disposal,
/// which finds the flag cleared and only zeroes their handles.
/// </summary>
public class HQuadTree : HQuadTreeNode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public HQuadTree(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTree_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HQuadTree obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned tree the flag is cleared before Dispose, so Dispose zeroes the handles without
  /// deleting anything. The handle captured beforehand still points at the live native tree and is
  /// returned to the new owner. An unowned wrapper throws; null yields a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(HQuadTree obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuadTree(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each shorter overload calls a separate native constructor that takes only the listed leading
  /// arguments, and every overload creates a native tree owned by this wrapper.
  /// </summary>
  public HQuadTree(float Left, float Bottom, float Right, float Top, int MaxDepth, bool AllowOverlap, bool CopyItems) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_0(Left, Bottom, Right, Top, MaxDepth, AllowOverlap, CopyItems), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right, float Top, int MaxDepth, bool AllowOverlap) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_1(Left, Bottom, Right, Top, MaxDepth, AllowOverlap), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right, float Top, int MaxDepth) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_2(Left, Bottom, Right, Top, MaxDepth), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_3(Left, Bottom, Right, Top), true) {
  }

  public HQuadTree(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_4(Left, Bottom, Right), true) {
  }

  public HQuadTree(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_5(Left, Bottom), true) {
  }

  public HQuadTree(float Left) : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_6(Left), true) {
  }

  public HQuadTree() : this(HCSMVOPINVOKE.new_HQuadTree__SWIG_7(), true) {
  }

  public HQuadtreeInsertStatus Insert(HQuadTreeItem item) {
    // A null item passes a zero pointer. The int from native code is cast to the enum without a
    // range check, so a value with no named member passes through as is.
    HQuadtreeInsertStatus ret = (HQuadtreeInsertStatus)HCSMVOPINVOKE.HQuadTree_Insert(swigCPtr, HQuadTreeItem.getCPtr(item));
    return ret;
  }

}
