public partial class HCS {
  /// <summary>
  /// The two input vectors and the result array go straight to HCSPINVOKE.DCompute_Cross_Product.
  /// This method allocates nothing, so out_vector must already exist when the call is made. Its
  /// required length is set by HCSPINVOKE, not here.
  /// </summary>
  public static void DCompute_Cross_Product(double[] vector1, double[] vector2, double[] out_vector) {
    HCSPINVOKE.DCompute_Cross_Product(vector1, vector2, out_vector);
  }

  /// <summary>
  /// The double from HCSPINVOKE.DCompute_Dot_Product is returned unchanged; the local ret only
  /// holds it. The lengths of vector1 and vector2 are not checked here.
  /// </summary>
  public static double DCompute_Dot_Product(double[] vector1, double[] vector2) {
    double ret = HCSPINVOKE.DCompute_Dot_Product(vector1, vector2);
    return ret;
  }

  /// <summary>
  /// The method takes only an output array and writes nothing to it itself. Whatever out_matrix
  /// holds afterwards comes from HCSPINVOKE.DCompute_Identity_Matrix.
  /// </summary>
  public static void DCompute_Identity_Matrix(double[] out_matrix) {
    HCSPINVOKE.DCompute_Identity_Matrix(out_matrix);
  }

  /// <summary>
  /// There are two kinds of output. polyline_count and polyline_points_count are C# out parameters,
  /// so they are definitely assigned whenever the call returns normally. polyline_lengths and
  /// polyline_points are arrays the caller creates beforehand. The counts pcount1, flist_length1,
  /// pcount2 and flist_length2 are forwarded as given and never compared with the lengths of their
  /// arrays.
  /// </summary>
  public static int DCompute_Intersect_Polyline(int pcount1, double[] points1, int flist_length1, int[] face_list1, int pcount2, double[] points2, int flist_length2, int[] face_list2, out int polyline_count, int[] polyline_lengths, out int polyline_points_count, double[] polyline_points) {
    int ret = HCSPINVOKE.DCompute_Intersect_Polyline(pcount1, points1, flist_length1, face_list1, pcount2, points2, flist_length2, face_list2, out polyline_count, polyline_lengths, out polyline_points_count, polyline_points);
    return ret;
  }

  /// <summary>
  /// The references matrix and out_matrix are forwarded exactly as received. Nothing is copied or
  /// allocated in this method.
  /// </summary>
  public static void DCompute_Matrix_Adjoint(double[] matrix, double[] out_matrix) {
    HCSPINVOKE.DCompute_Matrix_Adjoint(matrix, out_matrix);
  }

  /// <summary>
  /// The determinant from HCSPINVOKE is returned unchanged. There is no try or catch here, so an
  /// exception from the call reaches the caller directly.
  /// </summary>
  public static double DCompute_Matrix_Determinant(double[] matrix) {
    double ret = HCSPINVOKE.DCompute_Matrix_Determinant(matrix);
    return ret;
  }

  /// <summary>
  /// The bool from HCSPINVOKE.DCompute_Matrix_Inverse is passed back without being read. This
  /// method does not touch out_matrix on either outcome, so whether to use out_matrix is up to the
  /// caller.
  /// </summary>
  public static bool DCompute_Matrix_Inverse(double[] matrix, double[] out_matrix) {
    bool ret = HCSPINVOKE.DCompute_Matrix_Inverse(matrix, out_matrix);
    return ret;
  }

  /// <summary>
  /// matrix1 and matrix2 keep the positions they arrive in. Swapping them at a call site changes
  /// what HCSPINVOKE receives, because nothing here reorders them.
  /// </summary>
  public static void DCompute_Matrix_Product(double[] matrix1, double[] matrix2, double[] out_matrix) {
    HCSPINVOKE.DCompute_Matrix_Product(matrix1, matrix2, out_matrix);
  }

  public static bool DCompute_Normalized_Matrix(double[] matrix, double[] out_matrix) {
    bool ret = HCSPINVOKE.DCompute_Normalized_Matrix(matrix, out_matrix);
    return ret;
  }

  /// <summary>
  /// This method has the same shape as DCompute_Normalized_Matrix: the bool comes back unread and
  /// the caller supplies out_vector.
  /// </summary>
  public static bool DCompute_Normalized_Vector(double[] vector, double[] out_vector) {
    bool ret = HCSPINVOKE.DCompute_Normalized_Vector(vector, out_vector);
    return ret;
  }

  /// <summary>
  /// The axis components x, y and z come first and theta comes last. DCompute_Offcenter_Rotation
  /// reverses this and takes its three angles before x, y, z. Each method forwards its arguments in
  /// the order it receives them.
  /// </summary>
  public static void DCompute_Offaxis_Rotation(double x, double y, double z, double theta, double[] out_matrix) {
    HCSPINVOKE.DCompute_Offaxis_Rotation(x, y, z, theta, out_matrix);
  }

  /// <summary>
  /// The angles alpha, beta and theta come before x, y and z, the opposite arrangement to
  /// DCompute_Offaxis_Rotation. For example, a call with (10, 20, 30, 1, 2, 3) reaches HCSPINVOKE
  /// with alpha 10 and x 1. Writing it in the other method's order would shift every value without
  /// any error.
  /// </summary>
  public static void DCompute_Offcenter_Rotation(double alpha, double beta, double theta, double x, double y, double z, double[] out_matrix) {
    HCSPINVOKE.DCompute_Offcenter_Rotation(alpha, beta, theta, x, y, z, out_matrix);
  }

