/*
 * Wraps one native show-cache record behind a handle and exposes its members as properties, each
 * of which forwards to a matching get or set call in HCSMVOPINVOKE with the stored handle. The
 * parameterless constructor creates a new native record and takes ownership of it. The (IntPtr,
 * bool) constructor wraps an existing pointer, and the caller chooses whether this wrapper owns
 * it. Disposal, finalization and swigRelease all go through Dispose(bool), which deletes the
 * native record only when this wrapper owns it and then zeroes the handle. No value is kept on the
 * managed side, so every read goes back to native memory.
 */
using System;
using System.Runtime.InteropServices;

public class HPShowCache : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; protected so derived wrappers can read
  /// and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps the given pointer as is; cMemoryOwn decides whether Dispose or the finalizer will later
  /// delete the native record.
  /// </summary>
  public HPShowCache(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for passing an object to native calls; a null object maps to a zero
  /// handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(HPShowCache obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to another owner. Ownership is cleared first, so the following
  /// Dispose zeroes the handle without deleting the record, and the handle captured beforehand is
  /// returned. Throws if this wrapper does not own the memory, since it has nothing to hand over; a
  /// null object yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HPShowCache obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it deletes
  /// an owned native record that would otherwise stay allocated.
  /// </summary>
  ~HPShowCache() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the check, delete and clear steps one unit, so concurrent Dispose calls
    // cannot both reach the delete call.
    lock(this) {
      // A zero handle means the wrapper was already disposed or holds no pointer, so repeated
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so this wrapper never deletes the same
          // record twice.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HPShowCache(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so afterwards this wrapper no
        // longer refers to native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native record and marks it as owned, so disposing this object deletes it.
  /// </summary>
  public HPShowCache() : this(HCSMVOPINVOKE.new_HPShowCache(), true) {
  }

  /// <summary>
  /// The uint is passed through unchanged; no bits are checked or masked on this side.
  /// </summary>
  public uint flags { 
    set {
      HCSMVOPINVOKE.HPShowCache_flags_set(swigCPtr, value);
    } 
    get {
      uint ret = HCSMVOPINVOKE.HPShowCache_flags_get(swigCPtr);
      return ret;
    } 
  }

  public int path_count { 
    set {
      HCSMVOPINVOKE.HPShowCache_path_count_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HPShowCache_path_count_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read-only because there is no setter; the getter returns the float array that the native get
  /// call produces.
  /// </summary>
  public float []modelling_matrix_data { 
    get {
      return HCSMVOPINVOKE.HPShowCache_modelling_matrix_data_get(swigCPtr);
    } 
  }

  public int clip_region_loops { 
    set {
      HCSMVOPINVOKE.HPShowCache_clip_region_loops_set(swigCPtr, value);
    } 
    get {
      int ret = HCSMVOPINVOKE.HPShowCache_clip_region_loops_get(swigCPtr);
      return ret;
    } 
  }

  public System.Text.StringBuilder clip_region_spec { 
    set {
      HCSMVOPINVOKE.HPShowCache_clip_region_spec_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_clip_region_spec_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter sends the point's handle, so a null HPoint goes through as a zero handle. The
  /// getter returns null for a zero native pointer. Otherwise it wraps the pointer with ownership
  /// set to false, so the returned HPoint is marked as not owning the point.
  /// </summary>
  public HPoint clip_region_points { 
    set {
      HCSMVOPINVOKE.HPShowCache_clip_region_points_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HPShowCache_clip_region_points_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// String members are exchanged as StringBuilder in both directions. The setter hands the
  /// caller's builder to the native set call, and the getter returns whatever builder the native
  /// get call produces.
  /// </summary>
  public System.Text.StringBuilder visibility { 
    set {
      HCSMVOPINVOKE.HPShowCache_visibility_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_visibility_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder conditions { 
    set {
      HCSMVOPINVOKE.HPShowCache_conditions_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_conditions_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder rendering_options { 
    set {
      HCSMVOPINVOKE.HPShowCache_rendering_options_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_rendering_options_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder handedness { 
    set {
      HCSMVOPINVOKE.HPShowCache_handedness_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_handedness_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder heuristics { 
    set {
      HCSMVOPINVOKE.HPShowCache_heuristics_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_heuristics_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder text_font { 
    set {
      HCSMVOPINVOKE.HPShowCache_text_font_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_text_font_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder text_alignment { 
    set {
      HCSMVOPINVOKE.HPShowCache_text_alignment_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_text_alignment_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A plain float round trip; unlike the HPoint members, there is no null or zero check.
  /// </summary>
  public float text_spacing { 
    set {
      HCSMVOPINVOKE.HPShowCache_text_spacing_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPShowCache_text_spacing_get(swigCPtr);
      return ret;
    } 
  }

  public System.Text.StringBuilder marker_size { 
    set {
      HCSMVOPINVOKE.HPShowCache_marker_size_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_marker_size_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder marker_symbol { 
    set {
      HCSMVOPINVOKE.HPShowCache_marker_symbol_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_marker_symbol_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder line_weight { 
    set {
      HCSMVOPINVOKE.HPShowCache_line_weight_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_line_weight_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder line_pattern { 
    set {
      HCSMVOPINVOKE.HPShowCache_line_pattern_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_line_pattern_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder color { 
    set {
      HCSMVOPINVOKE.HPShowCache_color_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_color_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder color_map { 
    set {
      HCSMVOPINVOKE.HPShowCache_color_map_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_color_map_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder edge_weight { 
    set {
      HCSMVOPINVOKE.HPShowCache_edge_weight_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_edge_weight_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder edge_pattern { 
    set {
      HCSMVOPINVOKE.HPShowCache_edge_pattern_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_edge_pattern_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Handled the same way as clip_region_points: a zero pointer reads as null, and any other
  /// pointer comes back in a non-owning HPoint wrapper.
  /// </summary>
  public HPoint camera_position { 
    set {
      HCSMVOPINVOKE.HPShowCache_camera_position_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HPShowCache_camera_position_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public HPoint camera_target { 
    set {
      HCSMVOPINVOKE.HPShowCache_camera_target_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HPShowCache_camera_target_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public HPoint camera_up { 
    set {
      HCSMVOPINVOKE.HPShowCache_camera_up_set(swigCPtr, HPoint.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HCSMVOPINVOKE.HPShowCache_camera_up_get(swigCPtr);
      HPoint ret = (cPtr == IntPtr.Zero) ? null : new HPoint(cPtr, false);
      return ret;
    } 
  }

  public float camera_width { 
    set {
      HCSMVOPINVOKE.HPShowCache_camera_width_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPShowCache_camera_width_get(swigCPtr);
      return ret;
    } 
  }

  public float camera_height { 
    set {
      HCSMVOPINVOKE.HPShowCache_camera_height_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPShowCache_camera_height_get(swigCPtr);
      return ret;
    } 
  }

  public System.Text.StringBuilder camera_projection { 
    set {
      HCSMVOPINVOKE.HPShowCache_camera_projection_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_camera_projection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// text_path_x, text_path_y and text_path_z are three separate float members, each set and read
  /// on its own.
  /// </summary>
  public float text_path_x { 
    set {
      HCSMVOPINVOKE.HPShowCache_text_path_x_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPShowCache_text_path_x_get(swigCPtr);
      return ret;
    } 
  }

  public float text_path_y { 
    set {
      HCSMVOPINVOKE.HPShowCache_text_path_y_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPShowCache_text_path_y_get(swigCPtr);
      return ret;
    } 
  }

  public float text_path_z { 
    set {
      HCSMVOPINVOKE.HPShowCache_text_path_z_set(swigCPtr, value);
    } 
    get {
      float ret = HCSMVOPINVOKE.HPShowCache_text_path_z_get(swigCPtr);
      return ret;
    } 
  }

  public System.Text.StringBuilder screen_range { 
    set {
      HCSMVOPINVOKE.HPShowCache_screen_range_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_screen_range_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder depth_range { 
    set {
      HCSMVOPINVOKE.HPShowCache_depth_range_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_depth_range_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder tessellation { 
    set {
      HCSMVOPINVOKE.HPShowCache_tessellation_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_tessellation_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder general_curve { 
    set {
      HCSMVOPINVOKE.HPShowCache_general_curve_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_general_curve_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder nurbs_surface { 
    set {
      HCSMVOPINVOKE.HPShowCache_nurbs_surface_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_nurbs_surface_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder general_displacement { 
    set {
      HCSMVOPINVOKE.HPShowCache_general_displacement_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_general_displacement_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder mask_transform { 
    set {
      HCSMVOPINVOKE.HPShowCache_mask_transform_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_mask_transform_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder anti_alias { 
    set {
      HCSMVOPINVOKE.HPShowCache_anti_alias_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_anti_alias_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder image_scale { 
    set {
      HCSMVOPINVOKE.HPShowCache_image_scale_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_image_scale_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder polygon_handedness { 
    set {
      HCSMVOPINVOKE.HPShowCache_polygon_handedness_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_polygon_handedness_get(swigCPtr);
    } 
  }

  public System.Text.StringBuilder trans_color { 
    set {
      HCSMVOPINVOKE.HPShowCache_trans_color_set(swigCPtr, value);
    } 
    get {
      return HCSMVOPINVOKE.HPShowCache_trans_color_get(swigCPtr);
    } 
  }

  public bool hidden_line_hsra { 
    set {
      HCSMVOPINVOKE.HPShowCache_hidden_line_hsra_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HPShowCache_hidden_line_hsra_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// have_text_path and have_text_spacing are stored separately from the text path floats and
  /// text_spacing; on this side, setting one does not change the other.
  /// </summary>
  public bool have_text_path { 
    set {
      HCSMVOPINVOKE.HPShowCache_have_text_path_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HPShowCache_have_text_path_get(swigCPtr);
      return ret;
    } 
  }

  public bool have_text_spacing { 
    set {
      HCSMVOPINVOKE.HPShowCache_have_text_spacing_set(swigCPtr, value);
    } 
    get {
      bool ret = HCSMVOPINVOKE.HPShowCache_have_text_spacing_get(swigCPtr);
      return ret;
    } 
  }

}
