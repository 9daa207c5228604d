/*
 * Wraps a native graph object in a managed class. Each instance holds a handle to that object and
 * a flag saying whether this wrapper must delete it. Every public method passes that handle and
 * its arguments to a matching static function on HCSMVOPINVOKE, casting enum arguments to int and
 * passing each HPoint argument as that point's own handle. Text getters write into a StringBuilder
 * the caller supplies, and methods that return an HPoint wrap a native point that the new wrapper
 * owns. After Dispose or swigRelease the handle is zero, so any later call passes a null pointer.
 */
using System;
using System.Runtime.InteropServices;

public class HBaseGraph : IDisposable {
  /// <summary>
  /// Handle to the native graph. HandleRef ties this wrapper to the pointer, so the wrapper stays
  /// reachable for the length of each native call that receives it. Dispose and swigRelease reset
  /// it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose deletes only while this flag is
  /// set, and swigRelease hands the duty to its caller by clearing it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn true only when this wrapper should delete
  /// that object; the HPoint getters below build their wrappers the same way, passing true.
  /// </summary>
  public HBaseGraph(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers and the invoke layer the raw handle. A null wrapper maps to a zero
  /// handle, so passing null where a graph is expected sends a null pointer instead of throwing
  /// here.
  /// </summary>
  public static HandleRef getCPtr(HBaseGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. For an owned wrapper the steps are: the
  /// handle is saved, swigCMemOwn is cleared so Dispose skips the delete, Dispose zeroes the field,
  /// and the saved handle comes back still pointing at the live native object. A wrapper that does
  /// not own its object throws instead, and a null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HBaseGraph obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose runs; otherwise Dispose would delete the native object that the
      // caller is about to take over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes an owned native object; the disposing argument is not otherwise used by the cleanup
  /// below.
  /// </summary>
  ~HBaseGraph() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already zeroed the handle, so the finalizer would have nothing left to do and is
    // skipped.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Cleanup that is safe to repeat. The lock serializes concurrent calls on one instance. The
  /// first call with a non-zero handle deletes the native object if owned and zeroes the handle;
  /// any later call finds the zero handle and does nothing. An override needs to keep that guard.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. If the native delete throws, the handle is still
          // non-zero, but a second call will skip the delete and only zero the handle.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HBaseGraph(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so a wrapper that did not own it
        // also stops pointing at memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Copies the title into the caller's StringBuilder instead of returning a string. Standard
  /// P/Invoke marshaling sizes the native buffer from the builder's capacity, so set enough
  /// capacity before the call.
  /// </summary>
  public void GetPlotTitle(System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitle(swigCPtr, title);
  }

  /// <summary>
  /// Wide-character form of the title getter; it pairs with SetPlotUnicodeTitle.
  /// </summary>
  public void GetPlotUnicodeTitle([MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotUnicodeTitle(swigCPtr, title);
  }

  /// <summary>
  /// Virtual, like SetPlotUnicodeTitle and the title color accessors, so a subclass can intercept
  /// title changes. The base version only forwards the call.
  /// </summary>
  public virtual void SetPlotTitle(string title) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitle(swigCPtr, title);
  }

  public virtual void SetPlotUnicodeTitle([MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotUnicodeTitle(swigCPtr, title);
  }

  public virtual void GetPlotTitleColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitleColor(swigCPtr, color);
  }

  public virtual void SetPlotTitleColor(string color) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleColor(swigCPtr, color);
  }

  public void GetPlotTitleTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetPlotTitleTextFont(swigCPtr, font);
  }