  /// <summary>
  /// points is double[] but normals is float[], so normal data is passed in single precision.
  /// new_pcount and new_flist_length are out values, assigned on normal return. new_points,
  /// new_face_list, point_mapping_list and face_mapping_list must all be created by the caller. The
  /// options string is passed through without being interpreted.
  /// </summary>
  public static void DCompute_Optimized_Shell(int pcount, double[] points, float[] normals, int flist_length, int[] face_list, string options, out int new_pcount, double[] new_points, out int new_flist_length, int[] new_face_list, int[] point_mapping_list, int[] face_mapping_list) {
    HCSPINVOKE.DCompute_Optimized_Shell(pcount, points, normals, flist_length, face_list, options, out new_pcount, new_points, out new_flist_length, new_face_list, point_mapping_list, face_mapping_list);
  }

  /// <summary>
  /// Its only result is the out value pcount. It takes the same key and options as
  /// DCompute_Polyline_From_Curve, and it is the method here that reports a point count for that
  /// key.
  /// </summary>
  public static void DCompute_Pline_From_Crv_Size(long key, string options, out int pcount) {
    HCSPINVOKE.DCompute_Pline_From_Crv_Size(key, options, out pcount);
  }

  /// <summary>
  /// point_count and face_list_length are not derived from the arrays. The caller sets them, and
  /// they are forwarded in the order test_point, point_count, points, face_list_length, face_list.
  /// </summary>
  public static bool DCompute_Point_Inside_Shell(double[] test_point, int point_count, double[] points, int face_list_length, int[] face_list) {
    bool ret = HCSPINVOKE.DCompute_Point_Inside_Shell(test_point, point_count, points, face_list_length, face_list);
    return ret;
  }

  /// <summary>
  /// The arguments match DCompute_Point_Inside_Shell, with a tolerance added in second place. The
  /// tolerance is forwarded without any range check.
  /// </summary>
  public static bool DCompute_Point_On_Shell(double[] test_point, double tolerance, int point_count, double[] points, int face_list_length, int[] face_list) {
    bool ret = HCSPINVOKE.DCompute_Point_On_Shell(test_point, tolerance, point_count, points, face_list_length, face_list);
    return ret;
  }

  /// <summary>
  /// Compared with DCompute_Points_Distance_F_S, this method adds a face_results int array after
  /// results. The caller creates both output arrays, and the int result is returned unchanged.
  /// </summary>
  public static int DCompute_Points_Distance_FS2(int test_pcount, double[] test_pt, double tolerance, int point_count1, double[] points1, int face_list_length1, int[] face_list1, string options, double[] results, int[] face_results) {
    int ret = HCSPINVOKE.DCompute_Points_Distance_FS2(test_pcount, test_pt, tolerance, point_count1, points1, face_list_length1, face_list1, options, results, face_results);
    return ret;
  }

  public static int DCompute_Points_Distance_F_S(int test_point_count, double[] test_points, double tolerance, int point_count, double[] points, int face_list_length, int[] face_list, string options, double[] results) {
    int ret = HCSPINVOKE.DCompute_Points_Distance_F_S(test_point_count, test_points, tolerance, point_count, points, face_list_length, face_list, options, results);
    return ret;
  }

  /// <summary>
  /// This method returns nothing itself. Any per-point outcome can only come back through the
  /// caller's results array. test_points_vectors is forwarded next to test_points with no length
  /// comparison.
  /// </summary>
  public static void DCompute_Points_Inside_Shell(int test_point_count, double[] test_points, double[] test_points_vectors, int point_count, double[] points, int face_list_length, int[] face_list, string options, int[] results) {
    HCSPINVOKE.DCompute_Points_Inside_Shell(test_point_count, test_points, test_points_vectors, point_count, points, face_list_length, face_list, options, results);
  }

  /// <summary>
  /// Unlike DCompute_Points_Inside_Shell, it returns an int, takes a tolerance instead of a vectors
  /// array, and takes no options string.
  /// </summary>
  public static int DCompute_Points_On_Shell(int test_point_count, double[] test_points, double tolerance, int point_count, double[] points, int face_list_length, int[] face_list, int[] results) {
    int ret = HCSPINVOKE.DCompute_Points_On_Shell(test_point_count, test_points, tolerance, point_count, points, face_list_length, face_list, results);
    return ret;
  }

  /// <summary>
  /// The hand string is forwarded without validation. Results come back through the bool and the
  /// caller-created out_vector.
  /// </summary>
  public static bool DCompute_Polygon_Normal(int count, double[] points, string hand, double[] out_vector) {
    bool ret = HCSPINVOKE.DCompute_Polygon_Normal(count, points, hand, out_vector);
    return ret;
  }

  /// <summary>
  /// The parameter list is the same as DCompute_Polygon_Normal, except the output array is
  /// out_plane.
  /// </summary>
  public static bool DCompute_Polygon_Plane(int count, double[] points, string hand, double[] out_plane) {
    bool ret = HCSPINVOKE.DCompute_Polygon_Plane(count, points, hand, out_plane);
    return ret;
  }

  /// <summary>
  /// pcount is an out value, but points must be created before the call. The caller therefore has
  /// to choose its size in advance, for example from DCompute_Pline_From_Crv_Size with the same key
  /// and options.
  /// </summary>
  public static bool DCompute_Polyline_From_Curve(long key, string options, out int pcount, double[] points) {
    bool ret = HCSPINVOKE.DCompute_Polyline_From_Curve(key, options, out pcount, points);
    return ret;
  }

  public static void DCompute_Rotation_Matrix(double alpha, double beta, double theta, double[] out_matrix) {
    HCSPINVOKE.DCompute_Rotation_Matrix(alpha, beta, theta, out_matrix);
  }

  public static void DCompute_Scale_Matrix(double x, double y, double z, double[] out_matrix) {
    HCSPINVOKE.DCompute_Scale_Matrix(x, y, z, out_matrix);
  }

  /// <summary>
  /// The selection methods from here down take the action and start segment strings first, then
  /// their geometry. The int from HCSPINVOKE is returned unchanged, and this class keeps no
  /// selection state between calls.
  /// </summary>
  public static int DCompute_Selection_By_Key(string action, string start_seg, long key, double[] matrix) {
    int ret = HCSPINVOKE.DCompute_Selection_By_Key(action, start_seg, key, matrix);
    return ret;
  }

