/*
 * Wraps a native pie chart derived from HBaseGraph. The constructor gives the base class an upcast
 * pointer and keeps the chart's own pointer for chart calls. Callers add slices by size and get
 * back slice ids, which the label, font and removal methods then take to address one slice. Color
 * map, edge and radius settings apply to the whole chart. Each method forwards to one native call
 * with the chart handle, and Dispose deletes the chart when owned before letting the base class
 * clean up its own handle.
 */
using System;
using System.Runtime.InteropServices;

public class HPieChart : HBaseGraph {
  /// <summary>
  /// The chart's own handle, kept apart from the upcast handle held by the base class; swigCMemOwn
  /// is the base class's flag and is shared by both.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Both handles rely on the single ownership flag passed to the base constructor.
  /// </summary>
  public HPieChart(IntPtr cPtr, bool cMemoryOwn) : base(HCSMVOPINVOKE.HPieChart_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HPieChart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HPieChart obj) {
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
  /// Deletes through the chart's own delete call and clears the shared ownership flag, then calls
  /// base.Dispose inside the same lock; the base therefore sees the memory as not owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPieChart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// plot_seg is passed straight to the native constructor, and the new chart is owned by this
  /// wrapper.
  /// </summary>
  public HPieChart(long plot_seg) : this(HCSMVOPINVOKE.new_HPieChart(plot_seg), true) {
  }

  public override void SetPlotTitle(string title) {
    HCSMVOPINVOKE.HPieChart_SetPlotTitle(swigCPtr, title);
  }

  public override void SetPlotUnicodeTitle([MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HPieChart_SetPlotUnicodeTitle(swigCPtr, title);
  }

  /// <summary>
  /// Returns the id the native side assigns to the new slice; callers keep it to label, restyle or
  /// remove that slice.
  /// </summary>
  public int AddPieSlice(double size) {
    int ret = HCSMVOPINVOKE.HPieChart_AddPieSlice(swigCPtr, size);
    return ret;
  }

  public void RemovePieSlice(int slice_id) {
    HCSMVOPINVOKE.HPieChart_RemovePieSlice(swigCPtr, slice_id);
  }

  public void SetPieColorMap(string map) {
    HCSMVOPINVOKE.HPieChart_SetPieColorMap(swigCPtr, map);
  }

  public void GetPieColorMap(System.Text.StringBuilder map) {
    HCSMVOPINVOKE.HPieChart_GetPieColorMap(swigCPtr, map);
  }

  /// <summary>
  /// count is passed along with the values array; the two overloads differ only in whether a color
  /// space name is sent.
  /// </summary>
  public void SetPieColorMapByValue(int count, float[] values, string color_space) {
    HCSMVOPINVOKE.HPieChart_SetPieColorMapByValue__SWIG_0(swigCPtr, count, values, color_space);
  }

  public void SetPieColorMapByValue(int count, float[] values) {
    HCSMVOPINVOKE.HPieChart_SetPieColorMapByValue__SWIG_1(swigCPtr, count, values);
  }

  /// <summary>
  /// count comes back through the out parameter; the caller supplies the values array and the
  /// color_space builder for the native call to use.
  /// </summary>
  public void GetPieColorMapByValue(out int count, float[] values, System.Text.StringBuilder color_space) {
    HCSMVOPINVOKE.HPieChart_GetPieColorMapByValue(swigCPtr, out count, values, color_space);
  }

  public void AddPieSliceLabel(int slice_id, string str) {
    HCSMVOPINVOKE.HPieChart_AddPieSliceLabel(swigCPtr, slice_id, str);
  }

  public void AddPieSliceUnicodeLabel(int slice_id, [MarshalAs(UnmanagedType.LPWStr)] string str) {
    HCSMVOPINVOKE.HPieChart_AddPieSliceUnicodeLabel(swigCPtr, slice_id, str);
  }

  public void RemovePieSliceLabel(int slice_id) {
    HCSMVOPINVOKE.HPieChart_RemovePieSliceLabel(swigCPtr, slice_id);
  }

  public void GetPieSliceLabelContents(int slice_id, System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HPieChart_GetPieSliceLabelContents(swigCPtr, slice_id, str);
  }

  public void GetPieSliceUnicodeLabelContents(int slice_id, [MarshalAs(UnmanagedType.LPWStr)] System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HPieChart_GetPieSliceUnicodeLabelContents(swigCPtr, slice_id, str);
  }

  public void SetPieSliceLabelTextFont(int slice_id, string font) {
    HCSMVOPINVOKE.HPieChart_SetPieSliceLabelTextFont(swigCPtr, slice_id, font);
  }

  public void GetPieSliceLabelTextFont(int slice_id, System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HPieChart_GetPieSliceLabelTextFont(swigCPtr, slice_id, font);
  }

  public bool GetPieEdgeVisibility() {
    bool ret = HCSMVOPINVOKE.HPieChart_GetPieEdgeVisibility(swigCPtr);
    return ret;
  }

  public void SetPieEdgeVisibility(bool vis) {
    HCSMVOPINVOKE.HPieChart_SetPieEdgeVisibility(swigCPtr, vis);
  }

  public void GetPieEdgeColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HPieChart_GetPieEdgeColor(swigCPtr, color);
  }

  public void SetPieEdgeColor(string color) {
    HCSMVOPINVOKE.HPieChart_SetPieEdgeColor(swigCPtr, color);
  }

  public double GetPieRadius() {
    double ret = HCSMVOPINVOKE.HPieChart_GetPieRadius(swigCPtr);
    return ret;
  }

  public void SetPieRadius(double radius) {
    HCSMVOPINVOKE.HPieChart_SetPieRadius(swigCPtr, radius);
  }

  public void SetPlotOrigin(HPoint origin) {
    HCSMVOPINVOKE.HPieChart_SetPlotOrigin(swigCPtr, HPoint.getCPtr(origin));
    // After the native call returns, any exception the native side queued is rethrown here, so an
    // error raised during the call surfaces as a managed exception.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Update() {
    HCSMVOPINVOKE.HPieChart_Update(swigCPtr);
  }

}
