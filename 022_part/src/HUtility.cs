/*
 * Exposes a large set of native graphics utility functions to C# as static methods on one class,
 * and lets that class also own a native instance through the dispose pattern. Nearly every static
 * method converts its wrapper arguments to raw handles with the matching getCPtr, calls one entry
 * point on HCSMVOPINVOKE and returns the native result unchanged. Overloads that drop trailing
 * parameters call separate numbered entry points, so any default for an omitted argument is chosen
 * on the native side, not here. Some methods check HCSMVOPINVOKE.SWIGPendingException after the
 * native call and rethrow a stored error as a managed exception, and the rest never check it.
 * Instance state is one native pointer plus an ownership flag, which the constructor, swigRelease
 * and Dispose keep consistent.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances matter only for lifetime management of a native object, because every utility method
/// is static and ignores instance state.
/// </summary>
public class HUtility : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef tied to this object, so the wrapper stays reachable
  /// while the handle is in use in a native call. Dispose resets it to a zero handle, and that zero
  /// value is what makes a second dispose do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for freeing the native object. It is cleared
  /// before the native delete in Dispose and by swigRelease, so the same pointer is never deleted
  /// twice through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only when this wrapper should delete
  /// the object on dispose or finalization, and false to borrow a pointer another owner frees.
  /// </summary>
  public HUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle, or a zero handle when obj is null, so a null HUtility
  /// reaches native code as a null pointer and not as a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(HUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It copies the handle first, clears swigCMemOwn so
  /// Dispose skips the delete, then disposes the wrapper, which zeroes swigCPtr. The copied handle
  /// therefore still holds the live pointer. A wrapper that does not own its memory throws, and
  /// null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(HUtility obj) {
    if (obj != null) {
      // Without this check a borrowed pointer could be passed on as if it were owned, and two
      // owners could each free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This must come before Dispose. Otherwise Dispose would call delete_HUtility and the
      // returned pointer would be dangling.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It runs the same cleanup with disposing
  /// set to false, so the native object is freed on collection if this wrapper still owns it.
  /// </summary>
  ~HUtility() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit cleanup. SuppressFinalize follows the release so the finalizer does not run again on
  /// an already cleared wrapper.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose and the finalizer. The lock keeps two threads from both seeing a
  /// non-zero handle and deleting twice. The zero-handle check makes repeated calls harmless, and
  /// only an owning wrapper calls delete_HUtility.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even a re-entrant call cannot reach
          // the delete a second time.
          swigCMemOwn = false;
          HCSMVOPINVOKE.delete_HUtility(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned it, so a borrowed pointer is also
        // dropped and later getCPtr calls pass zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reads the value from native code on every access with no caching, unlike the X to YZ fields at
  /// the end of the class, which are read once.
  /// </summary>
  public static float PI { get { float ret = HCSMVOPINVOKE.HUtility_PI_get(); return ret; } }
  /// <summary>
  /// Fetched from native code on every read, like PI. Hold it in a local inside tight loops if
  /// repeated interop calls matter.
  /// </summary>
  public static float EH_Epsilon { get { float ret = HCSMVOPINVOKE.HUtility_EH_Epsilon_get(); return ret; } }
  /// <summary>
  /// Only the native pointers of the two points are passed, so any effect lands on the native
  /// objects the HPoint wrappers refer to, with nothing returned.
  /// </summary>
  public static void Order(HPoint one, HPoint two) { HCSMVOPINVOKE.HUtility_Order(HPoint.getCPtr(one), HPoint.getCPtr(two)); }
  /// <summary>
  /// The StringBuilder is marshaled as a writable character buffer sized by its capacity, so give
  /// it enough capacity for the path the native side writes.
  /// </summary>
  public static void Find_Relative_Path(long from_seg_key, long to_seg_key, System.Text.StringBuilder path) { HCSMVOPINVOKE.HUtility_Find_Relative_Path(from_seg_key, to_seg_key, path); }
  public static float GetTime() { float ret = HCSMVOPINVOKE.HUtility_GetTime(); return ret; }
  public static void ClampPointToWindow(HPoint point) { HCSMVOPINVOKE.HUtility_ClampPointToWindow(HPoint.getCPtr(point)); }
  /// <summary>
  /// Returns the key of the inserted geometry as a long. The two corners are passed by native
  /// pointer in max, min order.
  /// </summary>
  public static long InsertBox(HPoint max, HPoint min) { long ret = HCSMVOPINVOKE.HUtility_InsertBox(HPoint.getCPtr(max), HPoint.getCPtr(min)); return ret; }
  public static long InsertWireframeBox(HPoint max, HPoint min) { long ret = HCSMVOPINVOKE.HUtility_InsertWireframeBox(HPoint.getCPtr(max), HPoint.getCPtr(min)); return ret; }
  /// <summary>
  /// The points array goes to native code as a bare pointer with no length, so the caller must size
  /// it for all values written. The results appear in the same array after the call.
  /// </summary>
  public static void GenerateCuboidPoints(HPoint max, HPoint min, float[] points) { HCSMVOPINVOKE.HUtility_GenerateCuboidPoints(HPoint.getCPtr(max), HPoint.getCPtr(min), points); }
  /// <summary>
  /// Each InsertRectangle overload maps to its own numbered entry point. Calling the shorter forms
  /// leaves fill, and then z, to whatever the native side uses when they are omitted.
  /// </summary>
  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1, float z, bool fill) { long ret = HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_0(seg, x0, y0, x1, y1, z, fill); return ret; }
  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1, float z) { long ret = HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_1(seg, x0, y0, x1, y1, z); return ret; }
  public static long InsertRectangle(string seg, float x0, float y0, float x1, float y1) { long ret = HCSMVOPINVOKE.HUtility_InsertRectangle__SWIG_2(seg, x0, y0, x1, y1); return ret; }
  /// <summary>
  /// The InsertArrow overloads drop reverse, tip_falloff and num_sides one at a time from the end.
  /// Each maps to a distinct native entry, so no defaults are applied in this file.
  /// </summary>
  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides, float tip_falloff, bool reverse) { HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_0(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides, tip_falloff, reverse); }
  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides, float tip_falloff) { HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_1(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides, tip_falloff); }
  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color, int num_sides) { HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_2(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color, num_sides); }
  public static void InsertArrow(float stick_length, float tip_length, float stick_radius, float arrow_radius, string text, string stick_color, string tip_color) { HCSMVOPINVOKE.HUtility_InsertArrow__SWIG_3(stick_length, tip_length, stick_radius, arrow_radius, text, stick_color, tip_color); }
  /// <summary>
  /// The cross product is written into the up array in place. All three arrays cross as raw
  /// pointers, so each must hold at least the components the native code reads or writes.
  /// </summary>
  public static void ComputeDoublePrecisionCrossProduct(double[] vector1, double[] vector2, double[] up) { HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionCrossProduct(vector1, vector2, up); }
  public static double ComputeDoublePrecisionDotProduct(double[] vector1, double[] vector2) { double ret = HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionDotProduct(vector1, vector2); return ret; }
  public static double ComputeDoublePrecisionVectorLength(double[] vector1) { double ret = HCSMVOPINVOKE.HUtility_ComputeDoublePrecisionVectorLength(vector1); return ret; }
  /// <summary>
  /// The view and up arrays are output buffers filled for the segment identified by segment_key.
  /// </summary>
  public static void GetViewplaneVectors(long segment_key, double[] view, double[] up) { HCSMVOPINVOKE.HUtility_GetViewplaneVectors(segment_key, view, up); }
  /// <summary>
  /// Normalizes the array in place, and returns nothing.
  /// </summary>
  public static void NormalizeDoublePrecisionVector(double[] vector1) { HCSMVOPINVOKE.HUtility_NormalizeDoublePrecisionVector(vector1); }
  public static bool PointsEqual(HPoint point1, HPoint point2) { bool ret = HCSMVOPINVOKE.HUtility_PointsEqual(HPoint.getCPtr(point1), HPoint.getCPtr(point2)); return ret; }
  /// <summary>
  /// After the native call returns, a pending native error is rethrown here, and ret is then
  /// discarded. This pattern appears only on methods that take HPoint, HCamera and some other
  /// wrapper arguments, not on every method.
  /// </summary>
  public static bool CreateAxisCircle(HPoint center, float radius, int axis, bool convert) { bool ret = HCSMVOPINVOKE.HUtility_CreateAxisCircle__SWIG_0(HPoint.getCPtr(center), radius, axis, convert); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public static bool CreateAxisCircle(HPoint center, float radius, int axis) { bool ret = HCSMVOPINVOKE.HUtility_CreateAxisCircle__SWIG_1(HPoint.getCPtr(center), radius, axis); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The doTranslation overload and the two-argument form call different native entries. The same
  /// pending-exception check runs after both.
  /// </summary>
  public static void RotateToVector(HPoint start, HPoint end, bool doTranslation) { HCSMVOPINVOKE.HUtility_RotateToVector__SWIG_0(HPoint.getCPtr(start), HPoint.getCPtr(end), doTranslation); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  public static void RotateToVector(HPoint start, HPoint end) { HCSMVOPINVOKE.HUtility_RotateToVector__SWIG_1(HPoint.getCPtr(start), HPoint.getCPtr(end)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The old camera is given as position co, target to, up uo and field size, and the new one as
  /// cn, tn, un and field size. The view's native pointer is passed so the transition can act on
  /// that view.
  /// </summary>
  public static void SmoothTransition(HPoint co, HPoint to, HPoint uo, float fieldwidtho, float fieldheighto, HPoint cn, HPoint tn, HPoint un, float fieldwidthn, float fieldheightn, HBaseView view) { HCSMVOPINVOKE.HUtility_SmoothTransition__SWIG_0(HPoint.getCPtr(co), HPoint.getCPtr(to), HPoint.getCPtr(uo), fieldwidtho, fieldheighto, HPoint.getCPtr(cn), HPoint.getCPtr(tn), HPoint.getCPtr(un), fieldwidthn, fieldheightn, HBaseView.getCPtr(view)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Same transition expressed with two HCamera wrappers in place of loose points and field sizes.
  /// </summary>
  public static void SmoothTransition(HCamera old_camera, HCamera new_camera, HBaseView view) { HCSMVOPINVOKE.HUtility_SmoothTransition__SWIG_1(HCamera.getCPtr(old_camera), HCamera.getCPtr(new_camera), HBaseView.getCPtr(view)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  public static bool CamerasEqual(HCamera camera1, HCamera camera2) { bool ret = HCSMVOPINVOKE.HUtility_CamerasEqual(HCamera.getCPtr(camera1), HCamera.getCPtr(camera2)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The matrix array is the output and must be allocated by the caller, since only its pointer
  /// reaches native code.
  /// </summary>
  public static void ComputeVectorToVectorRotationMatrix(float[] matrix, HPoint v1, HPoint v2) { HCSMVOPINVOKE.HUtility_ComputeVectorToVectorRotationMatrix(matrix, HPoint.getCPtr(v1), HPoint.getCPtr(v2)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// Returns the native success flag. The three components come back through out parameters, and
  /// text is passed as a mutable buffer.
  /// </summary>
  public static bool ExtractRGB(System.Text.StringBuilder text, out float r, out float g, out float b) { bool ret = HCSMVOPINVOKE.HUtility_ExtractRGB(text, out r, out g, out b); return ret; }
  /// <summary>
  /// Interpolates between quat_old and quat_new at parameter t and writes the result into the
  /// caller-allocated qt array.
  /// </summary>
  public static void TransitionQuaternion(float[] quat_old, float[] quat_new, float t, float[] qt) { HCSMVOPINVOKE.HUtility_TransitionQuaternion(quat_old, quat_new, t, qt); }
  /// <summary>
  /// MatrixToQuaternion and QuaternionToMatrix both write into the second array argument, which the
  /// caller must allocate.
  /// </summary>
  public static void MatrixToQuaternion(float[] matrix, float[] quaternion) { HCSMVOPINVOKE.HUtility_MatrixToQuaternion(matrix, quaternion); }
  public static void QuaternionToMatrix(float[] quaternion, float[] matrix) { HCSMVOPINVOKE.HUtility_QuaternionToMatrix(quaternion, matrix); }
  /// <summary>
  /// Segments are named here by string, while SmoothMatrixTransition identifies its segment by a
  /// long key.
  /// </summary>
  public static void SmoothQuaternionTransition(HBaseView m_pView, string old_seg, string new_seg, int num_of_transitions) { HCSMVOPINVOKE.HUtility_SmoothQuaternionTransition(HBaseView.getCPtr(m_pView), old_seg, new_seg, num_of_transitions); }
  public static void SmoothMatrixTransition(HBaseView m_pView, long seg_key, float[] new_matrix) { HCSMVOPINVOKE.HUtility_SmoothMatrixTransition(HBaseView.getCPtr(m_pView), seg_key, new_matrix); }
  /// <summary>
  /// num_keys is the only count the native side receives for seg_key and new_matrix, so it must
  /// match the data actually present in both arrays. The second overload leaves out the camera.
  /// </summary>
  public static void MultiSmoothTransitions(HBaseView m_pView, int num_keys, long[] seg_key, float[] new_matrix, HCamera new_camera) { HCSMVOPINVOKE.HUtility_MultiSmoothTransitions__SWIG_0(HBaseView.getCPtr(m_pView), num_keys, seg_key, new_matrix, HCamera.getCPtr(new_camera)); }
  public static void MultiSmoothTransitions(HBaseView m_pView, int num_keys, long[] seg_key, float[] new_matrix) { HCSMVOPINVOKE.HUtility_MultiSmoothTransitions__SWIG_1(HBaseView.getCPtr(m_pView), num_keys, seg_key, new_matrix); }
  /// <summary>
  /// Wraps the returned native point with ownership flag true, the same flag that makes this
  /// class's own constructor delete the native object on dispose. Dispose the returned HPoint when
  /// it is no longer needed.
  /// </summary>
  public static HPoint GetCentroid(long seg_key) { HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetCentroid(seg_key), true); return ret; }
  /// <summary>
  /// One overload applies the given matrix and the other does not take one. Both return a new
  /// HPoint created with the ownership flag set.
  /// </summary>
  public static HPoint GetTransformedCentroid(long seg_key, float[] matrix) { HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetTransformedCentroid__SWIG_0(seg_key, matrix), true); return ret; }
  public static HPoint GetTransformedCentroid(long seg_key) { HPoint ret = new HPoint(HCSMVOPINVOKE.HUtility_GetTransformedCentroid__SWIG_1(seg_key), true); return ret; }
  /// <summary>
  /// n is passed to native code alongside the input string, and out_buffer is filled as an output
  /// buffer sized by its capacity.
  /// </summary>
  public static void URIencode(string in_string, ulong n, System.Text.StringBuilder out_buffer) { HCSMVOPINVOKE.HUtility_URIencode(in_string, n, out_buffer); }
  /// <summary>
  /// The n array, passed as a raw pointer, is where a count comes back from native code, next to
  /// the decoded text in out_buffer.
  /// </summary>
  public static void URIdecode(string in_string, System.Text.StringBuilder out_buffer, ulong[] n) { HCSMVOPINVOKE.HUtility_URIdecode(in_string, out_buffer, n); }
  /// <summary>
  /// Fills the three HPoint wrappers from the matrix through their native pointers, and returns
  /// nothing.
  /// </summary>
  public static void GetCameraFromMatrix(float[] matrix, HPoint position, HPoint up_vector, HPoint translation) { HCSMVOPINVOKE.HUtility_GetCameraFromMatrix(matrix, HPoint.getCPtr(position), HPoint.getCPtr(up_vector), HPoint.getCPtr(translation)); }
  public static void GetMatrixFromCamera(HPoint target, HPoint position, HPoint up_vector, HPoint translation, float[] matrix) { HCSMVOPINVOKE.HUtility_GetMatrixFromCamera(HPoint.getCPtr(target), HPoint.getCPtr(position), HPoint.getCPtr(up_vector), HPoint.getCPtr(translation), matrix); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// position, target and up come back through the three HPoint wrappers and the projection string
  /// through the StringBuilder. Width, height and near limit come back as out values, and a pending
  /// native error is rethrown afterwards.
  /// </summary>
  public static void GetCameraFromGLFrustum(double left, double right, double bottom, double top, double near_z, double far_z, bool perspective, HPoint pos, HPoint target, HPoint up, System.Text.StringBuilder projection, out double width, out double height, out double near_limit) { HCSMVOPINVOKE.HUtility_GetCameraFromGLFrustum(left, right, bottom, top, near_z, far_z, perspective, HPoint.getCPtr(pos), HPoint.getCPtr(target), HPoint.getCPtr(up), projection, out width, out height, out near_limit); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The one-argument overload returns a bool, while the two-argument overload with explicit text
  /// returns nothing.
  /// </summary>
  public static bool PushAttribute(string attName) { bool ret = HCSMVOPINVOKE.HUtility_PushAttribute__SWIG_0(attName); return ret; }
  public static void PushAttribute(string attName, string attText) { HCSMVOPINVOKE.HUtility_PushAttribute__SWIG_1(attName, attText); }
  /// <summary>
  /// Returns the native bool result for the named attribute.
  /// </summary>
  public static bool PopAttribute(string attName) { bool ret = HCSMVOPINVOKE.HUtility_PopAttribute(attName); return ret; }
  public static bool ModifyPushedAttribute(string attName, string newStyle) { bool ret = HCSMVOPINVOKE.HUtility_ModifyPushedAttribute(attName, newStyle); return ret; }
  /// <summary>
  /// Passes the HUserOptions wrapper's native pointer and then checks for a pending native error.
  /// </summary>
  public static bool ShowPushedAttribute(string attName, HUserOptions attText) { bool ret = HCSMVOPINVOKE.HUtility_ShowPushedAttribute(attName, HUserOptions.getCPtr(attText)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The two HShell wrappers are passed by native pointer. Any totals or maxima the native code
  /// records end up in those objects, not in a return value.
  /// </summary>
  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse, bool delete_orig_shells, bool insert_null_lods) { HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_0(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse, delete_orig_shells, insert_null_lods); }
  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse, bool delete_orig_shells) { HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_1(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse, delete_orig_shells); }
  public static void Recursive_Merge_Shells(HShell total_info, HShell max_info, bool do_recurse) { HCSMVOPINVOKE.HUtility_Recursive_Merge_Shells__SWIG_2(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse); }
  /// <summary>
  /// Returns a key for the merged result. The shorter overloads drop generate_regions, then
  /// optimize_shell, then delete_orig_shells.
  /// </summary>
  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells, bool optimize_shell, bool generate_regions) { long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_0(do_recurse, delete_orig_shells, optimize_shell, generate_regions); return ret; }
  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells, bool optimize_shell) { long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_1(do_recurse, delete_orig_shells, optimize_shell); return ret; }
  public static long Merge_Shells(bool do_recurse, bool delete_orig_shells) { long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_2(do_recurse, delete_orig_shells); return ret; }
  public static long Merge_Shells(bool do_recurse) { long ret = HCSMVOPINVOKE.HUtility_Merge_Shells__SWIG_3(do_recurse); return ret; }
  /// <summary>
  /// num_shells tells native code how many keys to read from shell_keys, so it must not exceed the
  /// array length.
  /// </summary>
  public static long Merge_Shells_Generate_Regions(int num_shells, long[] shell_keys, bool delete_orig_shells) { long ret = HCSMVOPINVOKE.HUtility_Merge_Shells_Generate_Regions__SWIG_0(num_shells, shell_keys, delete_orig_shells); return ret; }
  public static long Merge_Shells_Generate_Regions(int num_shells, long[] shell_keys) { long ret = HCSMVOPINVOKE.HUtility_Merge_Shells_Generate_Regions__SWIG_1(num_shells, shell_keys); return ret; }
  /// <summary>
  /// The five Generate_LODs overloads each call their own entry. The parameterless form leaves
  /// recursion, deletion, level count and reduction ratio all to the native side.
  /// </summary>
  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, int n_lod_levels, float reduction_ratio) { HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_0(do_recurse, delete_orig_shells, n_lod_levels, reduction_ratio); }
  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells, int n_lod_levels) { HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_1(do_recurse, delete_orig_shells, n_lod_levels); }
  public static void Generate_LODs(bool do_recurse, bool delete_orig_shells) { HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_2(do_recurse, delete_orig_shells); }
  public static void Generate_LODs(bool do_recurse) { HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_3(do_recurse); }
  public static void Generate_LODs() { HCSMVOPINVOKE.HUtility_Generate_LODs__SWIG_4(); }
  public static bool Segment_Shell_Allocate(HShell total_info, HShell max_info, bool do_recurse) { bool ret = HCSMVOPINVOKE.HUtility_Segment_Shell_Allocate(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse); return ret; }
  public static void Shell_Search(HShell total_info, HShell max_info, bool do_recurse) { HCSMVOPINVOKE.HUtility_Shell_Search(HShell.getCPtr(total_info), HShell.getCPtr(max_info), do_recurse); }
  /// <summary>
  /// new_seg_key is a long array used as an output slot, since only its pointer is passed.
  /// </summary>
  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key, bool merge_shells) { HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_0(old_seg_key, new_seg_key, merge_shells); }
  public static void OptimizeSegmentTree(long old_seg_key, long[] new_seg_key) { HCSMVOPINVOKE.HUtility_OptimizeSegmentTree__SWIG_1(old_seg_key, new_seg_key); }
  /// <summary>
  /// Counts come back through out parameters. The shorter overload does not report tristrips_count.
  /// </summary>
  public static void CountShellData(long shell_key, out int face_count, out int vertice_count, out int triangle_count, out int tristrips_count) { HCSMVOPINVOKE.HUtility_CountShellData__SWIG_0(shell_key, out face_count, out vertice_count, out triangle_count, out tristrips_count); }
  public static void CountShellData(long shell_key, out int face_count, out int vertice_count, out int triangle_count) { HCSMVOPINVOKE.HUtility_CountShellData__SWIG_1(shell_key, out face_count, out vertice_count, out triangle_count); }
  public static void FindFileNameExtension(string filename_in, System.Text.StringBuilder ext_out) { HCSMVOPINVOKE.HUtility_FindFileNameExtension__SWIG_0(filename_in, ext_out); }
  /// <summary>
  /// In this overload size is passed next to ext_out, while the StringBuilder overload relies on
  /// the builder's capacity.
  /// </summary>
  public static void FindFileNameExtension(string filename_in, string ext_out, int size) { HCSMVOPINVOKE.HUtility_FindFileNameExtension__SWIG_1(filename_in, ext_out, size); }
  public static void FindUnicodeFileNameExtension([MarshalAs(UnmanagedType.LPWStr)]string filename_in, System.Text.StringBuilder ext_out) { HCSMVOPINVOKE.HUtility_FindUnicodeFileNameExtension(filename_in, ext_out); }
  /// <summary>
  /// Splits filename_in into dir_out and filename_out, both writable buffers sized by their
  /// capacity.
  /// </summary>
  public static void FindFileNameAndDirectory(string filename_in, System.Text.StringBuilder dir_out, System.Text.StringBuilder filename_out) { HCSMVOPINVOKE.HUtility_FindFileNameAndDirectory__SWIG_0(filename_in, dir_out, filename_out); }
  public static string extra_pointer_format() { string ret = HCSMVOPINVOKE.HUtility_extra_pointer_format(); return ret; }
  /// <summary>
  /// Returns the key of the created segment. The one-argument form leaves SetCallback to the native
  /// entry point.
  /// </summary>
  public static long CreateScaleIndependentSegment(string segname, bool SetCallback) { long ret = HCSMVOPINVOKE.HUtility_CreateScaleIndependentSegment__SWIG_0(segname, SetCallback); return ret; }
  public static long CreateScaleIndependentSegment(string segname) { long ret = HCSMVOPINVOKE.HUtility_CreateScaleIndependentSegment__SWIG_1(segname); return ret; }
  /// <summary>
  /// Takes the key of a segment and returns a related key as a long.
  /// </summary>
  public static long GetScaleIndependentGeomSegmentKey(long segkey) { long ret = HCSMVOPINVOKE.HUtility_GetScaleIndependentGeomSegmentKey(segkey); return ret; }
  public static void SetScaleIndependentGeomPosition(long segkey, float x, float y, float z) { HCSMVOPINVOKE.HUtility_SetScaleIndependentGeomPosition(segkey, x, y, z); }
  /// <summary>
  /// Reads back the position through three out floats, matching the x, y, z order taken by
  /// SetScaleIndependentGeomPosition.
  /// </summary>
  public static void GetScaleIndependentGeomPosition(long segkey, out float x, out float y, out float z) { HCSMVOPINVOKE.HUtility_GetScaleIndependentGeomPosition(segkey, out x, out y, out z); }
  public static void RegisterCallbacks() { HCSMVOPINVOKE.HUtility_RegisterCallbacks(); }
  public static bool IsModelKey(long modelkey, long objectkey) { bool ret = HCSMVOPINVOKE.HUtility_IsModelKey(modelkey, objectkey); return ret; }
  /// <summary>
  /// Returns a long from native code and also fills result with text for the named attribute on
  /// key.
  /// </summary>
  public static long UserOptionExists(long key, string attrib, System.Text.StringBuilder result) { long ret = HCSMVOPINVOKE.HUtility_UserOptionExists(key, attrib, result); return ret; }
  public static void InsertRotatedArrow(float tip_length, float stick_radius, float tip_radius, float distance, int adelta, float rotang, string stick_color, string tip_color, int num_sides) { HCSMVOPINVOKE.HUtility_InsertRotatedArrow(tip_length, stick_radius, tip_radius, distance, adelta, rotang, stick_color, tip_color, num_sides); }
  /// <summary>
  /// keyarray reaches native code as a bare pointer, so maxarray is the only size information
  /// native code receives. Keep it no larger than keyarray.Length.
  /// </summary>
  public static int CalculateKeyPath(long startkey, HBaseView view, long[] keyarray, int maxarray) { int ret = HCSMVOPINVOKE.HUtility_CalculateKeyPath(startkey, HBaseView.getCPtr(view), keyarray, maxarray); return ret; }
  public static bool SegmentExists(string segment) { bool ret = HCSMVOPINVOKE.HUtility_SegmentExists(segment); return ret; }
  public static void UnsetAttributes() { HCSMVOPINVOKE.HUtility_UnsetAttributes(); }
  /// <summary>
  /// klist is passed as a raw pointer. The two-argument overload calls a separate entry point that
  /// takes no list.
  /// </summary>
  public static int IsChildOf(long owner, long child, long[] klist) { int ret = HCSMVOPINVOKE.HUtility_IsChildOf__SWIG_0(owner, child, klist); return ret; }
  public static int IsChildOf(long owner, long child) { int ret = HCSMVOPINVOKE.HUtility_IsChildOf__SWIG_1(owner, child); return ret; }
  public static bool IsIdentityMatrix(float[] matrix) { bool ret = HCSMVOPINVOKE.HUtility_IsIdentityMatrix(matrix); return ret; }
  public static void ComputeShellNormal(long skey, HPoint tnormal) { HCSMVOPINVOKE.HUtility_ComputeShellNormal(skey, HPoint.getCPtr(tnormal)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The SelectUnderCursor and SmartSelectUnderCursor families have the same overload shape. x and
  /// y are passed as floats with the view's native pointer, and each returns a key.
  /// </summary>
  public static long SelectUnderCursor(HBaseView view, float x, float y, bool doSelection, bool DeSelect) { long ret = HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_0(HBaseView.getCPtr(view), x, y, doSelection, DeSelect); return ret; }
  public static long SelectUnderCursor(HBaseView view, float x, float y, bool doSelection) { long ret = HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_1(HBaseView.getCPtr(view), x, y, doSelection); return ret; }
  public static long SelectUnderCursor(HBaseView view, float x, float y) { long ret = HCSMVOPINVOKE.HUtility_SelectUnderCursor__SWIG_2(HBaseView.getCPtr(view), x, y); return ret; }
  public static long SmartSelectUnderCursor(HBaseView view, float x, float y, bool doSelection, bool DeSelect) { long ret = HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_0(HBaseView.getCPtr(view), x, y, doSelection, DeSelect); return ret; }
  public static long SmartSelectUnderCursor(HBaseView view, float x, float y, bool doSelection) { long ret = HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_1(HBaseView.getCPtr(view), x, y, doSelection); return ret; }
  public static long SmartSelectUnderCursor(HBaseView view, float x, float y) { long ret = HCSMVOPINVOKE.HUtility_SmartSelectUnderCursor__SWIG_2(HBaseView.getCPtr(view), x, y); return ret; }
  /// <summary>
  /// The overload with res receives text into the buffer, while the single-argument form only
  /// returns the bool.
  /// </summary>
  public static bool ShowOneHeuristic(string type, System.Text.StringBuilder res) { bool ret = HCSMVOPINVOKE.HUtility_ShowOneHeuristic__SWIG_0(type, res); return ret; }
  public static bool ShowOneHeuristic(string type) { bool ret = HCSMVOPINVOKE.HUtility_ShowOneHeuristic__SWIG_1(type); return ret; }
  public static bool ShowOneRenderingOption(string type, System.Text.StringBuilder res) { bool ret = HCSMVOPINVOKE.HUtility_ShowOneRenderingOption__SWIG_0(type, res); return ret; }
  public static bool ShowOneRenderingOption(string type) { bool ret = HCSMVOPINVOKE.HUtility_ShowOneRenderingOption__SWIG_1(type); return ret; }
  /// <summary>
  /// A pure float computation on t, a, b and c done in native code.
  /// </summary>
  public static float EaseInEaseOut(float t, float a, float b, float c) { float ret = HCSMVOPINVOKE.HUtility_EaseInEaseOut(t, a, b, c); return ret; }
  public static void UnwindIncludes(long[] key) { HCSMVOPINVOKE.HUtility_UnwindIncludes__SWIG_0(key); }
  /// <summary>
  /// count is passed next to the keys array so native code knows how many entries to read.
  /// </summary>
  public static void UnwindIncludes(long[] newkey, long[] keys, int count) { HCSMVOPINVOKE.HUtility_UnwindIncludes__SWIG_1(newkey, keys, count); }
  public static bool SafeSetUserOption(string opt) { bool ret = HCSMVOPINVOKE.HUtility_SafeSetUserOption(opt); return ret; }
  /// <summary>
  /// opt is passed as a StringBuilder buffer, so its capacity limits what native code can write
  /// back.
  /// </summary>
  public static bool SafeShowUserOption(System.Text.StringBuilder opt) { bool ret = HCSMVOPINVOKE.HUtility_SafeShowUserOption(opt); return ret; }
  public static void ProjectShell(long shellkey) { HCSMVOPINVOKE.HUtility_ProjectShell(shellkey); }
  public static long MergeShells(long shell1, long shell2) { long ret = HCSMVOPINVOKE.HUtility_MergeShells(shell1, shell2); return ret; }
  public static void ShowModellingMatrix(float[] segment_modelling_matrix) { HCSMVOPINVOKE.HUtility_ShowModellingMatrix(segment_modelling_matrix); }
  /// <summary>
  /// The two-argument overload has no separate output point, so any result must be written back
  /// into in_system.
  /// </summary>
  public static void ConvertLocalPixelsToLocalWindow(HBaseView view, HPoint in_system, HPoint out_system) { HCSMVOPINVOKE.HUtility_ConvertLocalPixelsToLocalWindow__SWIG_0(HBaseView.getCPtr(view), HPoint.getCPtr(in_system), HPoint.getCPtr(out_system)); }
  public static void ConvertLocalPixelsToLocalWindow(HBaseView view, HPoint in_system) { HCSMVOPINVOKE.HUtility_ConvertLocalPixelsToLocalWindow__SWIG_1(HBaseView.getCPtr(view), HPoint.getCPtr(in_system)); }
  public static long GrabSegment(long key) { long ret = HCSMVOPINVOKE.HUtility_GrabSegment(key); return ret; }
  public static void RenameSegment(long segkey, string newname) { HCSMVOPINVOKE.HUtility_RenameSegment(segkey, newname); }
  public static void InterpolateNormalAlongEdge(HPoint p1, HPoint n1, HPoint p2, HPoint n2, HPoint p3, HPoint n3) { HCSMVOPINVOKE.HUtility_InterpolateNormalAlongEdge(HPoint.getCPtr(p1), HPoint.getCPtr(n1), HPoint.getCPtr(p2), HPoint.getCPtr(n2), HPoint.getCPtr(p3), HPoint.getCPtr(n3)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  public static void ShowNormals(long shellkey, float normallength) { HCSMVOPINVOKE.HUtility_ShowNormals(shellkey, normallength); }
  public static bool IsSegmentKey(long key) { bool ret = HCSMVOPINVOKE.HUtility_IsSegmentKey(key); return ret; }
  /// <summary>
  /// key is an array passed as a raw pointer, and the int result comes straight from native code.
  /// </summary>
  public static int FindContents(long[] key, bool original) { int ret = HCSMVOPINVOKE.HUtility_FindContents__SWIG_0(key, original); return ret; }
  public static int FindContents(long[] key) { int ret = HCSMVOPINVOKE.HUtility_FindContents__SWIG_1(key); return ret; }
  public static int CalculateMajorAxis(HBaseView view) { int ret = HCSMVOPINVOKE.HUtility_CalculateMajorAxis(HBaseView.getCPtr(view)); return ret; }
  public static long FindOneObject(string type, bool local_search) { long ret = HCSMVOPINVOKE.HUtility_FindOneObject__SWIG_0(type, local_search); return ret; }
  public static long FindOneObject(string type) { long ret = HCSMVOPINVOKE.HUtility_FindOneObject__SWIG_1(type); return ret; }
  /// <summary>
  /// The parameterless overload calls its own entry and passes no end key.
  /// </summary>
  public static void CloseAllSegments(long endkey) { HCSMVOPINVOKE.HUtility_CloseAllSegments__SWIG_0(endkey); }
  public static void CloseAllSegments() { HCSMVOPINVOKE.HUtility_CloseAllSegments__SWIG_1(); }
  public static void ReadjustTarget(HBaseView view) { HCSMVOPINVOKE.HUtility_ReadjustTarget(HBaseView.getCPtr(view)); }
  public static bool GetAllowAnimation(long key) { bool ret = HCSMVOPINVOKE.HUtility_GetAllowAnimation(key); return ret; }
  public static void SuppressAnimation() { HCSMVOPINVOKE.HUtility_SuppressAnimation(); }
  /// <summary>
  /// flen is the only length native code receives for flist.
  /// </summary>
  public static int FindFaceByIndex(int findex, int[] flist, int flen) { int ret = HCSMVOPINVOKE.HUtility_FindFaceByIndex(findex, flist, flen); return ret; }
  public static bool ShowOneUserOption(string option, System.Text.StringBuilder res) { bool ret = HCSMVOPINVOKE.HUtility_ShowOneUserOption(option, res); return ret; }
  public static long GetNextRenumberedKey(HBaseView view) { long ret = HCSMVOPINVOKE.HUtility_GetNextRenumberedKey(HBaseView.getCPtr(view)); return ret; }
  public static void NameSegments(long[] key, HBaseView view) { HCSMVOPINVOKE.HUtility_NameSegments(key, HBaseView.getCPtr(view)); }
  public static void MoveToTemp(long movekey, long tempkey) { HCSMVOPINVOKE.HUtility_MoveToTemp(movekey, tempkey); }
  /// <summary>
  /// ret_pathlist is a raw IntPtr passed through unchanged with no wrapper, so its allocation and
  /// lifetime belong entirely to the caller.
  /// </summary>
  public static void ShowContentsWithPath(string entitytypes, IntPtr ret_pathlist, bool storePath, bool includeIncludes, bool filterIncludes) { HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_0(entitytypes, ret_pathlist, storePath, includeIncludes, filterIncludes); }
  public static void ShowContentsWithPath(string entitytypes, IntPtr ret_pathlist, bool storePath, bool includeIncludes) { HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_1(entitytypes, ret_pathlist, storePath, includeIncludes); }
  public static void ShowContentsWithPath(string entitytypes, IntPtr ret_pathlist, bool storePath) { HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_2(entitytypes, ret_pathlist, storePath); }
  public static void ShowContentsWithPath(string entitytypes, IntPtr ret_pathlist) { HCSMVOPINVOKE.HUtility_ShowContentsWithPath__SWIG_3(entitytypes, ret_pathlist); }
  public static int ustrlen([MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder text) { int ret = HCSMVOPINVOKE.HUtility_ustrlen(text); return ret; }
  /// <summary>
  /// in_len is passed separately from in_buf, so native code reads the count it is given, not the
  /// array length.
  /// </summary>
  public static bool RLECompress(int in_len, byte[] in_buf, out int out_len, out byte out_buf) { bool ret = HCSMVOPINVOKE.HUtility_RLECompress(in_len, in_buf, out out_len, out out_buf); return ret; }
  public static bool ZlibCompress(int in_len, byte[] in_buf, out int out_len, out byte out_buf) { bool ret = HCSMVOPINVOKE.HUtility_ZlibCompress(in_len, in_buf, out out_len, out out_buf); return ret; }
  public static bool ZlibDecompress(int in_len, out byte in_buf, out int out_len, out byte out_buf) { bool ret = HCSMVOPINVOKE.HUtility_ZlibDecompress(in_len, out in_buf, out out_len, out out_buf); return ret; }
  /// <summary>
  /// Returns the StringBuilder produced by the interop call directly.
  /// </summary>
  public static System.Text.StringBuilder uconvert(string text) { System.Text.StringBuilder ret = HCSMVOPINVOKE.HUtility_uconvert(text); return ret; }
  /// <summary>
  /// fullpath is caller-allocated, and its used length comes back in fplength. ilength tells native
  /// code how many entries of includelist to read.
  /// </summary>
  public static bool BuildIncludePath(long objectkey, long[] includelist, int ilength, long[] fullpath, out int fplength, long matchkey) { bool ret = HCSMVOPINVOKE.HUtility_BuildIncludePath__SWIG_0(objectkey, includelist, ilength, fullpath, out fplength, matchkey); return ret; }
  public static bool BuildIncludePath(long objectkey, long[] includelist, int ilength, long[] fullpath, out int fplength) { bool ret = HCSMVOPINVOKE.HUtility_BuildIncludePath__SWIG_1(objectkey, includelist, ilength, fullpath, out fplength); return ret; }
  /// <summary>
  /// Builds the path from the native pointer of an HSmartSelItem, returning the length in plen and
  /// the keys in fullpath.
  /// </summary>
  public static void BuildIncludePathFromSelection(HSmartSelItem sitem, out int plen, long[] fullpath) { HCSMVOPINVOKE.HUtility_BuildIncludePathFromSelection(HSmartSelItem.getCPtr(sitem), out plen, fullpath); }
  /// <summary>
  /// Two forms: one with width, height and a string array, and one that targets an existing image
  /// segment by key.
  /// </summary>
  public static void MakeViewSnapshot(HBaseView view, int width, int height, string[] data) { HCSMVOPINVOKE.HUtility_MakeViewSnapshot__SWIG_0(HBaseView.getCPtr(view), width, height, data); }
  public static void MakeViewSnapshot(HBaseView view, long image_key) { HCSMVOPINVOKE.HUtility_MakeViewSnapshot__SWIG_1(HBaseView.getCPtr(view), image_key); }
  /// <summary>
  /// matrix_out is the caller's output array. A pending native error is rethrown before the int
  /// result is returned.
  /// </summary>
  public static int ConstrainToVector(float[] matrix_in, HPoint vector, float[] matrix_out) { int ret = HCSMVOPINVOKE.HUtility_ConstrainToVector(matrix_in, HPoint.getCPtr(vector), matrix_out); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Writes into three caller-supplied float arrays, pos, projection_matrix and complete_matrix.
  /// </summary>
  public static void Camera_To_Transform(HCamera camera, float[] pos, float[] projection_matrix, float[] complete_matrix) { HCSMVOPINVOKE.HUtility_Camera_To_Transform(HCamera.getCPtr(camera), pos, projection_matrix, complete_matrix); }
  /// <summary>
  /// result is a caller-allocated array filled by native code from the camera, pixel resolution and
  /// window pixel size.
  /// </summary>
  public static void LocalPixelsToWorld(HCamera camera, bool righthanded, float xres, float yres, int xwpix, int ywpix, float[] result) { HCSMVOPINVOKE.HUtility_LocalPixelsToWorld(HCamera.getCPtr(camera), righthanded, xres, yres, xwpix, ywpix, result); }
  public static float ComputeAngleBetweenVector(HPoint p1, HPoint p2) { float ret = HCSMVOPINVOKE.HUtility_ComputeAngleBetweenVector(HPoint.getCPtr(p1), HPoint.getCPtr(p2)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public static int strlen16([MarshalAs(UnmanagedType.LPWStr)]string p16) { int ret = HCSMVOPINVOKE.HUtility_strlen16(p16); return ret; }
  /// <summary>
  /// min, max, delta and mid are all outputs filled through their native pointers.
  /// </summary>
  public static void CalculateBoundingInfo(long startkey, HPoint min, HPoint max, HPoint delta, HPoint mid) { HCSMVOPINVOKE.HUtility_CalculateBoundingInfo(startkey, HPoint.getCPtr(min), HPoint.getCPtr(max), HPoint.getCPtr(delta), HPoint.getCPtr(mid)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// result is filled by native code and the int return comes back unchanged. The overload with
  /// noCut also reports it through an out bool.
  /// </summary>
  public static int ClipPolygonAgainstPlane(int vertexCount, float[] vertex, float[] plane, float[] result, out bool noCut) { int ret = HCSMVOPINVOKE.HUtility_ClipPolygonAgainstPlane__SWIG_0(vertexCount, vertex, plane, result, out noCut); return ret; }
  public static int ClipPolygonAgainstPlane(int vertexCount, float[] vertex, float[] plane, float[] result) { int ret = HCSMVOPINVOKE.HUtility_ClipPolygonAgainstPlane__SWIG_1(vertexCount, vertex, plane, result); return ret; }
  /// <summary>
  /// The native int is cast to HFileIOResult without a range check, so a value with no named member
  /// still comes back as that enum type.
  /// </summary>
  public static HFileIOResult TwoPassPrint(string driver, HOutputHandlerOptions options) { HFileIOResult ret = (HFileIOResult)HCSMVOPINVOKE.HUtility_TwoPassPrint(driver, HOutputHandlerOptions.getCPtr(options)); return ret; }
  public static long OpenSegmentFromKey(long key, string segment) { long ret = HCSMVOPINVOKE.HUtility_OpenSegmentFromKey(key, segment); return ret; }
  /// <summary>
  /// len is the point count native code uses for points1. pt, face1 and plane1 cross as bare array
  /// pointers.
  /// </summary>
  public static bool IsPointInsideAllEdges(float[] pt, float[] points1, int len, int[] face1, float[] plane1, float fudge) { bool ret = HCSMVOPINVOKE.HUtility_IsPointInsideAllEdges(pt, points1, len, face1, plane1, fudge); return ret; }
  public static void IntersectionLinePlane(HPoint p1, HPoint p2, HPlane p, HPoint res) { HCSMVOPINVOKE.HUtility_IntersectionLinePlane(HPoint.getCPtr(p1), HPoint.getCPtr(p2), HPlane.getCPtr(p), HPoint.getCPtr(res)); }
  public static void DeleteManipulators(long key) { HCSMVOPINVOKE.HUtility_DeleteManipulators(key); }
  /// <summary>
  /// Each input array is paired with the count native code will read. newpoints must be pre-sized
  /// by the caller, and newpointslen reports how many entries were written.
  /// </summary>
  public static void MergePointsIntoShell(int num_shell_points, float[] plist1, int num_shell_facelist, int[] flist1, int num_merge_points, float[] merge_points, float[] merge_vectors, float tolerance, bool AddExtraPoints, int[] newpoints, out int newpointslen) { HCSMVOPINVOKE.HUtility_MergePointsIntoShell(num_shell_points, plist1, num_shell_facelist, flist1, num_merge_points, merge_points, merge_vectors, tolerance, AddExtraPoints, newpoints, out newpointslen); }
  /// <summary>
  /// The SubdivideShells overloads drop breakShells, DeleteOriginalShells, DoCut and the mapper in
  /// turn. A ShellToRegionMapper is passed by its native pointer.
  /// </summary>
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut, bool DeleteOriginalShells, bool breakShells) { HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_0(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut, DeleteOriginalShells, breakShells); }
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut, bool DeleteOriginalShells) { HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_1(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut, DeleteOriginalShells); }
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper, bool DoCut) { HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_2(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper), DoCut); }
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz, ShellToRegionMapper mapper) { HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_3(sskey, startkey, newkey, numx, numy, numz, ShellToRegionMapper.getCPtr(mapper)); }
  public static void SubdivideShells(long sskey, long startkey, long newkey, int numx, int numy, int numz) { HCSMVOPINVOKE.HUtility_SubdivideShells__SWIG_4(sskey, startkey, newkey, numx, numy, numz); }
  public static void MergePolylines() { HCSMVOPINVOKE.HUtility_MergePolylines(); }
  /// <summary>
  /// The two colors are passed by native pointer, and a pending native error is rethrown after the
  /// texture call.
  /// </summary>
  public static void CreateZebraStripeTexture(int width, int height, int stripwidth, bool horizontal, HPixelRGB colorstripes, HPixelRGB colorbackground) { HCSMVOPINVOKE.HUtility_CreateZebraStripeTexture(width, height, stripwidth, horizontal, HPixelRGB.getCPtr(colorstripes), HPixelRGB.getCPtr(colorbackground)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The output buffer's capacity bounds the converted text, as in unicode_to_ascii below.
  /// </summary>
  public static void ascii_to_unicode(string ascii, [MarshalAs(UnmanagedType.LPWStr)]System.Text.StringBuilder unicode) { HCSMVOPINVOKE.HUtility_ascii_to_unicode(ascii, unicode); }
  public static void unicode_to_ascii([MarshalAs(UnmanagedType.LPWStr)]string unicode, System.Text.StringBuilder ascii) { HCSMVOPINVOKE.HUtility_unicode_to_ascii(unicode, ascii); }
  public static void BatchRead(HBaseModel model, string directory, string extension) { HCSMVOPINVOKE.HUtility_BatchRead(HBaseModel.getCPtr(model), directory, extension); }
  public static void AdjustPositionToPlane(HBaseView view, HPoint position, HPoint point_in_plane) { HCSMVOPINVOKE.HUtility_AdjustPositionToPlane(HBaseView.getCPtr(view), HPoint.getCPtr(position), HPoint.getCPtr(point_in_plane)); if (HCSMVOPINVOKE.SWIGPendingException.Pending) throw HCSMVOPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The HWindowCorner value is cast to int for the native call, and posx and posy come back
  /// through out parameters.
  /// </summary>
  public static void CalculateCornerImagePosition(HBaseView view, int iwidth, int iheight, HWindowCorner corner, out float posx, out float posy) { HCSMVOPINVOKE.HUtility_CalculateCornerImagePosition(HBaseView.getCPtr(view), iwidth, iheight, (int)corner, out posx, out posy); }
  public static void OptimizeModelByGrid(HBaseView view, ShellToRegionMapper mapper) { HCSMVOPINVOKE.HUtility_OptimizeModelByGrid(HBaseView.getCPtr(view), ShellToRegionMapper.getCPtr(mapper)); }
  /// <summary>
  /// DecipherTextureString has thirteen overloads, each dropping one trailing output from this full
  /// form. Each calls its own numbered entry, so shorter forms do not return the dropped values.
  /// The StringBuilder outputs must each have capacity for the text written into them.
  /// </summary>
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, out bool ValueScaleSet, out bool ValueScale, out float ValueScaleMin, out float ValueScaleMax, System.Text.StringBuilder BlendingMode) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_0(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, out ValueScaleSet, out ValueScale, out ValueScaleMin, out ValueScaleMax, BlendingMode); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, out bool ValueScaleSet, out bool ValueScale, out float ValueScaleMin, out float ValueScaleMax) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_1(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, out ValueScaleSet, out ValueScale, out ValueScaleMin, out ValueScaleMax); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, out bool ValueScaleSet, out bool ValueScale, out float ValueScaleMin) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_2(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, out ValueScaleSet, out ValueScale, out ValueScaleMin); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, out bool ValueScaleSet, out bool ValueScale) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_3(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, out ValueScaleSet, out ValueScale); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling, out bool ValueScaleSet) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_4(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling, out ValueScaleSet); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout, System.Text.StringBuilder Tiling) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_5(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout, Tiling); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter, System.Text.StringBuilder Layout) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_6(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter, Layout); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter, System.Text.StringBuilder DecimationFilter) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_7(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter, DecimationFilter); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource, System.Text.StringBuilder InterpolationFilter) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_8(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource, InterpolationFilter); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet, System.Text.StringBuilder ParameterizationSource) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_9(texdef, Source, out DownSampling, out DownSamplingSet, ParameterizationSource); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling, out bool DownSamplingSet) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_10(texdef, Source, out DownSampling, out DownSamplingSet); }
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source, out bool DownSampling) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_11(texdef, Source, out DownSampling); }
  /// <summary>
  /// The shortest form passes only texdef and Source and receives no flag or filter outputs.
  /// </summary>
  public static void DecipherTextureString(System.Text.StringBuilder texdef, System.Text.StringBuilder Source) { HCSMVOPINVOKE.HUtility_DecipherTextureString__SWIG_12(texdef, Source); }
  /// <summary>
  /// The check_roundoff overloads and those without it call different entries, so the omitted flag
  /// is decided natively.
  /// </summary>
  public static bool IsSafeForSinglePrecision(double element, bool check_roundoff) { bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_0(element, check_roundoff); return ret; }
  public static bool IsSafeForSinglePrecision(double element) { bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_1(element); return ret; }
  /// <summary>
  /// element_count is what native code reads from elements, so it must not exceed the array length.
  /// </summary>
  public static bool IsSafeForSinglePrecision(int element_count, double[] elements, bool check_roundoff) { bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_2(element_count, elements, check_roundoff); return ret; }
  public static bool IsSafeForSinglePrecision(int element_count, double[] elements) { bool ret = HCSMVOPINVOKE.HUtility_IsSafeForSinglePrecision__SWIG_3(element_count, elements); return ret; }
  /// <summary>
  /// Creates a new native instance and owns it, so Dispose or the finalizer will delete it.
  /// </summary>
  public HUtility() : this(HCSMVOPINVOKE.new_HUtility(), true) {
  }

  /// <summary>
  /// Unlike PI, these readonly fields are read from native code once, during type initialization
  /// and at the latest when one of them is first read. An exception from any of these native calls
  /// surfaces as a TypeInitializationException.
  /// </summary>
  public static readonly int X = HCSMVOPINVOKE.HUtility_X_get();
  public static readonly int Y = HCSMVOPINVOKE.HUtility_Y_get();
  public static readonly int Z = HCSMVOPINVOKE.HUtility_Z_get();
  public static readonly int W = HCSMVOPINVOKE.HUtility_W_get();
  /// <summary>
  /// XY, XZ and YZ are fetched the same way and fixed for the life of the process once initialized.
  /// </summary>
  public static readonly int XY = HCSMVOPINVOKE.HUtility_XY_get();
  public static readonly int XZ = HCSMVOPINVOKE.HUtility_XZ_get();
  public static readonly int YZ = HCSMVOPINVOKE.HUtility_YZ_get();
}