  public static int DCompute_Selection_By_Ray(string action, string start_seg, double[] start_point, double[] direction) {
    int ret = HCSPINVOKE.DCompute_Selection_By_Ray(action, start_seg, start_point, direction);
    return ret;
  }

  /// <summary>
  /// The arguments match DCompute_Selection_By_Shell, with an options string appended last.
  /// </summary>
  public static int DCompute_Selection_By_Sh_W_O(string action, string start_seg, int point_count, double[] points, int face_list_length, int[] face_list, string options) {
    int ret = HCSPINVOKE.DCompute_Selection_By_Sh_W_O(action, start_seg, point_count, points, face_list_length, face_list, options);
    return ret;
  }

  public static int DCompute_Selection_By_Shell(string action, string start_seg, int point_count, double[] points, int face_list_length, int[] face_list) {
    int ret = HCSPINVOKE.DCompute_Selection_By_Shell(action, start_seg, point_count, points, face_list_length, face_list);
    return ret;
  }

  /// <summary>
  /// This method is DCompute_Selection_By_Swpt_S plus a caller-supplied bounding_box array.
  /// sweepcount is forwarded without being compared with the length of matrices.
  /// </summary>
  public static int DCompute_Selection_By_Swpt_2(string action, string start_seg, long shellkey, int sweepcount, double[] matrices, string options, double[] bounding_box) {
    int ret = HCSPINVOKE.DCompute_Selection_By_Swpt_2(action, start_seg, shellkey, sweepcount, matrices, options, bounding_box);
    return ret;
  }

  public static int DCompute_Selection_By_Swpt_S(string action, string start_seg, long shellkey, int number_of_sweeps, double[] matrices, string options) {
    int ret = HCSPINVOKE.DCompute_Selection_By_Swpt_S(action, start_seg, shellkey, number_of_sweeps, matrices, options);
    return ret;
  }

  /// <summary>
  /// This is the only selection method here that returns a double instead of an int. The value
  /// passes through unchanged.
  /// </summary>
  public static double DCompute_Selection_Dist_By_S(string action, string start_segment, int pcount, double[] points, int flist_length, int[] faces, string options) {
    double ret = HCSPINVOKE.DCompute_Selection_Dist_By_S(action, start_segment, pcount, points, flist_length, faces, options);
    return ret;
  }

  /// <summary>
  /// The result is written through the caller's StringBuilder. This method neither reads nor clears
  /// it before the call.
  /// </summary>
  public static void DCompute_Shell_Enclosure(int point_count1, double[] points1, int face_list_length1, int[] face_list1, int point_count2, double[] points2, int face_list_length2, int[] face_list2, System.Text.StringBuilder result) {
    HCSPINVOKE.DCompute_Shell_Enclosure(point_count1, points1, face_list_length1, face_list1, point_count2, points2, face_list_length2, face_list2, result);
  }

  /// <summary>
  /// The long from HCSPINVOKE is returned directly. front_key, back_key and side_key are out values
  /// assigned on normal return. options comes last, after the out parameters.
  /// </summary>
  public static long DCompute_Swept_Shell(long shellkey, double[] direction_in, out long front_key, out long back_key, out long side_key, string options) {
    return HCSPINVOKE.DCompute_Swept_Shell(shellkey, direction_in, out front_key, out back_key, out side_key, options);
  }

  /// <summary>
  /// This is the void counterpart driven by number_of_sweeps and matrices. No key or count is
  /// returned to the caller.
  /// </summary>
  public static void DCompute_Swept_Shell_Along_P(long shellkey, int number_of_sweeps, double[] matrices, string options) {
    HCSPINVOKE.DCompute_Swept_Shell_Along_P(shellkey, number_of_sweeps, matrices, options);
  }

  /// <summary>
  /// The segment, in_system and out_system strings are forwarded as given. The matrix is a
  /// caller-created array, and the bool is returned unread.
  /// </summary>
  public static bool DCompute_Transform(string segment, string in_system, string out_system, double[] matrix) {
    bool ret = HCSPINVOKE.DCompute_Transform(segment, in_system, out_system, matrix);
    return ret;
  }

  /// <summary>
  /// Same as DCompute_Transform, but the segment is given as a path of count keys. count is not
  /// checked against keys.Length.
  /// </summary>
  public static bool DCompute_Transform_By_Path(int count, long[] keys, string in_system, string out_system, double[] matrix) {
    bool ret = HCSPINVOKE.DCompute_Transform_By_Path(count, keys, in_system, out_system, matrix);
    return ret;
  }

  public static bool DCompute_Transformed_Plane(double[] plane, double[] matrix, double[] out_plane) {
    bool ret = HCSPINVOKE.DCompute_Transformed_Plane(plane, matrix, out_plane);
    return ret;
  }

  /// <summary>
  /// This is the multi-plane form of DCompute_Transformed_Plane. count is passed separately from
  /// the planes and out_planes arrays.
  /// </summary>
  public static bool DCompute_Transformed_Planes(int count, double[] planes, double[] matrix, double[] out_planes) {
    bool ret = HCSPINVOKE.DCompute_Transformed_Planes(count, planes, matrix, out_planes);
    return ret;
  }

  /// <summary>
  /// Returns nothing. count is forwarded separately, so the arrays are never measured here.
  /// </summary>
  public static void DCompute_Transformed_Points(int count, double[] points, double[] matrix, double[] out_points) {
    HCSPINVOKE.DCompute_Transformed_Points(count, points, matrix, out_points);
  }

  public static void DCompute_Translation_Matrix(double x, double y, double z, double[] out_matrix) {
    HCSPINVOKE.DCompute_Translation_Matrix(x, y, z, out_matrix);
  }

