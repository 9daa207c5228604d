public partial class HCS {
  /// <summary>
  /// Passes message to HCSPINVOKE.Abort_Program as given. There is no null or empty check and no
  /// work before or after the call, so any effect comes from that call alone.
  /// </summary>
  public static void Abort_Program(string message) {
    HCSPINVOKE.Abort_Program(message);
  }

  /// <summary>
  /// The array reference goes through untouched and its length is not checked. The caller must
  /// build the element count that HCSPINVOKE.Append_Modelling_Matrix expects.
  /// DAppend_Modelling_Matrix further down takes a double[] under the same name stem.
  /// </summary>
  public static void Append_Modelling_Matrix(float[] array) {
    HCSPINVOKE.Append_Modelling_Matrix(array);
  }

  /// <summary>
  /// Has the same shape as Append_Modelling_Matrix: one float[] passed through with no length or
  /// null validation in this layer.
  /// </summary>
  public static void Append_Texture_Matrix(float[] array) {
    HCSPINVOKE.Append_Texture_Matrix(array);
  }

  /// <summary>
  /// The key is not checked against anything here, so an invalid key reaches HCSPINVOKE unchanged.
  /// The filter string is also forwarded as given, with no default put in for an empty value.
  /// </summary>
  public static void Apply_Attribute_Filter(long key, string filter) {
    HCSPINVOKE.Apply_Attribute_Filter(key, filter);
  }

  /// <summary>
  /// Takes nothing and returns nothing. No field in this code records that the call was made, so
  /// any search state it starts is kept outside these wrappers.
  /// </summary>
  public static void Begin_Alias_Search() {
    HCSPINVOKE.Begin_Alias_Search();
  }

  /// <summary>
  /// The rectangle goes through in left, right, bottom, top order. Passing values in min-x, min-y,
  /// max-x, max-y order would still compile but describe a different area. The int result comes
  /// back without interpretation.
  /// </summary>
  public static int Begin_Buffered_Selection(string start_name, double left, double right, double bottom, double top, string options) {
    int ret = HCSPINVOKE.Begin_Buffered_Selection(start_name, left, right, bottom, top, options);
    return ret;
  }

  /// <summary>
  /// Parameterless like the other bare Begin_*_Search wrappers. Nothing here tracks that a search
  /// is open, and nothing requires a later matching call.
  /// </summary>
  public static void Begin_Callback_Name_Search() {
    HCSPINVOKE.Begin_Callback_Name_Search();
  }

  public static void Begin_Color_Name_Search() {
    HCSPINVOKE.Begin_Color_Name_Search();
  }

  /// <summary>
  /// Both strings reach HCSPINVOKE exactly as passed. Null or empty values are not replaced with
  /// defaults, so their meaning is decided entirely by that call.
  /// </summary>
  public static void Begin_Contents_Search(string segment, string filter) {
    HCSPINVOKE.Begin_Contents_Search(segment, filter);
  }

  /// <summary>
  /// Only the long key is passed. Unlike Compute_Subshell, no face or point arrays travel with it.
  /// </summary>
  public static void Begin_Decimate_Shell(long key) {
    HCSPINVOKE.Begin_Decimate_Shell(key);
  }

  public static void Begin_Error_Handler_Search() {
    HCSPINVOKE.Begin_Error_Handler_Search();
  }

  public static void Begin_Exit_Handler_Search() {
    HCSPINVOKE.Begin_Exit_Handler_Search();
  }

  /// <summary>
  /// The display comes first and the filter second. Both are strings, so swapping them compiles
  /// silently but sends the filter as the display.
  /// </summary>
  public static void Begin_Font_Search(string display, string filter) {
    HCSPINVOKE.Begin_Font_Search(display, filter);
  }

  public static void Begin_Glyph_Search() {
    HCSPINVOKE.Begin_Glyph_Search();
  }

  /// <summary>
  /// count is passed separately from keys, and nothing checks it against keys.Length. If count
  /// exceeds the array, handling of the extra range is left to HCSPINVOKE. The list string is
  /// forwarded unparsed.
  /// </summary>
  public static void Begin_Highlight_Search(int count, long[] keys, string list) {
    HCSPINVOKE.Begin_Highlight_Search(count, keys, list);
  }

  public static void Begin_Line_Style_Search() {
    HCSPINVOKE.Begin_Line_Style_Search();
  }

  public static void Begin_Local_Texture_Search() {
    HCSPINVOKE.Begin_Local_Texture_Search();
  }

  public static void Begin_Named_Style_Search() {
    HCSPINVOKE.Begin_Named_Style_Search();
  }

  public static void Begin_Open_Item_Search() {
    HCSPINVOKE.Begin_Open_Item_Search();
  }

  public static void Begin_Open_Segment_Search() {
    HCSPINVOKE.Begin_Open_Segment_Search();
  }

  /// <summary>
  /// segspec is the only input. It is not parsed, trimmed or validated before being forwarded.
  /// </summary>
  public static void Begin_Segment_Search(string segspec) {
    HCSPINVOKE.Begin_Segment_Search(segspec);
  }

  /// <summary>
  /// The search string goes through verbatim, so any pattern syntax it holds is interpreted only by
  /// HCSPINVOKE.
  /// </summary>
  public static void Begin_Shader_Search(string search) {
    HCSPINVOKE.Begin_Shader_Search(search);
  }

  public static void Begin_Shape_Search() {
    HCSPINVOKE.Begin_Shape_Search();
  }

  public static void Begin_Shell_Selection() {
    HCSPINVOKE.Begin_Shell_Selection();
  }

  public static void Begin_Texture_Search() {
    HCSPINVOKE.Begin_Texture_Search();
  }

  /// <summary>
  /// Names its target by string. Bring_To_Front_By_Key below does the same job but names the target
  /// by a long key; otherwise the two wrappers are identical.
  /// </summary>
  public static void Bring_To_Front(string segment) {
    HCSPINVOKE.Bring_To_Front(segment);
  }

  public static void Bring_To_Front_By_Key(long key) {
    HCSPINVOKE.Bring_To_Front_By_Key(key);
  }

  /// <summary>
  /// The ret local just holds HCSPINVOKE's bool before returning it. Returning the call directly,
  /// as the long-returning wrappers do, would behave the same.
  /// </summary>
  public static bool Check_Double_Precision(long key, string options) {
    bool ret = HCSPINVOKE.Check_Double_Precision(key, options);
    return ret;
  }

  /// <summary>
  /// Parameterless, like the seven other Close_* wrappers below. This layer keeps no record of what
  /// was opened, so any required order between opening and closing is not enforced here.
  /// </summary>
  public static void Close_Edge() {
    HCSPINVOKE.Close_Edge();
  }

  public static void Close_Face() {
    HCSPINVOKE.Close_Face();
  }

  public static void Close_Geometry() {
    HCSPINVOKE.Close_Geometry();
  }

  public static void Close_LOD() {
    HCSPINVOKE.Close_LOD();
  }

  public static void Close_Region() {
    HCSPINVOKE.Close_Region();
  }

  /// <summary>
  /// Close_Segment takes no name or key either. Which segment it affects is decided by HCSPINVOKE,
  /// not by anything passed from this method.
  /// </summary>
  public static void Close_Segment() {
    HCSPINVOKE.Close_Segment();
  }

  public static void Close_Trim() {
    HCSPINVOKE.Close_Trim();
  }

  public static void Close_Vertex() {
    HCSPINVOKE.Close_Vertex();
  }

  /// <summary>
  /// Uses the same left, right, bottom, top order as Begin_Buffered_Selection. The int from
  /// HCSPINVOKE is returned unchanged.
  /// </summary>
  public static int Collect_Area_Samples(double left, double right, double bottom, double top) {
    int ret = HCSPINVOKE.Collect_Area_Samples(left, right, bottom, top);
    return ret;
  }

  public static void Commit_Proxy(long key, string options) {
    HCSPINVOKE.Commit_Proxy(key, options);
  }

  /// <summary>
  /// key_count is not compared with path_keys.Length before forwarding. Keeping the two consistent
  /// is the caller's job.
  /// </summary>
  public static bool Compile_Shader(int key_count, long[] path_keys, string options) {
    bool ret = HCSPINVOKE.Compile_Shader(key_count, path_keys, options);
    return ret;
  }

  /// <summary>
  /// Takes two shells in matching groups of five: point count, points, normals, face list length,
  /// face list. The target group comes first, then the tool group. Swapping the groups compiles but
  /// reverses their roles. The long result is returned directly.
  /// </summary>
  public static long Compute_Boolean_Shell(int target_pcount, float[] target_points, float[] target_normals, int target_flist_length, int[] target_face_list, int tool_pcount, float[] tool_points, float[] tool_normals, int tool_flist_length, int[] tool_face_list, string options) {
    return HCSPINVOKE.Compute_Boolean_Shell(target_pcount, target_points, target_normals, target_flist_length, target_face_list, tool_pcount, tool_points, tool_normals, tool_flist_length, tool_face_list, options);
  }

  /// <summary>
  /// Takes the same ten shell arguments as Compute_Boolean_Shell, then the option string. After
  /// that come two float[] colour arrays and two byte[] arrays, in_vis1 and in_vis2.
  /// DCompute_Boolean_Shell has the same list except that its point arrays are double[].
  /// </summary>
  public static long Compute_Boolean_Shell2(int in_pt_count_target, float[] in_pts_target, float[] in_normals_target, int in_flist_len_target, int[] in_flist_target, int in_pt_count_tool, float[] in_pts_tool, float[] in_normals_tool, int in_flist_len_tool, int[] in_flist_tool, string option_string, float[] in_color1, float[] in_color2, byte[] in_vis1, byte[] in_vis2) {
    return HCSPINVOKE.Compute_Boolean_Shell2(in_pt_count_target, in_pts_target, in_normals_target, in_flist_len_target, in_flist_target, in_pt_count_tool, in_pts_tool, in_normals_tool, in_flist_len_tool, in_flist_tool, option_string, in_color1, in_color2, in_vis1, in_vis2);
  }

  /// <summary>
  /// shell_count is forwarded alongside shell_list without any length check. plane is a separate
  /// float[] whose size is likewise unchecked.
  /// </summary>
  public static long Compute_Capping_Shell(int shell_count, long[] shell_list, float[] plane) {
    return HCSPINVOKE.Compute_Capping_Shell(shell_count, shell_list, plane);
  }

  /// <summary>
  /// min and max are plain arrays rather than out parameters. Nothing here allocates or sizes them,
  /// so the caller must supply them before the call.
  /// </summary>
  public static bool Compute_Circumcuboid(string segment, float[] min, float[] max) {
    bool ret = HCSPINVOKE.Compute_Circumcuboid(segment, min, max);
    return ret;
  }

  public static bool Compute_Circumcuboid_By_Key(long key, float[] min, float[] max) {
    bool ret = HCSPINVOKE.Compute_Circumcuboid_By_Key(key, min, max);
    return ret;
  }

  /// <summary>
  /// radius is an out float, so C# guarantees it holds a value after a normal return. center, by
  /// contrast, is a caller-supplied array.
  /// </summary>
  public static bool Compute_Circumsphere(string segment, float[] center, out float radius) {
    bool ret = HCSPINVOKE.Compute_Circumsphere(segment, center, out radius);
    return ret;
  }

  public static bool Compute_Circumsphere_By_Key(long key, float[] center, out float radius) {
    bool ret = HCSPINVOKE.Compute_Circumsphere_By_Key(key, center, out radius);
    return ret;
  }

  /// <summary>
  /// out_type is an input string, while out_value is a caller-supplied array. The wrapper does not
  /// size that array for whatever out_type names.
  /// </summary>
  public static bool Compute_Color(string name, string out_type, float[] out_value) {
    bool ret = HCSPINVOKE.Compute_Color(name, out_type, out_value);
    return ret;
  }

  /// <summary>
  /// Mirrors Compute_Color, but the source colour is an in_type plus in_value array instead of a
  /// name. All four arguments are forwarded in order.
  /// </summary>
  public static bool Compute_Color_By_Value(string in_type, float[] in_value, string out_type, float[] out_value) {
    bool ret = HCSPINVOKE.Compute_Color_By_Value(in_type, in_value, out_type, out_value);
    return ret;
  }

  /// <summary>
  /// fcount comes back as an out int, while face_list is a caller array. Nothing here ties the
  /// array's length to the count that is returned.
  /// </summary>
  public static void Compute_Convex_Hull(int pcount, float[] points, out int fcount, int[] face_list) {
    HCSPINVOKE.Compute_Convex_Hull(pcount, points, out fcount, face_list);
  }

  public static bool Compute_Coordinates(string segment, string in_system, float[] in_position, string out_system, float[] out_position) {
    bool ret = HCSPINVOKE.Compute_Coordinates(segment, in_system, in_position, out_system, out_position);
    return ret;
  }

  /// <summary>
  /// Replaces the segment string of Compute_Coordinates with count and keys. As elsewhere, count is
  /// not checked against keys.Length.
  /// </summary>
  public static bool Compute_Coordinates_By_Path(int count, long[] keys, string in_system, float[] in_position, string out_system, float[] out_position) {
    bool ret = HCSPINVOKE.Compute_Coordinates_By_Path(count, keys, in_system, in_position, out_system, out_position);
    return ret;
  }

  public static void Compute_Cross_Product(float[] vector1, float[] vector2, float[] out_vector) {
    HCSPINVOKE.Compute_Cross_Product(vector1, vector2, out_vector);
  }

  /// <summary>
  /// Returns a double even though both inputs are float[]. The value is passed back as received.
  /// </summary>
  public static double Compute_Dot_Product(float[] vector1, float[] vector2) {
    double ret = HCSPINVOKE.Compute_Dot_Product(vector1, vector2);
    return ret;
  }

  /// <summary>
  /// Compute_Face_Neighborhood_Si below takes the same shell_key and face_index. It returns only
  /// the out count, with no neighbors array.
  /// </summary>
  public static void Compute_Face_Neighborhood(long shell_key, int face_index, out int count, int[] neighbors) {
    HCSPINVOKE.Compute_Face_Neighborhood(shell_key, face_index, out count, neighbors);
  }

  public static void Compute_Face_Neighborhood_Si(long shell_key, int face_index, out int count) {
    HCSPINVOKE.Compute_Face_Neighborhood_Si(shell_key, face_index, out count);
  }

  /// <summary>
  /// Writes nothing itself: out_matrix is handed to HCSPINVOKE, and the caller owns its allocation.
  /// </summary>
  public static void Compute_Identity_Matrix(float[] out_matrix) {
    HCSPINVOKE.Compute_Identity_Matrix(out_matrix);
  }

  /// <summary>
  /// Takes two shells, each as point count, points, face list length and face list. polyline_count
  /// and polyline_points_count come back through out parameters. polyline_lengths and
  /// polyline_points are caller arrays that nothing here sizes. The int result is returned
  /// unchanged.
  /// </summary>
  public static int Compute_Intersect_Polyline(int pcount1, float[] points1, int flist_length1, int[] face_list1, int pcount2, float[] points2, int flist_length2, int[] face_list2, out int polyline_count, int[] polyline_lengths, out int polyline_points_count, float[] polyline_points) {
    int ret = HCSPINVOKE.Compute_Intersect_Polyline(pcount1, points1, flist_length1, face_list1, pcount2, points2, flist_length2, face_list2, out polyline_count, polyline_lengths, out polyline_points_count, polyline_points);
    return ret;
  }

  /// <summary>
  /// Input and output matrices are separate parameters, and nothing here stops the caller passing
  /// the same array for both. The same holds for the matrix wrappers that follow.
  /// </summary>
  public static void Compute_Matrix_Adjoint(float[] matrix, float[] out_matrix) {
    HCSPINVOKE.Compute_Matrix_Adjoint(matrix, out_matrix);
  }

  public static double Compute_Matrix_Determinant(float[] matrix) {
    double ret = HCSPINVOKE.Compute_Matrix_Determinant(matrix);
    return ret;
  }

  public static bool Compute_Matrix_Inverse(float[] matrix, float[] out_matrix) {
    bool ret = HCSPINVOKE.Compute_Matrix_Inverse(matrix, out_matrix);
    return ret;
  }

  public static void Compute_Matrix_Product(float[] matrix1, float[] matrix2, float[] out_matrix) {
    HCSPINVOKE.Compute_Matrix_Product(matrix1, matrix2, out_matrix);
  }

  /// <summary>
  /// Inputs come first (counts, points, face list), then option_string, then the outputs. The two
  /// output counts are out ints. out_points, out_face_list, vertex_mapping and face_mapping are
  /// caller arrays of unchecked length.
  /// </summary>
  public static void Compute_Minimized_Shell(int in_point_count, float[] in_points, int in_face_list_length, int[] in_face_list, string option_string, out int out_point_count, float[] out_points, out int out_face_list_length, int[] out_face_list, int[] vertex_mapping, int[] face_mapping) {
    HCSPINVOKE.Compute_Minimized_Shell(in_point_count, in_points, in_face_list_length, in_face_list, option_string, out out_point_count, out_points, out out_face_list_length, out_face_list, vertex_mapping, face_mapping);
  }

  public static bool Compute_Normalized_Matrix(float[] matrix, float[] out_matrix) {
    bool ret = HCSPINVOKE.Compute_Normalized_Matrix(matrix, out_matrix);
    return ret;
  }

  public static bool Compute_Normalized_Vector(float[] vector, float[] out_vector) {
    bool ret = HCSPINVOKE.Compute_Normalized_Vector(vector, out_vector);
    return ret;
  }

  /// <summary>
  /// Takes x, y, z and then theta. Compute_Offcenter_Rotation below takes alpha, beta, theta first
  /// and x, y, z last, and all are doubles, so mixing up the two orders compiles silently.
  /// </summary>
  public static void Compute_Offaxis_Rotation(double x, double y, double z, double theta, float[] out_matrix) {
    HCSPINVOKE.Compute_Offaxis_Rotation(x, y, z, theta, out_matrix);
  }

  public static void Compute_Offcenter_Rotation(double alpha, double beta, double theta, double x, double y, double z, float[] out_matrix) {
    HCSPINVOKE.Compute_Offcenter_Rotation(alpha, beta, theta, x, y, z, out_matrix);
  }

  /// <summary>
  /// Same layout as Compute_Minimized_Shell but with an extra normals array after points. The
  /// mapping arrays are named point_mapping_list and face_mapping_list here.
  /// </summary>
  public static void Compute_Optimized_Shell(int pcount, float[] points, float[] normals, int flist_length, int[] face_list, string options, out int new_pcount, float[] new_points, out int new_flist_length, int[] new_face_list, int[] point_mapping_list, int[] face_mapping_list) {
    HCSPINVOKE.Compute_Optimized_Shell(pcount, points, normals, flist_length, face_list, options, out new_pcount, new_points, out new_flist_length, new_face_list, point_mapping_list, face_mapping_list);
  }

  /// <summary>
  /// Takes the same key and options as Compute_Polyline_From_Curve. It yields only the out pcount,
  /// with no points array and no bool result.
  /// </summary>
  public static void Compute_Pline_From_Crv_Size(long key, string options, out int pcount) {
    HCSPINVOKE.Compute_Pline_From_Crv_Size(key, options, out pcount);
  }

  public static bool Compute_Point_Inside_Shell(float[] test_point, int point_count, float[] points, int face_list_length, int[] face_list) {
    bool ret = HCSPINVOKE.Compute_Point_Inside_Shell(test_point, point_count, points, face_list_length, face_list);
    return ret;
  }

  /// <summary>
  /// Matches Compute_Point_Inside_Shell except for the tolerance double placed after test_point.
  /// Both return HCSPINVOKE's bool unchanged.
  /// </summary>
  public static bool Compute_Point_On_Shell(float[] test_point, double tolerance, int point_count, float[] points, int face_list_length, int[] face_list) {
    bool ret = HCSPINVOKE.Compute_Point_On_Shell(test_point, tolerance, point_count, points, face_list_length, face_list);
    return ret;
  }

  /// <summary>
  /// Matches Compute_Points_Distance_F_Sh argument for argument except for the extra face_results
  /// int[] at the end. results and face_results are caller-supplied and not sized here.
  /// </summary>
  public static int Compute_Points_Distance_F_S2(int test_pcount, float[] test_pt, double tolerance, int point_count1, float[] points1, int face_list_length1, int[] face_list1, string options, float[] results, int[] face_results) {
    int ret = HCSPINVOKE.Compute_Points_Distance_F_S2(test_pcount, test_pt, tolerance, point_count1, points1, face_list_length1, face_list1, options, results, face_results);
    return ret;
  }

  public static int Compute_Points_Distance_F_Sh(int test_point_count, float[] test_points, double tolerance, int point_count, float[] points, int face_list_length, int[] face_list, string options, float[] results) {
    int ret = HCSPINVOKE.Compute_Points_Distance_F_Sh(test_point_count, test_points, tolerance, point_count, points, face_list_length, face_list, options, results);
    return ret;
  }

  /// <summary>
  /// Unlike Compute_Points_On_Shell, this returns nothing. Its only output path is the caller's
  /// results array, and it also takes a test_points_vectors array and an options string.
  /// </summary>
  public static void Compute_Points_Inside_Shell(int test_point_count, float[] test_points, float[] test_points_vectors, int point_count, float[] points, int face_list_length, int[] face_list, string options, int[] results) {
    HCSPINVOKE.Compute_Points_Inside_Shell(test_point_count, test_points, test_points_vectors, point_count, points, face_list_length, face_list, options, results);
  }

  public static int Compute_Points_On_Shell(int test_point_count, float[] test_points, double tolerance, int point_count, float[] points, int face_list_length, int[] face_list, int[] results) {
    int ret = HCSPINVOKE.Compute_Points_On_Shell(test_point_count, test_points, tolerance, point_count, points, face_list_length, face_list, results);
    return ret;
  }

  /// <summary>
  /// hand is a free-form string forwarded unchecked. out_vector is caller-owned, and the bool
  /// result is returned as is.
  /// </summary>
  public static bool Compute_Polygon_Normal(int count, float[] points, string hand, float[] out_vector) {
    bool ret = HCSPINVOKE.Compute_Polygon_Normal(count, points, hand, out_vector);
    return ret;
  }

  public static bool Compute_Polygon_Plane(int count, float[] points, string hand, float[] out_plane) {
    bool ret = HCSPINVOKE.Compute_Polygon_Plane(count, points, hand, out_plane);
    return ret;
  }

  /// <summary>
  /// pcount is an out int, while points is a caller array whose size nothing here relates to
  /// pcount.
  /// </summary>
  public static bool Compute_Polyline_From_Curve(long key, string options, out int pcount, float[] points) {
    bool ret = HCSPINVOKE.Compute_Polyline_From_Curve(key, options, out pcount, points);
    return ret;
  }

  public static void Compute_Rotation_Matrix(double alpha, double beta, double theta, float[] out_matrix) {
    HCSPINVOKE.Compute_Rotation_Matrix(alpha, beta, theta, out_matrix);
  }

  public static void Compute_Scale_Matrix(double x, double y, double z, float[] out_matrix) {
    HCSPINVOKE.Compute_Scale_Matrix(x, y, z, out_matrix);
  }

  /// <summary>
  /// All four extents are out floats, so each has a value after a normal return. The _By_Key and
  /// _By_Pat variants below differ only in naming the target by key or by count plus keys.
  /// </summary>
  public static bool Compute_Screen_Extent(string segment, string options, out float left, out float right, out float bottom, out float top) {
    bool ret = HCSPINVOKE.Compute_Screen_Extent(segment, options, out left, out right, out bottom, out top);
    return ret;
  }

  public static bool Compute_Screen_Extent_By_Key(long segKey, string options, out float left, out float right, out float bottom, out float top) {
    bool ret = HCSPINVOKE.Compute_Screen_Extent_By_Key(segKey, options, out left, out right, out bottom, out top);
    return ret;
  }

  public static bool Compute_Screen_Extent_By_Pat(int count, long[] keys, string options, out float left, out float right, out float bottom, out float top) {
    bool ret = HCSPINVOKE.Compute_Screen_Extent_By_Pat(count, keys, options, out left, out right, out bottom, out top);
    return ret;
  }

  /// <summary>
  /// Takes display, start_seg and then action, as do By_Area, By_Polygon, By_Polylin and By_Volume.
  /// By_Key, By_Ray, By_Shell, By_Sh_W_Op, the two Swept variants and Dist_By_Sh put action first.
  /// All are strings, so a wrong order still compiles.
  /// </summary>
  public static int Compute_Selection(string display, string start_seg, string action, double x, double y) {
    int ret = HCSPINVOKE.Compute_Selection(display, start_seg, action, x, y);
    return ret;
  }

  public static int Compute_Selection_By_Area(string display, string start_seg, string action, double left, double right, double bottom, double top) {
    int ret = HCSPINVOKE.Compute_Selection_By_Area(display, start_seg, action, left, right, bottom, top);
    return ret;
  }

  /// <summary>
  /// action comes before start_seg here. matrix is a float[] forwarded without a length check.
  /// </summary>
  public static int Compute_Selection_By_Key(string action, string start_seg, long key, float[] matrix) {
    int ret = HCSPINVOKE.Compute_Selection_By_Key(action, start_seg, key, matrix);
    return ret;
  }

  public static int Compute_Selection_By_Polygon(string display, string start_seg, string action, int pcount, float[] points) {
    int ret = HCSPINVOKE.Compute_Selection_By_Polygon(display, start_seg, action, pcount, points);
    return ret;
  }

  /// <summary>
  /// Same argument list as Compute_Selection_By_Polygon. pcount is not checked against the length
  /// of points.
  /// </summary>
  public static int Compute_Selection_By_Polylin(string display, string start_seg, string action, int pcount, float[] points) {
    int ret = HCSPINVOKE.Compute_Selection_By_Polylin(display, start_seg, action, pcount, points);
    return ret;
  }

  public static int Compute_Selection_By_Ray(string action, string start_seg, float[] start_point, float[] direction) {
    int ret = HCSPINVOKE.Compute_Selection_By_Ray(action, start_seg, start_point, direction);
    return ret;
  }

  /// <summary>
  /// Identical to Compute_Selection_By_Shell apart from the trailing options string.
  /// </summary>
  public static int Compute_Selection_By_Sh_W_Op(string action, string start_seg, int point_count, float[] points, int face_list_length, int[] face_list, string options) {
    int ret = HCSPINVOKE.Compute_Selection_By_Sh_W_Op(action, start_seg, point_count, points, face_list_length, face_list, options);
    return ret;
  }

  public static int Compute_Selection_By_Shell(string action, string start_seg, int point_count, float[] points, int face_list_length, int[] face_list) {
    int ret = HCSPINVOKE.Compute_Selection_By_Shell(action, start_seg, point_count, points, face_list_length, face_list);
    return ret;
  }

  /// <summary>
  /// Matches Compute_Selection_By_Swept_S in order, with a bounding_box float[] added at the end.
  /// The sweep count is not checked against the size of matrices.
  /// </summary>
  public static int Compute_Selection_By_Swept_2(string action, string start_seg, long shellkey, int sweepcount, float[] matrices, string options, float[] bounding_box) {
    int ret = HCSPINVOKE.Compute_Selection_By_Swept_2(action, start_seg, shellkey, sweepcount, matrices, options, bounding_box);
    return ret;
  }

  public static int Compute_Selection_By_Swept_S(string action, string start_seg, long shellkey, int number_of_sweeps, float[] matrices, string options) {
    int ret = HCSPINVOKE.Compute_Selection_By_Swept_S(action, start_seg, shellkey, number_of_sweeps, matrices, options);
    return ret;
  }

  /// <summary>
  /// Extends the By_Area rectangle with hither and yon doubles. All nine arguments are forwarded in
  /// order.
  /// </summary>
  public static int Compute_Selection_By_Volume(string display, string start_seg, string action, double left, double right, double bottom, double top, double hither, double yon) {
    int ret = HCSPINVOKE.Compute_Selection_By_Volume(display, start_seg, action, left, right, bottom, top, hither, yon);
    return ret;
  }

  /// <summary>
  /// Returns a float rather than the int the other selection wrappers return. The value comes
  /// straight from HCSPINVOKE.
  /// </summary>
  public static float Compute_Selection_Dist_By_Sh(string action, string start_segment, int pcount, float[] points, int flist_length, int[] faces, string options) {
    float ret = HCSPINVOKE.Compute_Selection_Dist_By_Sh(action, start_segment, pcount, points, flist_length, faces, options);
    return ret;
  }

  /// <summary>
  /// result is a StringBuilder the caller creates. Its capacity is whatever the caller set, because
  /// this wrapper neither resizes nor clears it.
  /// </summary>
  public static void Compute_Shell_Enclosure(int point_count1, float[] points1, int face_list_length1, int[] face_list1, int point_count2, float[] points2, int face_list_length2, int[] face_list2, System.Text.StringBuilder result) {
    HCSPINVOKE.Compute_Shell_Enclosure(point_count1, points1, face_list_length1, face_list1, point_count2, points2, face_list_length2, face_list2, result);
  }

  /// <summary>
  /// keep_fcount and keep_pcount are not checked against their arrays. face_map and pts_map are
  /// caller arrays, and the new key comes back as the long result.
  /// </summary>
  public static long Compute_Subshell(long source, int keep_fcount, int[] keep_faces, int keep_pcount, int[] keep_pts1, int[] keep_pts2, int[] face_map, int[] pts_map) {
    return HCSPINVOKE.Compute_Subshell(source, keep_fcount, keep_faces, keep_pcount, keep_pts1, keep_pts2, face_map, pts_map);
  }

  /// <summary>
  /// Returns one long and also fills three out long keys. After a normal return all four hold
  /// values.
  /// </summary>
  public static long Compute_Swept_Shell(long shellkey, float[] direction_in, out long front_key, out long back_key, out long side_key, string options) {
    return HCSPINVOKE.Compute_Swept_Shell(shellkey, direction_in, out front_key, out back_key, out side_key, options);
  }

  /// <summary>
  /// Takes the same shellkey, sweep count, matrices and options as Compute_Selection_By_Swept_S. It
  /// returns nothing, unlike Compute_Swept_Shell.
  /// </summary>
  public static void Compute_Swept_Shell_Along_P(long shellkey, int number_of_sweeps, float[] matrices, string options) {
    HCSPINVOKE.Compute_Swept_Shell_Along_P(shellkey, number_of_sweeps, matrices, options);
  }

  /// <summary>
  /// outcount is out, while outtext16 is a caller ushort[] that is not sized here.
  /// Compute_Text_From_Text16 below takes the reverse direction and writes into a StringBuilder.
  /// </summary>
  public static void Compute_Text16_From_Text(string intext, string encoding, out int outcount, ushort[] outtext16) {
    HCSPINVOKE.Compute_Text16_From_Text(intext, encoding, out outcount, outtext16);
  }

  public static bool Compute_Text_Extent(string segment, string text, out float xsize, out float ysize) {
    bool ret = HCSPINVOKE.Compute_Text_Extent(segment, text, out xsize, out ysize);
    return ret;
  }

  /// <summary>
  /// Unlike the segment and path variants, this takes no text string, only the key. Both out floats
  /// are assigned on a normal return.
  /// </summary>
  public static bool Compute_Text_Extent_By_Key(long key, out float xfrac, out float yfrac) {
    bool ret = HCSPINVOKE.Compute_Text_Extent_By_Key(key, out xfrac, out yfrac);
    return ret;
  }

  public static bool Compute_Text_Extent_By_Path(int count, long[] keys, string text, out float xfrac, out float yfrac) {
    bool ret = HCSPINVOKE.Compute_Text_Extent_By_Path(count, keys, text, out xfrac, out yfrac);
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike Compute_Text_Extent_By_Path. The parameters are positional: an int, a
  /// long[], a string, a byte[] and two out floats, in that order.
  /// </summary>
  public static void Compute_Text_Extent_Enc_Path(int arg0, long[] arg1, string arg2, byte[] arg3, out float arg4, out float arg5) {
    HCSPINVOKE.Compute_Text_Extent_Enc_Path(arg0, arg1, arg2, arg3, out arg4, out arg5);
  }

  /// <summary>
  /// Same positional style as Compute_Text_Extent_Enc_Path: two strings, a byte[] and two out
  /// floats, with no result value.
  /// </summary>
  public static void Compute_Text_Extent_With_Enc(string arg0, string arg1, byte[] arg2, out float arg3, out float arg4) {
    HCSPINVOKE.Compute_Text_Extent_With_Enc(arg0, arg1, arg2, out arg3, out arg4);
  }

  public static void Compute_Text_From_Text16(int incount, ushort[] intext16, string encoding, System.Text.StringBuilder outtext) {
    HCSPINVOKE.Compute_Text_From_Text16(incount, intext16, encoding, outtext);
  }

  /// <summary>
  /// Compute_Text_Metrics_Size below takes identical inputs but has no values array. It only yields
  /// the out size and the bool.
  /// </summary>
  public static bool Compute_Text_Metrics(int count, long[] keys, string encoding, byte[] text, string options, out int size, float[] values) {
    bool ret = HCSPINVOKE.Compute_Text_Metrics(count, keys, encoding, text, options, out size, values);
    return ret;
  }

  public static bool Compute_Text_Metrics_Size(int count, long[] keys, string encoding, byte[] text, string options, out int size) {
    bool ret = HCSPINVOKE.Compute_Text_Metrics_Size(count, keys, encoding, text, options, out size);
    return ret;
  }

  /// <summary>
  /// The out counts pcount and flist_length sit before their arrays points and face_list. The _Size
  /// variants below yield only the two counts, with no arrays.
  /// </summary>
  public static void Compute_Text_Outline(string segment, string text, out int pcount, float[] points, out int flist_length, int[] face_list) {
    HCSPINVOKE.Compute_Text_Outline(segment, text, out pcount, points, out flist_length, face_list);
  }

  public static void Compute_Text_Outline_By_Key(long key, out int pcount, float[] points, out int flist_length, int[] face_list) {
    HCSPINVOKE.Compute_Text_Outline_By_Key(key, out pcount, points, out flist_length, face_list);
  }

  public static void Compute_Text_Outline_By_Path(int count, long[] keys, string text, out int pcount, float[] points, out int flist_length, int[] face_list) {
    HCSPINVOKE.Compute_Text_Outline_By_Path(count, keys, text, out pcount, points, out flist_length, face_list);
  }

  /// <summary>
  /// Same segment and text inputs as Compute_Text_Outline. It fills the two out counts and passes
  /// no array.
  /// </summary>
  public static void Compute_Text_Outline_Size(string segment, string text, out int pcount, out int flist_length) {
    HCSPINVOKE.Compute_Text_Outline_Size(segment, text, out pcount, out flist_length);
  }

  public static void Compute_Text_Outline_Size_By(long key, out int pcount, out int flist_length) {
    HCSPINVOKE.Compute_Text_Outline_Size_By(key, out pcount, out flist_length);
  }

  public static void Compute_Text_Outline_Size_Pa(int count, long[] keys, string text, out int pcount, out int flist_length) {
    HCSPINVOKE.Compute_Text_Outline_Size_Pa(count, keys, text, out pcount, out flist_length);
  }

  /// <summary>
  /// Uses the encoded-text form, segment, encoding and a byte[], instead of a plain text string. It
  /// pairs with Compute_Text_Outline_With_En below.
  /// </summary>
  public static void Compute_Text_Outline_Size_Wi(string segment, string encoding, byte[] etext, out int pcount, out int flist_length) {
    HCSPINVOKE.Compute_Text_Outline_Size_Wi(segment, encoding, etext, out pcount, out flist_length);
  }

  public static void Compute_Text_Outline_With_En(string segment, string encoding, byte[] etext, out int pcount, float[] points, out int flist_length, int[] face_list) {
    HCSPINVOKE.Compute_Text_Outline_With_En(segment, encoding, etext, out pcount, points, out flist_length, face_list);
  }

  /// <summary>
  /// matrix is a caller float[] that receives no allocation here. The bool result is returned
  /// unchanged.
  /// </summary>
  public static bool Compute_Transform(string segment, string in_system, string out_system, float[] matrix) {
    bool ret = HCSPINVOKE.Compute_Transform(segment, in_system, out_system, matrix);
    return ret;
  }

  public static bool Compute_Transform_By_Path(int count, long[] keys, string in_system, string out_system, float[] matrix) {
    bool ret = HCSPINVOKE.Compute_Transform_By_Path(count, keys, in_system, out_system, matrix);
    return ret;
  }

  public static bool Compute_Transformed_Plane(float[] plane, float[] matrix, float[] out_plane) {
    bool ret = HCSPINVOKE.Compute_Transformed_Plane(plane, matrix, out_plane);
    return ret;
  }

  /// <summary>
  /// count is not checked against the lengths of planes or out_planes. Passing the same array for
  /// input and output is not prevented.
  /// </summary>
  public static bool Compute_Transformed_Planes(int count, float[] planes, float[] matrix, float[] out_planes) {
    bool ret = HCSPINVOKE.Compute_Transformed_Planes(count, planes, matrix, out_planes);
    return ret;
  }

  /// <summary>
  /// Like Compute_Transformed_Planes but with no result value. count is likewise unchecked against
  /// points and out_points.
  /// </summary>
  public static void Compute_Transformed_Points(int count, float[] points, float[] matrix, float[] out_points) {
    HCSPINVOKE.Compute_Transformed_Points(count, points, matrix, out_points);
  }

  public static void Compute_Translation_Matrix(double x, double y, double z, float[] out_matrix) {
    HCSPINVOKE.Compute_Translation_Matrix(x, y, z, out_matrix);
  }

  /// <summary>
  /// Compute_Triangulation_Size below takes the same points and face list and returns only
  /// tlist_length. triangle_list here is a caller array that nothing sizes.
  /// </summary>
  public static void Compute_Triangulation(float[] points, int flist_length, int[] face_list, out int tlist_length, int[] triangle_list) {
    HCSPINVOKE.Compute_Triangulation(points, flist_length, face_list, out tlist_length, triangle_list);
  }

  public static void Compute_Triangulation_Size(float[] points, int flist_length, int[] face_list, out int tlist_length) {
    HCSPINVOKE.Compute_Triangulation_Size(points, flist_length, face_list, out tlist_length);
  }

  /// <summary>
  /// Both vectors are float[], but the angle comes back as a double. The value is unchanged from
  /// HCSPINVOKE.
  /// </summary>
  public static double Compute_Vector_Angle(float[] vector, float[] vector2) {
    double ret = HCSPINVOKE.Compute_Vector_Angle(vector, vector2);
    return ret;
  }

  public static double Compute_Vector_Length(float[] vector) {
    double ret = HCSPINVOKE.Compute_Vector_Length(vector);
    return ret;
  }

  /// <summary>
  /// Each Conditional_* wrapper returns HCSPINVOKE's long directly, with no check of the condition
  /// string.
  /// </summary>
  public static long Conditional_Include(string include, string condition) {
    return HCSPINVOKE.Conditional_Include(include, condition);
  }

  public static long Conditional_Include_By_Key(long seg_key, string condition) {
    return HCSPINVOKE.Conditional_Include_By_Key(seg_key, condition);
  }

  /// <summary>
  /// Takes three arguments, key, condition and includer_key, unlike Conditional_Include_By_Key,
  /// which has no includer.
  /// </summary>
  public static long Conditional_Include_Key_By_Ke(long key, string condition, long includer_key) {
    return HCSPINVOKE.Conditional_Include_Key_By_Ke(key, condition, includer_key);
  }

  public static long Conditional_Named_Style(string style_name, string condition) {
    return HCSPINVOKE.Conditional_Named_Style(style_name, condition);
  }

  /// <summary>
  /// The target segment key comes before style_name, so the order differs from
  /// Conditional_Named_Style's style-then-condition pair.
  /// </summary>
  public static long Conditional_Named_Style_By_Key(long target_segment, string style_name, string condition) {
    return HCSPINVOKE.Conditional_Named_Style_By_Key(target_segment, style_name, condition);
  }

  public static long Conditional_Reference(string segname, string condition) {
    return HCSPINVOKE.Conditional_Reference(segname, condition);
  }

  public static long Conditional_Reference_By_Key(long geom_key, string condition) {
    return HCSPINVOKE.Conditional_Reference_By_Key(geom_key, condition);
  }

  public static long Conditional_Style(string style, string conditions) {
    return HCSPINVOKE.Conditional_Style(style, conditions);
  }

  public static long Conditional_Style_By_Key(long seg_key, string conditions) {
    return HCSPINVOKE.Conditional_Style_By_Key(seg_key, conditions);
  }

  /// <summary>
  /// segment and options are forwarded unchanged. The _By_Key variant below swaps the name for a
  /// long key.
  /// </summary>
  public static void Control_Update(string segment, string options) {
    HCSPINVOKE.Control_Update(segment, options);
  }

  /// <summary>
  /// Takes the same rectangle order used elsewhere, then options. A key-based twin follows.
  /// </summary>
  public static void Control_Update_Area(string segment, double left, double right, double bottom, double top, string options) {
    HCSPINVOKE.Control_Update_Area(segment, left, right, bottom, top, options);
  }

  public static void Control_Update_Area_By_Key(long key, double left, double right, double bottom, double top, string options) {
    HCSPINVOKE.Control_Update_Area_By_Key(key, left, right, bottom, top, options);
  }

  public static void Control_Update_By_Key(long key, string options) {
    HCSPINVOKE.Control_Update_By_Key(key, options);
  }

  /// <summary>
  /// Same key-plus-options shape as Check_Double_Precision. The bool result is forwarded unchanged.
  /// </summary>
  public static bool Convert_Precision(long key, string options) {
    bool ret = HCSPINVOKE.Convert_Precision(key, options);
    return ret;
  }

  public static long Copy_Geometry(long key, string segment) {
    return HCSPINVOKE.Copy_Geometry(key, segment);
  }

  public static long Copy_Segment(string old_seg_name, string new_seg_name) {
    return HCSPINVOKE.Copy_Segment(old_seg_name, new_seg_name);
  }

  /// <summary>
  /// count is not checked against interesting_keys or copied_keys. The caller must size copied_keys
  /// for whatever HCSPINVOKE writes.
  /// </summary>
  public static long Copy_Segment_With_Mapping(string source_seg, string destination, int count, long[] interesting_keys, long[] copied_keys) {
    return HCSPINVOKE.Copy_Segment_With_Mapping(source_seg, destination, count, interesting_keys, copied_keys);
  }

  public static long Create_Proxy(long key) {
    return HCSPINVOKE.Create_Proxy(key);
  }

  public static long Create_Segment(string segment) {
    return HCSPINVOKE.Create_Segment(segment);
  }

  /// <summary>
  /// The parent is given by key and the child by name. The result is the long HCSPINVOKE returns.
  /// </summary>
  public static long Create_Segment_Key_By_Key(long parent_segment, string child_segment_name) {
    return HCSPINVOKE.Create_Segment_Key_By_Key(parent_segment, child_segment_name);
  }

  public static void Create_Trim_Collection() {
    HCSPINVOKE.Create_Trim_Collection();
  }

  /// <summary>
  /// The double[] counterpart of Append_Modelling_Matrix. The array is forwarded unchecked.
  /// </summary>
  public static void DAppend_Modelling_Matrix(double[] array) {
    HCSPINVOKE.DAppend_Modelling_Matrix(array);
  }

  /// <summary>
  /// Only the two point arrays are double[]. Normals and colours stay float[] as in
  /// Compute_Boolean_Shell2, so precision differs between these inputs.
  /// </summary>
  public static long DCompute_Boolean_Shell(int in_pt_count_target, double[] in_pts_target, float[] in_normals_target, int in_flist_len_target, int[] in_flist_target, int in_pt_count_tool, double[] in_pts_tool, float[] in_normals_tool, int in_flist_len_tool, int[] in_flist_tool, string option_string, float[] in_color1, float[] in_color2, byte[] in_vis1, byte[] in_vis2) {
    return HCSPINVOKE.DCompute_Boolean_Shell(in_pt_count_target, in_pts_target, in_normals_target, in_flist_len_target, in_flist_target, in_pt_count_tool, in_pts_tool, in_normals_tool, in_flist_len_tool, in_flist_tool, option_string, in_color1, in_color2, in_vis1, in_vis2);
  }

  public static bool DCompute_Circumcuboid(string segment, double[] min, double[] max) {
    bool ret = HCSPINVOKE.DCompute_Circumcuboid(segment, min, max);
    return ret;
  }

  public static bool DCompute_Circumcuboid_By_Key(long key, double[] min, double[] max) {
    bool ret = HCSPINVOKE.DCompute_Circumcuboid_By_Key(key, min, max);
    return ret;
  }

  /// <summary>
  /// radius is an out double here, matching the double[] center, where Compute_Circumsphere uses
  /// float for both.
  /// </summary>
  public static bool DCompute_Circumsphere(string segment, double[] center, out double radius) {
    bool ret = HCSPINVOKE.DCompute_Circumsphere(segment, center, out radius);
    return ret;
  }

  public static bool DCompute_Circumsphere_By_Key(long key, double[] center, out double radius) {
    bool ret = HCSPINVOKE.DCompute_Circumsphere_By_Key(key, center, out radius);
    return ret;
  }

  public static bool DCompute_Coordinates(string segment, string in_system, double[] in_position, string out_system, double[] out_position) {
    bool ret = HCSPINVOKE.DCompute_Coordinates(segment, in_system, in_position, out_system, out_position);
    return ret;
  }

  /// <summary>
  /// Double-precision form of Compute_Coordinates_By_Path. count is again unchecked against keys.
  /// </summary>
  public static bool DCompute_Coordinates_By_Path(int count, long[] keys, string in_system, double[] in_position, string out_system, double[] out_position) {
    bool ret = HCSPINVOKE.DCompute_Coordinates_By_Path(count, keys, in_system, in_position, out_system, out_position);
    return ret;
  }

}
