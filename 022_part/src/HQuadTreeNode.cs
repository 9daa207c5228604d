/// <summary>
/// Wraps a native quadtree node, a rectangle with a parent link, and serves as the base of
/// HQuadTree. It holds its own handle next to HRectangle's upcast one and uses the ownership flag
/// declared in HRectangle. That flag is cleared before base disposal, so the native node is deleted
/// at most once.
/// </summary>
public class HQuadTreeNode : HRectangle {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public HQuadTreeNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HQuadTreeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HQuadTreeNode obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HQuadTreeNode obj) {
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
          HCSMVOPINVOKE.delete_HQuadTreeNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Parent may be null, in which case a zero pointer is passed; either way the new node is owned
  /// by this wrapper.
  /// </summary>
  public HQuadTreeNode(float Left, float Bottom, float Right, float Top, HQuadTreeNode Parent) : this(HCSMVOPINVOKE.new_HQuadTreeNode(Left, Bottom, Right, Top, HQuadTreeNode.getCPtr(Parent)), true) {
  }

}