  public static double DCompute_Vector_Angle(double[] vector, double[] vector2) {
    double ret = HCSPINVOKE.DCompute_Vector_Angle(vector, vector2);
    return ret;
  }

  public static double DCompute_Vector_Length(double[] vector) {
    double ret = HCSPINVOKE.DCompute_Vector_Length(vector);
    return ret;
  }

  /// <summary>
  /// DDolly_Camera, DOrbit_Camera, DPan_Camera and DRoll_Camera take only scalars and no key or
  /// segment name.
  /// </summary>
  public static void DDolly_Camera(double x, double y, double z) {
    HCSPINVOKE.DDolly_Camera(x, y, z);
  }

  /// <summary>
  /// Every DEdit_ method takes the key of the item to change first, then geometry shaped like the
  /// matching DInsert_ method. Here point1, point2 and point3 keep their order.
  /// </summary>
  public static void DEdit_Circle(long key, double[] point1, double[] point2, double[] point3) {
    HCSPINVOKE.DEdit_Circle(key, point1, point2, point3);
  }

  /// <summary>
  /// The third array is named vector here but normal in DInsert_Circle_By_Radius. Both sit in the
  /// slot after radius and are forwarded the same way.
  /// </summary>
  public static void DEdit_Circle_By_Radius(long key, double[] center, double radius, double[] vector) {
    HCSPINVOKE.DEdit_Circle_By_Radius(key, center, radius, vector);
  }

  public static void DEdit_Circular_Arc(long key, double[] point1, double[] point2, double[] point3) {
    HCSPINVOKE.DEdit_Circular_Arc(key, point1, point2, point3);
  }

  public static void DEdit_Circular_Chord(long key, double[] point1, double[] point2, double[] point3) {
    HCSPINVOKE.DEdit_Circular_Chord(key, point1, point2, point3);
  }

  public static void DEdit_Circular_Wedge(long key, double[] point1, double[] point2, double[] point3) {
    HCSPINVOKE.DEdit_Circular_Wedge(key, point1, point2, point3);
  }

  /// <summary>
  /// The four plane coefficients a, b, c, d follow the key in the same order DInsert_Cutting_Plane
  /// uses.
  /// </summary>
  public static void DEdit_Cutting_Plane(long key, double a, double b, double c, double d) {
    HCSPINVOKE.DEdit_Cutting_Plane(key, a, b, c, d);
  }

  /// <summary>
  /// This method shares the offset, delete, insert pattern of DEdit_Polygon, DEdit_Polyline and
  /// DEdit_Shell_Points. For example, ioffset 2, ndelete 1, insert 3 reach HCSPINVOKE as 2, 1, 3
  /// along with iplanes, and insert is not compared with the length of iplanes.
  /// </summary>
  public static void DEdit_Cutting_Section(long key, int ioffset, int ndelete, int insert, double[] iplanes) {
    HCSPINVOKE.DEdit_Cutting_Section(key, ioffset, ndelete, insert, iplanes);
  }

  public static void DEdit_Cylinder(long key, double[] p1, double[] p2, double radius, string cap) {
    HCSPINVOKE.DEdit_Cylinder(key, p1, p2, radius, cap);
  }

  public static void DEdit_Ellipse(long key, double[] center, double[] major, double[] minor) {
    HCSPINVOKE.DEdit_Ellipse(key, center, major, minor);
  }

  public static void DEdit_Elliptical_Arc(long key, double[] center, double[] major, double[] minor, double start, double end) {
    HCSPINVOKE.DEdit_Elliptical_Arc(key, center, major, minor, start, end);
  }

  /// <summary>
  /// The type string comes right after the key, then origin, ref1, ref2 and the two counts,
  /// matching DInsert_Grid.
  /// </summary>
  public static void DEdit_Grid(long key, string type, double[] origin, double[] ref1, double[] ref2, int count1, int count2) {
    HCSPINVOKE.DEdit_Grid(key, type, origin, ref1, ref2, count1, count2);
  }

  /// <summary>
  /// Endpoint a's three coordinates come before endpoint b's. DEdit_Infinite_Ray and DEdit_Line use
  /// the same six-scalar layout.
  /// </summary>
  public static void DEdit_Infinite_Line(long key, double xa, double ya, double za, double xb, double yb, double zb) {
    HCSPINVOKE.DEdit_Infinite_Line(key, xa, ya, za, xb, yb, zb);
  }

  public static void DEdit_Infinite_Ray(long key, double xa, double ya, double za, double xb, double yb, double zb) {
    HCSPINVOKE.DEdit_Infinite_Ray(key, xa, ya, za, xb, yb, zb);
  }

  public static void DEdit_Line(long key, double xa, double ya, double za, double xb, double yb, double zb) {
    HCSPINVOKE.DEdit_Line(key, xa, ya, za, xb, yb, zb);
  }

  public static void DEdit_Marker(long key, double x, double y, double z) {
    HCSPINVOKE.DEdit_Marker(key, x, y, z);
  }

  /// <summary>
  /// Both offsets come before both counts. The points array is forwarded without comparing it to
  /// row_count and column_count.
  /// </summary>
  public static void DEdit_Mesh(long key, int row_offset, int column_offset, int row_count, int column_count, double[] points) {
    HCSPINVOKE.DEdit_Mesh(key, row_offset, column_offset, row_count, column_count, points);
  }

  /// <summary>
  /// Control points are double[], while weights and knots are float[]. The two offsets precede the
  /// two counts.
  /// </summary>
  public static void DEdit_NURBS_Curve(long key, int cp_offset, int knot_offset, int cp_count, int knot_count, double[] control_points, float[] weights, float[] knots) {
    HCSPINVOKE.DEdit_NURBS_Curve(key, cp_offset, knot_offset, cp_count, knot_count, control_points, weights, knots);
  }

