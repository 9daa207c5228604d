/// <summary>
/// Wraps a native selection item for one region of a shell object. It derives from HSmartSelItem
/// and overrides name, equality and highlight operations with native calls. One native call at
/// construction links the shell object, the selection set, a count and array of include keys, and a
/// region index. Disposal deletes the native item when owned, then continues into HSmartSelItem's
/// disposal.
/// </summary>
public class HRegionSelItem : HSmartSelItem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public HRegionSelItem(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HRegionSelItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(HRegionSelItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public static System.Runtime.InteropServices.HandleRef swigRelease(HRegionSelItem obj) {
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
          HCSMVOPINVOKE.delete_HRegionSelItem(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// incl_count is passed separately from incl_keys and is not read from its Length.
  /// </summary>
  public HRegionSelItem(HShellObject oShellObj, HSelectionSet selection_set, int incl_count, long[] incl_keys, int region) : this(HCSMVOPINVOKE.new_HRegionSelItem(HShellObject.getCPtr(oShellObj), HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, region), true) {
    // The native constructor can record a pending exception instead of failing outright. It is
    // checked only after the chained constructor has stored the handle, and then rethrown.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string GetName() {
    return HCSMVOPINVOKE.HRegionSelItem_GetName(swigCPtr);
  }

  public virtual int GetRegion() {
    int ret = HCSMVOPINVOKE.HRegionSelItem_GetRegion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides an Equals that takes HSelectionItem, not object.Equals. The comparison runs natively
  /// against i2's pointer, and a null i2 passes a zero pointer.
  /// </summary>
  public override bool Equals(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HRegionSelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  /// <summary>
  /// Highlight and UnHighlight return the native call's bool result unchanged.
  /// </summary>
  public override bool Highlight() {
    bool ret = HCSMVOPINVOKE.HRegionSelItem_Highlight(swigCPtr);
    return ret;
  }

  public override bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HRegionSelItem_UnHighlight(swigCPtr);
    return ret;
  }

}