  public void SetPlotTitleTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleTextFont(swigCPtr, font);
  }

  /// <summary>
  /// The returned HPoint has its ownership flag set to true, so disposing it or letting it be
  /// finalized deletes that native point.
  /// </summary>
  public HPoint GetPlotTitleLocation() {
    HPoint tmp = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetPlotTitleLocation(swigCPtr), true);
    return tmp;
  }

  public void SetPlotTitleLocation(HPoint loc) {
    // HPoint.getCPtr turns a null point into a zero handle instead of throwing.
    HCSMVOPINVOKE.HBaseGraph_SetPlotTitleLocation(swigCPtr, HPoint.getCPtr(loc));
    // Errors from the native call are recorded as pending instead of crossing the boundary as
    // exceptions, and are rethrown here. Every method in this class that takes an HPoint makes the
    // same check right after its call.
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPoint GetPlotOrigin() {
    HPoint tmp = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetPlotOrigin(swigCPtr), true);
    return tmp;
  }

  public void SetPlotOrigin(HPoint origin) {
    HCSMVOPINVOKE.HBaseGraph_SetPlotOrigin(swigCPtr, HPoint.getCPtr(origin));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool GetFrameVisibility() {
    bool tmp = HCSMVOPINVOKE.HBaseGraph_GetFrameVisibility(swigCPtr);
    return tmp;
  }

  public void SetFrameVisibility(bool visible) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameVisibility(swigCPtr, visible);
  }

  public void GetFramePattern(System.Text.StringBuilder pattern) {
    HCSMVOPINVOKE.HBaseGraph_GetFramePattern(swigCPtr, pattern);
  }

  public void SetFramePattern(string pattern) {
    HCSMVOPINVOKE.HBaseGraph_SetFramePattern(swigCPtr, pattern);
  }

  public void GetFrameColor(System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetFrameColor(swigCPtr, color);
  }

  public void SetFrameColor(string color) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameColor(swigCPtr, color);
  }

  public float GetFrameWeight() {
    float tmp = HCSMVOPINVOKE.HBaseGraph_GetFrameWeight(swigCPtr);
    return tmp;
  }

  public void SetFrameWeight(float weight) {
    HCSMVOPINVOKE.HBaseGraph_SetFrameWeight(swigCPtr, weight);
  }

  /// <summary>
  /// Adds a text label and returns an int id, the key used by RemoveLabel and the GetLabel and
  /// SetLabel methods below. The format value is passed as an int, and it is the same enum that
  /// ConvertPoints converts between. Each shorter overload calls its own native entry point, so
  /// omitted arguments take whatever the native side uses in their place.
  /// </summary>
  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector, float zvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_0(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector, zvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_1(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format, float xvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_2(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc, HGraphPointFormat format) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_3(swigCPtr, str, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddLabel(string str, HPoint loc) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLabel__SWIG_4(swigCPtr, str, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wide-character counterpart of AddLabel, with the same overload pattern, the same int result
  /// and the same pending-exception check.
  /// </summary>
  public int AddUnicodeLabel([MarshalAs(UnmanagedType.LPWStr)]string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector, float zvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_0(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector, zvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel([MarshalAs(UnmanagedType.LPWStr)]string str, HPoint loc, HGraphPointFormat format, float xvector, float yvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_1(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector, yvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel([MarshalAs(UnmanagedType.LPWStr)]string str, HPoint loc, HGraphPointFormat format, float xvector) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_2(swigCPtr, str, HPoint.getCPtr(loc), (int)format, xvector);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel([MarshalAs(UnmanagedType.LPWStr)]string str, HPoint loc, HGraphPointFormat format) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_3(swigCPtr, str, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int AddUnicodeLabel([MarshalAs(UnmanagedType.LPWStr)]string str, HPoint loc) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddUnicodeLabel__SWIG_4(swigCPtr, str, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, unlike the methods that take an HPoint, so
  /// nothing is rethrown here.
  /// </summary>
  public void RemoveLabel(int label_id) {
    HCSMVOPINVOKE.HBaseGraph_RemoveLabel(swigCPtr, label_id);
  }

  public void GetLabelContents(int label_id, System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelContents(swigCPtr, label_id, str);
  }

  public void GetLabelUnicodeContents(int label_id, [MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder str) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelUnicodeContents(swigCPtr, label_id, str);
  }

  public void SetLabelContents(int label_id, string str) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelContents(swigCPtr, label_id, str);
  }

  public void SetLabelUnicodeContents(int label_id, [MarshalAs(UnmanagedType.LPWStr)]string str) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelUnicodeContents(swigCPtr, label_id, str);
  }

  public void SetLabelTextFont(int label_id, string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextFont(swigCPtr, label_id, font);
  }

  public void GetLabelTextFont(int label_id, System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextFont(swigCPtr, label_id, font);
  }

  public void SetLabelTextColor(int label_id, string color) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextColor(swigCPtr, label_id, color);
  }

  public void GetLabelTextColor(int label_id, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextColor(swigCPtr, label_id, color);
  }

  public void SetLabelTextAlignment(int label_id, string alignment) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextAlignment(swigCPtr, label_id, alignment);
  }

  public void GetLabelTextAlignment(int label_id, System.Text.StringBuilder alignment) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextAlignment(swigCPtr, label_id, alignment);
  }

  /// <summary>
  /// Moves an existing label. The overload without format calls a separate native entry point.
  /// </summary>
  public void SetLabelLocation(int label_id, HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelLocation__SWIG_0(swigCPtr, label_id, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLabelLocation(int label_id, HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelLocation__SWIG_1(swigCPtr, label_id, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point belongs to the new wrapper, as with GetPlotTitleLocation.
  /// </summary>
  public HPoint GetLabelLocation(int label_id) {
    HPoint tmp = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetLabelLocation(swigCPtr, label_id), true);
    return tmp;
  }

  public void SetLabelTextPath(int label_id, float xvector, float yvector, float zvector) {
    HCSMVOPINVOKE.HBaseGraph_SetLabelTextPath(swigCPtr, label_id, xvector, yvector, zvector);
  }

  /// <summary>
  /// Reads back the three floats that SetLabelTextPath takes, through out parameters.
  /// </summary>
  public void GetLabelTextPath(int label_id, out float xvector, out float yvector, out float zvector) {
    HCSMVOPINVOKE.HBaseGraph_GetLabelTextPath(swigCPtr, label_id, out xvector, out yvector, out zvector);
  }

  /// <summary>
  /// Places the legend at loc, with the same format handling and pending-exception check as
  /// AddLabel.
  /// </summary>
  public void AddLegend(HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_AddLegend__SWIG_0(swigCPtr, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddLegend(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_AddLegend__SWIG_1(swigCPtr, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveLegend() {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegend(swigCPtr);
  }

  public void SetLegendTitle(string title) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTitle(swigCPtr, title);
  }

  public void GetLegendTitle(System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTitle(swigCPtr, title);
  }

  public void RemoveLegendTitle() {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegendTitle(swigCPtr);
  }

  public void SetLegendUnicodeTitle([MarshalAs(UnmanagedType.LPWStr)]string title) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendUnicodeTitle(swigCPtr, title);
  }

  public void GetLegendUnicodeTitle([MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder title) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeTitle(swigCPtr, title);
  }

  public void SetLegendTitleTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTitleTextFont(swigCPtr, font);
  }

  public void GetLegendTitleTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTitleTextFont(swigCPtr, font);
  }

  public void SetLegendTextFont(string font) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendTextFont(swigCPtr, font);
  }

  public void GetLegendTextFont(System.Text.StringBuilder font) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendTextFont(swigCPtr, font);
  }

  /// <summary>
  /// Returns an entry id for RemoveLegendEntry and GetLegendEntry, and ltype is passed as its int
  /// value. No exception check follows, because no HPoint is involved.
  /// </summary>
  public int AddLegendEntry(string str, string color, HGraphLegendEntryType ltype) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendEntry__SWIG_0(swigCPtr, str, color, (int)ltype);
    return ret;
  }

  public int AddLegendEntry(string str, string color) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendEntry__SWIG_1(swigCPtr, str, color);
    return ret;
  }

  public int AddLegendUnicodeEntry([MarshalAs(UnmanagedType.LPWStr)]string str, string color, HGraphLegendEntryType ltype) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendUnicodeEntry__SWIG_0(swigCPtr, str, color, (int)ltype);
    return ret;
  }

  public int AddLegendUnicodeEntry([MarshalAs(UnmanagedType.LPWStr)]string str, string color) {
    int ret = HCSMVOPINVOKE.HBaseGraph_AddLegendUnicodeEntry__SWIG_1(swigCPtr, str, color);
    return ret;
  }

  public void RemoveLegendEntry(int entry_id) {
    HCSMVOPINVOKE.HBaseGraph_RemoveLegendEntry(swigCPtr, entry_id);
  }

  /// <summary>
  /// Both str and color are filled as buffers, so both builders need enough capacity. The entry
  /// type comes back as an out enum.
  /// </summary>
  public void GetLegendEntry(int entry_id, System.Text.StringBuilder str, System.Text.StringBuilder color, out HGraphLegendEntryType entry_type) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendEntry__SWIG_0(swigCPtr, entry_id, str, color, out entry_type);
  }

  public void GetLegendEntry(int entry_id, System.Text.StringBuilder str, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendEntry__SWIG_1(swigCPtr, entry_id, str, color);
  }

  /// <summary>
  /// Only str carries the wide-character attribute; color is handled as in GetLegendEntry.
  /// </summary>
  public void GetLegendUnicodeEntry(int entry_id, [MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder str, System.Text.StringBuilder color, out HGraphLegendEntryType entry_type) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeEntry__SWIG_0(swigCPtr, entry_id, str, color, out entry_type);
  }

  public void GetLegendUnicodeEntry(int entry_id, [MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder str, System.Text.StringBuilder color) {
    HCSMVOPINVOKE.HBaseGraph_GetLegendUnicodeEntry__SWIG_1(swigCPtr, entry_id, str, color);
  }

  public void SetLegendLocation(HPoint loc, HGraphPointFormat format) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendLocation__SWIG_0(swigCPtr, HPoint.getCPtr(loc), (int)format);
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLegendLocation(HPoint loc) {
    HCSMVOPINVOKE.HBaseGraph_SetLegendLocation__SWIG_1(swigCPtr, HPoint.getCPtr(loc));
    if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve();
  }

  public HPoint GetLegendLocation() {
    HPoint tmp = new HPoint(HCSMVOPINVOKE.HBaseGraph_GetLegendLocation(swigCPtr), true);
    return tmp;
  }

  /// <summary>
  /// Passes in_count and both arrays straight through with the two formats as ints. out_points is a
  /// caller-allocated array, so size it before the call.
  /// </summary>
  public void ConvertPoints(uint in_count, float[] in_points, HGraphPointFormat in_system, float[] out_points, HGraphPointFormat out_system) {
    HCSMVOPINVOKE.HBaseGraph_ConvertPoints(swigCPtr, in_count, in_points, (int)in_system, out_points, (int)out_system);
  }

  public void PreserveData(bool preserve) {
    HCSMVOPINVOKE.HBaseGraph_PreserveData__SWIG_0(swigCPtr, preserve);
  }

  /// <summary>
  /// Like the parameterless SetAutomaticUpdates, this overload calls its own native entry point
  /// instead of passing a managed default value.
  /// </summary>
  public void PreserveData() {
    HCSMVOPINVOKE.HBaseGraph_PreserveData__SWIG_1(swigCPtr);
  }

  public void SetAutomaticUpdates(bool automatic) {
    HCSMVOPINVOKE.HBaseGraph_SetAutomaticUpdates__SWIG_0(swigCPtr, automatic);
  }

  public void SetAutomaticUpdates() {
    HCSMVOPINVOKE.HBaseGraph_SetAutomaticUpdates__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reports the setting changed through SetAutomaticUpdates.
  /// </summary>
  public bool GetAutomaticUpdates() {
    bool tmp = HCSMVOPINVOKE.HBaseGraph_GetAutomaticUpdates(swigCPtr);
    return tmp;
  }

  /// <summary>
  /// Virtual so that subclasses can extend the update step; the base version only forwards the
  /// call.
  /// </summary>
  public virtual void Update() {
    HCSMVOPINVOKE.HBaseGraph_Update(swigCPtr);
  }

}