  /// <summary>
  /// Four offsets, then four replace counts, then four arrays, each group in the order control
  /// points, weights, u knots, v knots. For example, u_knot_offset is third among the offsets, so
  /// it pairs with u_knot_replace_count and u_knots, both also third in their groups.
  /// </summary>
  public static void DEdit_NURBS_Surface(long key, int cp_offset, int weights_offset, int u_knot_offset, int v_knot_offset, int cp_replace_count, int weights_replace_count, int u_knot_replace_count, int v_knot_replace_count, double[] points, float[] weights, float[] u_knots, float[] v_knots) {
    HCSPINVOKE.DEdit_NURBS_Surface(key, cp_offset, weights_offset, u_knot_offset, v_knot_offset, cp_replace_count, weights_replace_count, u_knot_replace_count, v_knot_replace_count, points, weights, u_knots, v_knots);
  }

  /// <summary>
  /// This narrower edit takes only control points, with one offset and one replace count.
  /// </summary>
  public static void DEdit_NURBS_Surface_Points(long key, int cp_offset, int cp_replace_count, double[] points) {
    HCSPINVOKE.DEdit_NURBS_Surface_Points(key, cp_offset, cp_replace_count, points);
  }

  /// <summary>
  /// p_count goes with pts and r_count goes with radii. The two counts are forwarded independently
  /// and are not required to match here.
  /// </summary>
  public static void DEdit_PolyCylinder(long key, int p_count, double[] pts, int r_count, double[] radii, string capping) {
    HCSPINVOKE.DEdit_PolyCylinder(key, p_count, pts, r_count, radii, capping);
  }

  public static void DEdit_PolyCylinder_Points(long key, int offset, int delete_count, int insert_count, double[] points) {
    HCSPINVOKE.DEdit_PolyCylinder_Points(key, offset, delete_count, insert_count, points);
  }

  /// <summary>
  /// This mirrors DEdit_PolyCylinder_Points but edits the radii array, using the same offset,
  /// delete_count, insert_count order.
  /// </summary>
  public static void DEdit_PolyCylinder_Radii(long key, int offset, int delete_count, int insert_count, double[] radii) {
    HCSPINVOKE.DEdit_PolyCylinder_Radii(key, offset, delete_count, insert_count, radii);
  }

  /// <summary>
  /// The arguments match DEdit_PolyCylinder, with a basis array appended last.
  /// </summary>
  public static void DEdit_PolyCylinder_With_Basis(long key, int p_count, double[] pts, int r_count, double[] radii, string capping, double[] basis) {
    HCSPINVOKE.DEdit_PolyCylinder_With_Basis(key, p_count, pts, r_count, radii, capping, basis);
  }

  public static void DEdit_Polygon(long key, int offset, int ndelete, int insert, double[] points) {
    HCSPINVOKE.DEdit_Polygon(key, offset, ndelete, insert, points);
  }

  public static void DEdit_Polyline(long key, int offset, int ndelete, int insert, double[] points) {
    HCSPINVOKE.DEdit_Polyline(key, offset, ndelete, insert, points);
  }

  public static void DEdit_Shell_Points(long key, int ioffset, int ndelete, int insert, double[] points) {
    HCSPINVOKE.DEdit_Shell_Points(key, ioffset, ndelete, insert, points);
  }

  /// <summary>
  /// The argument order center, radius, axis, ortho matches DInsert_Sphere.
  /// </summary>
  public static void DEdit_Sphere(long key, double[] center, double radius, double[] axis, double[] ortho) {
    HCSPINVOKE.DEdit_Sphere(key, center, radius, axis, ortho);
  }

  /// <summary>
  /// The key here identifies the leader being edited. DInsert_Text_Leader instead takes an
  /// ownerkey.
  /// </summary>
  public static void DEdit_Text_Leader(long key, double x, double y, double z, string options) {
    HCSPINVOKE.DEdit_Text_Leader(key, x, y, z, options);
  }

  /// <summary>
  /// There are three bounding-box queries: this one by segment name, then by key, then by path. min
  /// and max are caller arrays, and the bool is returned unchanged.
  /// </summary>
  public static bool DFilter_Circumcuboid(string segment, string options, double[] min, double[] max) {
    bool ret = HCSPINVOKE.DFilter_Circumcuboid(segment, options, min, max);
    return ret;
  }

  public static bool DFilter_Circumcuboid_By_Key(long segKey, string options, double[] min, double[] max) {
    bool ret = HCSPINVOKE.DFilter_Circumcuboid_By_Key(segKey, options, min, max);
    return ret;
  }

  public static bool DFilter_Circumcuboid_By_Path(int count, long[] keys, string options, double[] min, double[] max) {
    bool ret = HCSPINVOKE.DFilter_Circumcuboid_By_Path(count, keys, options, min, max);
    return ret;
  }

  /// <summary>
  /// center is a caller array, while radius is an out value assigned on normal return. The _By_Key
  /// and _By_Path variants follow the same pattern.
  /// </summary>
  public static bool DFilter_Circumsphere(string segment, string options, double[] center, out double radius) {
    bool ret = HCSPINVOKE.DFilter_Circumsphere(segment, options, center, out radius);
    return ret;
  }

  public static bool DFilter_Circumsphere_By_Key(long segKey, string options, double[] center, out double radius) {
    bool ret = HCSPINVOKE.DFilter_Circumsphere_By_Key(segKey, options, center, out radius);
    return ret;
  }

  public static bool DFilter_Circumsphere_By_Path(int count, long[] keys, string options, double[] center, out double radius) {
    bool ret = HCSPINVOKE.DFilter_Circumsphere_By_Path(count, keys, options, center, out radius);
    return ret;
  }

