/// <summary>
/// Wraps a native quadtree item, a rectangle that can also carry an opaque data pointer, in the
/// form HQuadTree.Insert accepts. It keeps its own handle and gives HRectangle the upcast pointer.
/// The ownership flag declared in HRectangle decides whether disposal deletes the native item, and
/// clearing it here stops HRectangle's disposal from deleting a second time.
/// </summary>
public class HQuadTreeItem : HRectangle {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public HQuadTreeItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HQuadTreeItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HQuadTreeItem obj) {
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
  /// Deletes through delete_HQuadTreeItem rather than delete_HRectangle, and clears the flag first
  /// so base.Dispose only zeroes the HRectangle handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HQuadTreeItem(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds from another item's native pointer. The new wrapper owns the native object this
  /// creates, and item keeps its own.
  /// </summary>
  public HQuadTreeItem(HQuadTreeItem item) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_0(HQuadTreeItem.getCPtr(item)), true) {
  }

  /// <summary>
  /// data crosses as a raw IntPtr; nothing here pins, copies or frees what it points to.
  /// </summary>
  public HQuadTreeItem(float Left, float Bottom, float Right, float Top, global::System.IntPtr data) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_1(Left, Bottom, Right, Top, data), true) {
  }

  public HQuadTreeItem(float Left, float Bottom, float Right, float Top) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_2(Left, Bottom, Right, Top), true) {
  }

  public HQuadTreeItem(float Left, float Bottom, float Right) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_3(Left, Bottom, Right), true) {
  }

  public HQuadTreeItem(float Left, float Bottom) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_4(Left, Bottom), true) {
  }

  public HQuadTreeItem(float Left) : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_5(Left), true) {
  }

  public HQuadTreeItem() : this(HCSMVOPINVOKE.new_HQuadTreeItem__SWIG_6(), true) {
  }

}
