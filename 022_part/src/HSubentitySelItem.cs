/*
 * Wraps a native selection item that records selected faces and vertex pairs of one entity. It
 * keeps its own handle to the derived native object and gives the base class an upcast pointer to
 * the same object. Reading results takes two steps: ask for a count, then pass arrays of that size
 * to the matching getter. The same applies to the maps through GetMapCounts and GetMaps. Disposal
 * deletes the derived object first and then lets the base class clean up its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class HSubentitySelItem : HSmartSelItem {
  /// <summary>
  /// Points at the derived native type. The base class holds the upcast pointer, and the two may
  /// differ in value.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, so the inherited swigCMemOwn
  /// governs deletion for both levels.
  /// </summary>
  public HSubentitySelItem(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HSubentitySelItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HSubentitySelItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this item never owned the native object. Clearing the shared flag before Dispose
  /// means neither this class nor the base deletes the object.
  /// </summary>
  public static HandleRef swigRelease(HSubentitySelItem obj) {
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
  /// The derived delete runs first and clears the shared ownership flag. By the time base.Dispose
  /// runs, the flag is false, so the object is not deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        HCSMVOPINVOKE.delete_HSubentitySelItem(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each count is passed separately from its array, and nothing here checks them against the array
  /// lengths. vertex1 and vertex2 are read in parallel under vertex_count.
  /// </summary>
  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices, bool highlight_edges, bool maintain_maps) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_0(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices, highlight_edges, maintain_maps), true) {
  }

  /// <summary>
  /// The shorter overloads leave out trailing flags from the right and let the native constructor
  /// choose their values.
  /// </summary>
  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices, bool highlight_edges) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_1(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices, highlight_edges), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces, bool highlight_vertices) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_2(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces, highlight_vertices), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2, bool highlight_faces) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_3(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2, highlight_faces), true) {
  }

  public HSubentitySelItem(long key, HSelectionSet selection_set, int incl_count, long[] incl_keys, int face_count, int[] faces, int vertex_count, int[] vertex1, int[] vertex2) : this(HCSMVOPINVOKE.new_HSubentitySelItem__SWIG_4(key, HSelectionSet.getCPtr(selection_set), incl_count, incl_keys, face_count, faces, vertex_count, vertex1, vertex2), true) {
  }

  public override string GetName() {
    string ret = HCSMVOPINVOKE.HSubentitySelItem_GetName(swigCPtr);
    return ret;
  }

  public override bool Equals(HSelectionItem i2) {
    // A null argument is passed as a zero handle.
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Equals(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public virtual bool Similar(HSelectionItem i2) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Similar(swigCPtr, HSelectionItem.getCPtr(i2));
    return ret;
  }

  public override bool Highlight() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Highlight(swigCPtr);
    return ret;
  }

  public override bool UnHighlight() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_UnHighlight__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the other item's derived-type handle, not its upcast base handle.
  /// </summary>
  public virtual bool UnHighlight(HSubentitySelItem remove_sel) {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_UnHighlight__SWIG_1(swigCPtr, HSubentitySelItem.getCPtr(remove_sel));
    return ret;
  }

  public bool IsEmpty() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_IsEmpty(swigCPtr);
    return ret;
  }

  public override bool Delete() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_Delete(swigCPtr);
    return ret;
  }

  public int GetFaceCount() {
    int ret = HCSMVOPINVOKE.HSubentitySelItem_GetFaceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The caller supplies the array and it is passed as is. Size it from GetFaceCount first so the
  /// native side has room to write.
  /// </summary>
  public void GetFaces(int[] faces) {
    HCSMVOPINVOKE.HSubentitySelItem_GetFaces(swigCPtr, faces);
  }

  public int GetVertexCount() {
    int ret = HCSMVOPINVOKE.HSubentitySelItem_GetVertexCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both arrays should be sized from GetVertexCount, because they receive parallel halves of each
  /// vertex pair.
  /// </summary>
  public void GetVertices(int[] vertex1, int[] vertex2) {
    HCSMVOPINVOKE.HSubentitySelItem_GetVertices(swigCPtr, vertex1, vertex2);
  }

  public bool MaintainMaps() {
    bool ret = HCSMVOPINVOKE.HSubentitySelItem_MaintainMaps__SWIG_0(swigCPtr);
    return ret;
  }

  public void MaintainMaps(bool maintain_maps) {
    HCSMVOPINVOKE.HSubentitySelItem_MaintainMaps__SWIG_1(swigCPtr, maintain_maps);
  }

  /// <summary>
  /// Pairs with GetMaps: read these counts first, then allocate arrays of those sizes.
  /// </summary>
  public void GetMapCounts(out int face_map_count, out int vertex_map_count) {
    HCSMVOPINVOKE.HSubentitySelItem_GetMapCounts(swigCPtr, out face_map_count, out vertex_map_count);
  }

  public void GetMaps(int[] face_map, int[] vertex_map) {
    HCSMVOPINVOKE.HSubentitySelItem_GetMaps(swigCPtr, face_map, vertex_map);
  }

  public void MergeMaps(HSubentitySelItem that) {
    HCSMVOPINVOKE.HSubentitySelItem_MergeMaps(swigCPtr, HSubentitySelItem.getCPtr(that));
  }

}