  /// <summary>
  /// listptr is an input string here. DShow_Area_Light uses a StringBuilder for its listptr output.
  /// </summary>
  public static long DInsert_Area_Light(int count, double[] points, string listptr) {
    return HCSPINVOKE.DInsert_Area_Light(count, points, listptr);
  }

  /// <summary>
  /// Every DInsert_ method returns the long from HCSPINVOKE unchanged. This class does not record
  /// the returned keys anywhere.
  /// </summary>
  public static long DInsert_Circle(double[] point1, double[] point2, double[] point3) {
    return HCSPINVOKE.DInsert_Circle(point1, point2, point3);
  }

  public static long DInsert_Circle_By_Radius(double[] center, double radius, double[] normal) {
    return HCSPINVOKE.DInsert_Circle_By_Radius(center, radius, normal);
  }

  public static long DInsert_Circular_Arc(double[] point1, double[] point2, double[] point3) {
    return HCSPINVOKE.DInsert_Circular_Arc(point1, point2, point3);
  }

  public static long DInsert_Circular_Chord(double[] point1, double[] point2, double[] point3) {
    return HCSPINVOKE.DInsert_Circular_Chord(point1, point2, point3);
  }

  public static long DInsert_Circular_Wedge(double[] point1, double[] point2, double[] point3) {
    return HCSPINVOKE.DInsert_Circular_Wedge(point1, point2, point3);
  }

  /// <summary>
  /// An explicit size is passed alongside data. DInsert_Image and DInsert_Image_By_Ref take no size
  /// and rely only on width and height.
  /// </summary>
  public static long DInsert_Compressed_Image(double x, double y, double z, string format, int width, int height, int size, byte[] data) {
    return HCSPINVOKE.DInsert_Compressed_Image(x, y, z, format, width, height, size, data);
  }

  public static long DInsert_Cutting_Plane(double a, double b, double c, double d) {
    return HCSPINVOKE.DInsert_Cutting_Plane(a, b, c, d);
  }

  public static long DInsert_Cutting_Section(int count, double[] planes) {
    return HCSPINVOKE.DInsert_Cutting_Section(count, planes);
  }

  public static long DInsert_Cylinder(double[] center_point_1, double[] center_point_2, double radius, string cap) {
    return HCSPINVOKE.DInsert_Cylinder(center_point_1, center_point_2, radius, cap);
  }

  public static long DInsert_Ellipse(double[] center, double[] major, double[] minor) {
    return HCSPINVOKE.DInsert_Ellipse(center, major, minor);
  }

  public static long DInsert_Elliptical_Arc(double[] center, double[] major, double[] minor, double start, double end) {
    return HCSPINVOKE.DInsert_Elliptical_Arc(center, major, minor, start, end);
  }

  public static long DInsert_Grid(string type, double[] origin, double[] ref1, double[] ref2, int count1, int count2) {
    return HCSPINVOKE.DInsert_Grid(type, origin, ref1, ref2, count1, count2);
  }

  public static long DInsert_Image(double x, double y, double z, string format, int width, int height, byte[] data) {
    return HCSPINVOKE.DInsert_Image(x, y, z, format, width, height, data);
  }

  /// <summary>
  /// The signature is identical to DInsert_Image; the only difference is which HCSPINVOKE member is
  /// called. DInsert_Mesh_By_Ref and DInsert_Shell_By_Ref pair up with their plain forms the same
  /// way.
  /// </summary>
  public static long DInsert_Image_By_Ref(double x, double y, double z, string format, int width, int height, byte[] data) {
    return HCSPINVOKE.DInsert_Image_By_Ref(x, y, z, format, width, height, data);
  }

  public static long DInsert_Infinite_Line(double xa, double ya, double za, double xb, double yb, double zb) {
    return HCSPINVOKE.DInsert_Infinite_Line(xa, ya, za, xb, yb, zb);
  }

  public static long DInsert_Infinite_Ray(double xa, double ya, double za, double xb, double yb, double zb) {
    return HCSPINVOKE.DInsert_Infinite_Ray(xa, ya, za, xb, yb, zb);
  }

  public static long DInsert_Ink(double x, double y, double z) {
    return HCSPINVOKE.DInsert_Ink(x, y, z);
  }

  public static long DInsert_Line(double xa, double ya, double za, double xb, double yb, double zb) {
    return HCSPINVOKE.DInsert_Line(xa, ya, za, xb, yb, zb);
  }

  public static long DInsert_Local_Light(double x, double y, double z) {
    return HCSPINVOKE.DInsert_Local_Light(x, y, z);
  }

  public static long DInsert_Marker(double x, double y, double z) {
    return HCSPINVOKE.DInsert_Marker(x, y, z);
  }

  public static long DInsert_Mesh(int rows, int columns, double[] points) {
    return HCSPINVOKE.DInsert_Mesh(rows, columns, points);
  }

  public static long DInsert_Mesh_By_Ref(int rows, int columns, double[] points) {
    return HCSPINVOKE.DInsert_Mesh_By_Ref(rows, columns, points);
  }

  /// <summary>
  /// degree and cpcount come before the arrays, and start_u and end_u come last. Weights and knots
  /// are float[], while control points are double[].
  /// </summary>
  public static long DInsert_NURBS_Curve(int degree, int cpcount, double[] control_points, float[] weights, float[] knots, double start_u, double end_u) {
    return HCSPINVOKE.DInsert_NURBS_Curve(degree, cpcount, control_points, weights, knots, start_u, end_u);
  }

  /// <summary>
  /// The degrees precede the counts, and the points, weights, u_knots, v_knots arrays follow in
  /// that order.
  /// </summary>
  public static long DInsert_NURBS_Surface(int u_degree, int v_degree, int u_count, int v_count, double[] points, float[] weights, float[] u_knots, float[] v_knots) {
    return HCSPINVOKE.DInsert_NURBS_Surface(u_degree, v_degree, u_count, v_count, points, weights, u_knots, v_knots);
  }

  public static long DInsert_PolyCylinder(int p_count, double[] pts, int r_count, double[] radii, string capping) {
    return HCSPINVOKE.DInsert_PolyCylinder(p_count, pts, r_count, radii, capping);
  }

  public static long DInsert_Polygon(int count, double[] points) {
    return HCSPINVOKE.DInsert_Polygon(count, points);
  }

  public static long DInsert_Polyline(int count, double[] points) {
    return HCSPINVOKE.DInsert_Polyline(count, points);
  }

  public static long DInsert_Shell(int point_count, double[] points, int face_list_length, int[] face_list) {
    return HCSPINVOKE.DInsert_Shell(point_count, points, face_list_length, face_list);
  }

  public static long DInsert_Shell_By_Ref(int pcount, double[] points, int flist_length, int[] face_list) {
    return HCSPINVOKE.DInsert_Shell_By_Ref(pcount, points, flist_length, face_list);
  }

  /// <summary>
  /// tristrips_length and face_indices_length are forwarded next to their arrays without being
  /// derived from them.
  /// </summary>
  public static long DInsert_Shell_By_Tristrips(int pcount, double[] points, int tristrips_length, int[] tristrips, int face_indices_length, int[] face_indices) {
    return HCSPINVOKE.DInsert_Shell_By_Tristrips(pcount, points, tristrips_length, tristrips, face_indices_length, face_indices);
  }

  public static long DInsert_Sphere(double[] center, double radius, double[] axis, double[] ortho) {
    return HCSPINVOKE.DInsert_Sphere(center, radius, axis, ortho);
  }

  public static long DInsert_Spot_Light(double[] position, double[] target, string list) {
    return HCSPINVOKE.DInsert_Spot_Light(position, target, list);
  }

  public static long DInsert_Text(double x, double y, double z, string text) {
    return HCSPINVOKE.DInsert_Text(x, y, z, text);
  }

  /// <summary>
  /// ownerkey comes first, followed by the position and options.
  /// </summary>
  public static long DInsert_Text_Leader(long ownerkey, double x, double y, double z, string options) {
    return HCSPINVOKE.DInsert_Text_Leader(ownerkey, x, y, z, options);
  }

  /// <summary>
  /// The text arrives as raw bytes with a separate encoding name. DInsert_Text takes a string
  /// instead.
  /// </summary>
  public static long DInsert_Text_With_Encoding(double x, double y, double z, string encoding, byte[] text) {
    return HCSPINVOKE.DInsert_Text_With_Encoding(x, y, z, encoding, text);
  }

  public static void DMove_Image(long key, double x, double y, double z) {
    HCSPINVOKE.DMove_Image(key, x, y, z);
  }

  public static void DOrbit_Camera(double horiz, double vert) {
    HCSPINVOKE.DOrbit_Camera(horiz, vert);
  }

  /// <summary>
  /// Every DPShow_Net_ method takes a key count with a path_keys array and returns an int
  /// unchanged. Here position, target and up are caller arrays, width and height are out values,
  /// and projection is a caller StringBuilder.
  /// </summary>
  public static int DPShow_Net_Camera(int key_count, long[] path_keys, double[] position, double[] target, double[] up, out double width, out double height, System.Text.StringBuilder projection) {
    int ret = HCSPINVOKE.DPShow_Net_Camera(key_count, path_keys, position, target, up, out width, out height, projection);
    return ret;
  }

  /// <summary>
  /// The projection goes into proj, and the four extents come back as out values.
  /// DSet_Camera_By_Volume takes the same items as inputs.
  /// </summary>
  public static int DPShow_Net_Camera_By_Volume(int count, long[] keys, System.Text.StringBuilder proj, out double xmin, out double xmax, out double ymin, out double ymax) {
    int ret = HCSPINVOKE.DPShow_Net_Camera_By_Volume(count, keys, proj, out xmin, out xmax, out ymin, out ymax);
    return ret;
  }

  public static int DPShow_Net_Camera_Field(int key_count, long[] path_keys, out double width, out double height) {
    int ret = HCSPINVOKE.DPShow_Net_Camera_Field(key_count, path_keys, out width, out height);
    return ret;
  }

  public static int DPShow_Net_Camera_Position(int key_count, long[] path_keys, out double x, out double y, out double z) {
    int ret = HCSPINVOKE.DPShow_Net_Camera_Position(key_count, path_keys, out x, out y, out z);
    return ret;
  }

  public static int DPShow_Net_Camera_Target(int key_count, long[] path_keys, out double x, out double y, out double z) {
    int ret = HCSPINVOKE.DPShow_Net_Camera_Target(key_count, path_keys, out x, out y, out z);
    return ret;
  }

  public static int DPShow_Net_Camera_Up_Vector(int key_count, long[] path_keys, out double x, out double y, out double z) {
    int ret = HCSPINVOKE.DPShow_Net_Camera_Up_Vector(key_count, path_keys, out x, out y, out z);
    return ret;
  }

  /// <summary>
  /// loopCount is an out value, while loopSizeArray and points must already be created.
  /// DPShow_Net_Clip_Region_Size reports the loop and point counts that those arrays are sized
  /// from.
  /// </summary>
  public static int DPShow_Net_Clip_Region(int count, long[] keys, out int loopCount, int[] loopSizeArray, double[] points, System.Text.StringBuilder spec) {
    int ret = HCSPINVOKE.DPShow_Net_Clip_Region(count, keys, out loopCount, loopSizeArray, points, spec);
    return ret;
  }

  /// <summary>
  /// This method only reports counts, loopCount and totalPointCount, plus the spec text, for the
  /// same key path as DPShow_Net_Clip_Region.
  /// </summary>
  public static int DPShow_Net_Clip_Region_Size(int count, long[] keys, out int loopCount, out int totalPointCount, System.Text.StringBuilder spec) {
    int ret = HCSPINVOKE.DPShow_Net_Clip_Region_Size(count, keys, out loopCount, out totalPointCount, spec);
    return ret;
  }

  public static int DPShow_Net_Modelling_Matrix(int key_count, long[] path_keys, double[] matrix) {
    int ret = HCSPINVOKE.DPShow_Net_Modelling_Matrix(key_count, path_keys, matrix);
    return ret;
  }

  public static void DPan_Camera(double horiz, double vert) {
    HCSPINVOKE.DPan_Camera(horiz, vert);
  }

  public static void DRoll_Camera(double angle) {
    HCSPINVOKE.DRoll_Camera(angle);
  }

  /// <summary>
  /// The three angles theta, phi and psi are forwarded in the order received.
  /// </summary>
  public static void DRotate_Object(double theta, double phi, double psi) {
    HCSPINVOKE.DRotate_Object(theta, phi, psi);
  }

  /// <summary>
  /// The axis comes first and the angle last, the same layout as DCompute_Offaxis_Rotation.
  /// </summary>
  public static void DRotate_Object_Offaxis(double x, double y, double z, double theta) {
    HCSPINVOKE.DRotate_Object_Offaxis(x, y, z, theta);
  }

  public static void DScale_Object(double x, double y, double z) {
    HCSPINVOKE.DScale_Object(x, y, z);
  }

  public static void DSet_Bounding_Cuboid(double[] min, double[] max) {
    HCSPINVOKE.DSet_Bounding_Cuboid(min, max);
  }

  public static void DSet_Bounding_Sphere(double[] center, double radius) {
    HCSPINVOKE.DSet_Bounding_Sphere(center, radius);
  }

  /// <summary>
  /// The arguments follow the order of DPShow_Net_Camera's outputs: position, target, up, width,
  /// height, then the projection as a plain string.
  /// </summary>
  public static void DSet_Camera(double[] position, double[] target, double[] up, double width, double height, string projection) {
    HCSPINVOKE.DSet_Camera(position, target, up, width, height, projection);
  }

  public static void DSet_Camera_By_Volume(string proj, double xmin, double xmax, double ymin, double ymax) {
    HCSPINVOKE.DSet_Camera_By_Volume(proj, xmin, xmax, ymin, ymax);
  }

  /// <summary>
  /// DSet_Camera_Field, DSet_Camera_Position, DSet_Camera_Target and DSet_Camera_Up_Vector mirror
  /// the DPShow_Net_Camera_ getters one for one, taking scalars instead of out values.
  /// </summary>
  public static void DSet_Camera_Field(double width, double height) {
    HCSPINVOKE.DSet_Camera_Field(width, height);
  }

  public static void DSet_Camera_Position(double x, double y, double z) {
    HCSPINVOKE.DSet_Camera_Position(x, y, z);
  }

  public static void DSet_Camera_Target(double x, double y, double z) {
    HCSPINVOKE.DSet_Camera_Target(x, y, z);
  }

  public static void DSet_Camera_Up_Vector(double x, double y, double z) {
    HCSPINVOKE.DSet_Camera_Up_Vector(x, y, z);
  }

  public static void DSet_Circular_Center(double x, double y, double z) {
    HCSPINVOKE.DSet_Circular_Center(x, y, z);
  }

  /// <summary>
  /// This is DSet_Circular_Center with a key placed before the three coordinates.
  /// </summary>
  public static void DSet_Circular_Center_By_Key(long key, double x, double y, double z) {
    HCSPINVOKE.DSet_Circular_Center_By_Key(key, x, y, z);
  }

  /// <summary>
  /// loops counts the entries in lengths, and points holds every loop's points. None of these sizes
  /// are checked here.
  /// </summary>
  public static void DSet_Complex_Clip_Region(int loops, int[] lengths, double[] points, string options) {
    HCSPINVOKE.DSet_Complex_Clip_Region(loops, lengths, points, options);
  }

  public static void DSet_Modelling_Matrix(double[] matrix) {
    HCSPINVOKE.DSet_Modelling_Matrix(matrix);
  }

  /// <summary>
  /// count and points are forwarded with options last, the same order DSet_Text_Region uses.
  /// </summary>
  public static void DSet_Polygonal_Clip_Region(int count, double[] points, string options) {
    HCSPINVOKE.DSet_Polygonal_Clip_Region(count, points, options);
  }

  public static void DSet_Text_Region(int pCount, double[] points, string options) {
    HCSPINVOKE.DSet_Text_Region(pCount, points, options);
  }

  /// <summary>
  /// ucount is an out value, while upoints and listptr must be created by the caller.
  /// </summary>
  public static void DShow_Area_Light(long key, out int ucount, double[] upoints, System.Text.StringBuilder listptr) {
    HCSPINVOKE.DShow_Area_Light(key, out ucount, upoints, listptr);
  }

  /// <summary>
  /// DShow_Bounding_Cuboid and its _By_Key form mirror DSet_Bounding_Cuboid, filling caller arrays
  /// min and max and returning the bool unread.
  /// </summary>
  public static bool DShow_Bounding_Cuboid(double[] min, double[] max) {
    bool ret = HCSPINVOKE.DShow_Bounding_Cuboid(min, max);
    return ret;
  }

  public static bool DShow_Bounding_Cuboid_By_Key(long key, double[] min, double[] max) {
    bool ret = HCSPINVOKE.DShow_Bounding_Cuboid_By_Key(key, min, max);
    return ret;
  }

  /// <summary>
  /// This mirrors DSet_Bounding_Sphere: center is a caller array, and radius is an out value
  /// assigned on normal return.
  /// </summary>
  public static bool DShow_Bounding_Sphere(double[] center, out double radius) {
    bool ret = HCSPINVOKE.DShow_Bounding_Sphere(center, out radius);
    return ret;
  }

}
