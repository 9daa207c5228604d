public partial class HCS {
    /// <summary>
    /// Every method in this class makes exactly one call to the HCSPINVOKE member of the same name,
    /// passing its arguments in the same order, and returns that call's result if there is one.
    /// Arrays, strings, nulls and counts therefore reach the binding exactly as the caller supplied
    /// them. The three point arrays are forwarded without any length or null check here, and the
    /// returned long is the binding's value, unchanged.
    /// </summary>
    public static long Insert_Circular_Wedge(float[] point1, float[] point2, float[] point3) { return HCSPINVOKE.Insert_Circular_Wedge(point1, point2, point3); }
    /// <summary>
    /// The byte count travels as its own size argument rather than being taken from data.Length.
    /// Nothing in this wrapper ties size to the real length of data; they reach the binding as two
    /// independent values.
    /// </summary>
    public static long Insert_Compressed_Image(double x, double y, double z, string format, int width, int height, int size, byte[] data) { return HCSPINVOKE.Insert_Compressed_Image(x, y, z, format, width, height, size, data); }
    public static long Insert_Cutting_Plane(double a, double b, double c, double d) { return HCSPINVOKE.Insert_Cutting_Plane(a, b, c, d); }
    /// <summary>
    /// The plane count and the flat float array are separate arguments. How many floats make up one
    /// plane is not decided here, so the caller must keep count and the array's contents in step.
    /// </summary>
    public static long Insert_Cutting_Section(int count, float[] planes) { return HCSPINVOKE.Insert_Cutting_Section(count, planes); }
    /// <summary>
    /// The cap string is forwarded verbatim, so any option parsing, spelling rules or defaults for
    /// it live entirely behind HCSPINVOKE.
    /// </summary>
    public static long Insert_Cylinder(float[] center_point_1, float[] center_point_2, double radius, string cap) { return HCSPINVOKE.Insert_Cylinder(center_point_1, center_point_2, radius, cap); }
    public static long Insert_Distant_Light(double di, double dj, double dk) { return HCSPINVOKE.Insert_Distant_Light(di, dj, dk); }
    public static long Insert_Ellipse(float[] center, float[] major, float[] minor) { return HCSPINVOKE.Insert_Ellipse(center, major, minor); }
    public static long Insert_Elliptical_Arc(float[] center, float[] major, float[] minor, double start, double end) { return HCSPINVOKE.Insert_Elliptical_Arc(center, major, minor, start, end); }
    /// <summary>
    /// Like cap above, the grid type string is forwarded verbatim, and count1 and count2 arrive as
    /// given, including zero or negative values.
    /// </summary>
    public static long Insert_Grid(string type, float[] origin, float[] ref1, float[] ref2, int count1, int count2) { return HCSPINVOKE.Insert_Grid(type, origin, ref1, ref2, count1, count2); }
    /// <summary>
    /// Insert_Image and Insert_Image_By_Ref below share an identical parameter list and differ only
    /// in which binding entry receives the call. Swapping one for the other compiles without
    /// complaint and changes only the native behaviour selected.
    /// </summary>
    public static long Insert_Image(double x, double y, double z, string format, int width, int height, byte[] data) { return HCSPINVOKE.Insert_Image(x, y, z, format, width, height, data); }
    public static long Insert_Image_By_Ref(double x, double y, double z, string format, int width, int height, byte[] data) { return HCSPINVOKE.Insert_Image_By_Ref(x, y, z, format, width, height, data); }
    /// <summary>
    /// Insert_Infinite_Line, Insert_Infinite_Ray and Insert_Line all take the same six doubles, two
    /// points written out as separate coordinates. A caller who picks the wrong one gets no
    /// compile-time hint.
    /// </summary>
    public static long Insert_Infinite_Line(double xa, double ya, double za, double xb, double yb, double zb) { return HCSPINVOKE.Insert_Infinite_Line(xa, ya, za, xb, yb, zb); }
    public static long Insert_Infinite_Ray(double xa, double ya, double za, double xb, double yb, double zb) { return HCSPINVOKE.Insert_Infinite_Ray(xa, ya, za, xb, yb, zb); }
    public static long Insert_Ink(double x, double y, double z) { return HCSPINVOKE.Insert_Ink(x, y, z); }
    public static long Insert_Line(double xa, double ya, double za, double xb, double yb, double zb) { return HCSPINVOKE.Insert_Line(xa, ya, za, xb, yb, zb); }
    public static long Insert_Local_Light(double x, double y, double z) { return HCSPINVOKE.Insert_Local_Light(x, y, z); }
    public static long Insert_Marker(double x, double y, double z) { return HCSPINVOKE.Insert_Marker(x, y, z); }
    /// <summary>
    /// Insert_Mesh and Insert_Mesh_By_Ref form the same kind of pair as the two image methods: same
    /// signature, different binding entry. rows and columns are forwarded with no check against the
    /// length of points.
    /// </summary>
    public static long Insert_Mesh(int rows, int columns, float[] points) { return HCSPINVOKE.Insert_Mesh(rows, columns, points); }
    public static long Insert_Mesh_By_Ref(int rows, int columns, float[] points) { return HCSPINVOKE.Insert_Mesh_By_Ref(rows, columns, points); }
    /// <summary>
    /// cpcount is the only count passed; weights and knots have no length argument of their own.
    /// start_u and end_u travel as doubles, while every array here is float.
    /// </summary>
    public static long Insert_NURBS_Curve(int degree, int cpcount, float[] control_points, float[] weights, float[] knots, double start_u, double end_u) { return HCSPINVOKE.Insert_NURBS_Curve(degree, cpcount, control_points, weights, knots, start_u, end_u); }
    /// <summary>
    /// This is the two-directional form of the curve call. u_count and v_count are forwarded with
    /// no check against the lengths of points, weights or the two knot arrays.
    /// </summary>
    public static long Insert_NURBS_Surface(int u_degree, int v_degree, int u_count, int v_count, float[] points, float[] weights, float[] u_knots, float[] v_knots) { return HCSPINVOKE.Insert_NURBS_Surface(u_degree, v_degree, u_count, v_count, points, weights, u_knots, v_knots); }
    /// <summary>
    /// Two count-and-array pairs travel side by side: p_count with pts and r_count with radii.
    /// Neither count is compared with the other or with its array here.
    /// </summary>
    public static long Insert_PolyCylinder(int p_count, float[] pts, int r_count, float[] radii, string capping) { return HCSPINVOKE.Insert_PolyCylinder(p_count, pts, r_count, radii, capping); }
    public static long Insert_Polygon(int count, float[] points) { return HCSPINVOKE.Insert_Polygon(count, points); }
    public static long Insert_Polyline(int count, float[] points) { return HCSPINVOKE.Insert_Polyline(count, points); }
    /// <summary>
    /// Insert_Shell and Insert_Shell_By_Ref share this signature. flist_length is the caller's
    /// stated size of face_list and is forwarded as given.
    /// </summary>
    public static long Insert_Shell(int pcount, float[] points, int flist_length, int[] face_list) { return HCSPINVOKE.Insert_Shell(pcount, points, flist_length, face_list); }
    public static long Insert_Shell_By_Ref(int pcount, float[] points, int flist_length, int[] face_list) { return HCSPINVOKE.Insert_Shell_By_Ref(pcount, points, flist_length, face_list); }
    /// <summary>
    /// Each index array travels with its own length argument, tristrips_length and
    /// face_indices_length, which the binding receives untouched.
    /// </summary>
    public static long Insert_Shell_By_Tristrips(int pcount, float[] points, int tristrips_length, int[] tristrips, int face_indices_length, int[] face_indices) { return HCSPINVOKE.Insert_Shell_By_Tristrips(pcount, points, tristrips_length, tristrips, face_indices_length, face_indices); }
    /// <summary>
    /// This one starts from an existing long key plus a region number rather than from coordinates,
    /// and returns the binding's long for the result. The options string passes through verbatim.
    /// </summary>
    public static long Insert_Shell_From_Region(long key1, int region, string options) { return HCSPINVOKE.Insert_Shell_From_Region(key1, region, options); }
    public static long Insert_Sphere(float[] center, double radius, float[] axis, float[] ortho) { return HCSPINVOKE.Insert_Sphere(center, radius, axis, ortho); }
    public static long Insert_Spot_Light(float[] position, float[] target, string list) { return HCSPINVOKE.Insert_Spot_Light(position, target, list); }
    public static long Insert_String_Cursor(long text_key, int row, int column) { return HCSPINVOKE.Insert_String_Cursor(text_key, row, column); }
    public static long Insert_Text(double x, double y, double z, string text) { return HCSPINVOKE.Insert_Text(x, y, z, text); }
    /// <summary>
    /// The owner key comes first, ahead of the position, unlike Insert_Text above where the
    /// position leads.
    /// </summary>
    public static long Insert_Text_Leader(long ownerkey, double x, double y, double z, string options) { return HCSPINVOKE.Insert_Text_Leader(ownerkey, x, y, z, options); }
    /// <summary>
    /// Text can reach the binding by three routes: a .NET string (Insert_Text), raw bytes labelled
    /// by an encoding string (this method), or a ushort array (Insert_Unicode_Text). No conversion
    /// between them happens here.
    /// </summary>
    public static long Insert_Text_With_Encoding(double x, double y, double z, string encoding, byte[] text) { return HCSPINVOKE.Insert_Text_With_Encoding(x, y, z, encoding, text); }
    public static long Insert_Unicode_Text(double x, double y, double z, ushort[] text) { return HCSPINVOKE.Insert_Unicode_Text(x, y, z, text); }
    /// <summary>
    /// The key array and n_out_keys are separate arguments. The int from the binding is held in
    /// returnSize only to be returned, so its meaning is whatever the binding gives it.
    /// </summary>
    public static int  Inspect_Proxies(long[] out_keys, int n_out_keys) { int returnSize = HCSPINVOKE.Inspect_Proxies(out_keys, n_out_keys); return returnSize; }
    /// <summary>
    /// The MSet, MShow and MUnSet methods come in two addressing styles. Plain ones take an offset
    /// and a count naming a consecutive run. Spec and Specific ones take a count plus an explicit
    /// index array.
    /// </summary>
    public static     void  MSet_Character_Attributes(long key, int offset, int count, string options) { HCSPINVOKE.MSet_Character_Attributes(key, offset, count, options); }
    public static     void  MSet_Face_Colors_By_FIndex(long key, string type, int offset, int count, float[] findices) { HCSPINVOKE.MSet_Face_Colors_By_FIndex(key, type, offset, count, findices); }
    /// <summary>
    /// color_space sits between offset and count here, whereas the FIndex variant above puts count
    /// directly after offset. Positional callers must follow each signature exactly, because mixing
    /// up the ints still compiles.
    /// </summary>
    public static     void  MSet_Face_Colors_By_Value(long key, string type, int offset, string color_space, int count, float[] values) { HCSPINVOKE.MSet_Face_Colors_By_Value(key, type, offset, color_space, count, values); }
    public static     void  MSet_Face_Normals(long key, int offset, int count, float[] normals) { HCSPINVOKE.MSet_Face_Normals(key, offset, count, normals); }
    /// <summary>
    /// Face_Regions writes a region number per face, starting at first_face. Region_Faces below
    /// assigns one region to a run of faces instead. The two names differ only in word order.
    /// </summary>
    public static     void  MSet_Face_Regions(long key, int first_face, int face_count, int[] regions) { HCSPINVOKE.MSet_Face_Regions(key, first_face, face_count, regions); }
    public static     void  MSet_Face_Visibilities(long key, int offset, int count, byte[] settings) { HCSPINVOKE.MSet_Face_Visibilities(key, offset, count, settings); }
    public static     void  MSet_Region_Faces(long key, int region, int first_face, int face_count) { HCSPINVOKE.MSet_Region_Faces(key, region, first_face, face_count); }
    public static     void  MSet_Spec_Face_Col_By_FIndex(long key, int count, int[] indices, float[] findices) { HCSPINVOKE.MSet_Spec_Face_Col_By_FIndex(key, count, indices, findices); }
    public static     void  MSet_Spec_Face_Col_By_Value(long key, int count, int[] indices, string color_space, float[] values) { HCSPINVOKE.MSet_Spec_Face_Col_By_Value(key, count, indices, color_space, values); }
    /// <summary>
    /// Here the index array is called offsets and the strings are types. The face-color
    /// counterparts above use indices and have no type string.
    /// </summary>
    public static     void  MSet_Spec_Vert_Col_By_FIndex(long key, string types, int count, int[] offsets, float[] indices) { HCSPINVOKE.MSet_Spec_Vert_Col_By_FIndex(key, types, count, offsets, indices); }
    public static     void  MSet_Spec_Vert_Col_By_Value(long key, string types, int count, int[] offsets, string color_space, float[] values) { HCSPINVOKE.MSet_Spec_Vert_Col_By_Value(key, types, count, offsets, color_space, values); }
    public static     void  MSet_Spec_Vertex_Parameters(long key, int count, int[] indices, int number_parameters, float[] user_parameters) { HCSPINVOKE.MSet_Spec_Vertex_Parameters(key, count, indices, number_parameters, user_parameters); }
    /// <summary>
    /// Edge visibility is addressed by two parallel index arrays, indices1 and indices2, plus one
    /// settings array, all governed by a single count.
    /// </summary>
    public static     void  MSet_Specific_Edge_Vis(long key, int count, int[] indices1, int[] indices2, byte[] settings) { HCSPINVOKE.MSet_Specific_Edge_Vis(key, count, indices1, indices2, settings); }
    public static     void  MSet_Specific_Face_Normals(long key, int count, int[] indices, float[] normals) { HCSPINVOKE.MSet_Specific_Face_Normals(key, count, indices, normals); }
    public static     void  MSet_Specific_Face_Vis(long key, int count, int[] indices, byte[] settings) { HCSPINVOKE.MSet_Specific_Face_Vis(key, count, indices, settings); }
    public static     void  MSet_Specific_Vertex_Normals(long key, int count, int[] indices, float[] normals) { HCSPINVOKE.MSet_Specific_Vertex_Normals(key, count, indices, normals); }
    public static     void  MSet_Specific_Vertex_Vis(long key, int count, int[] indices, byte[] settings) { HCSPINVOKE.MSet_Specific_Vertex_Vis(key, count, indices, settings); }
    public static     void  MSet_Vertex_Colors_By_FIndex(long key, string types, int offset, int count, float[] findices) { HCSPINVOKE.MSet_Vertex_Colors_By_FIndex(key, types, offset, count, findices); }
    public static     void  MSet_Vertex_Colors_By_Value(long key, string types, int offset, string color_space, int count, float[] values) { HCSPINVOKE.MSet_Vertex_Colors_By_Value(key, types, offset, color_space, count, values); }
    /// <summary>
    /// This variant's string parameter is named geometry, while the otherwise identical
    /// MSet_Vertex_Colors_By_Value above names it types. Both are forwarded the same way.
    /// </summary>
    public static     void  MSet_Vertex_Colors_By_Value4(long key, string geometry, int offset, string color_space, int count, float[] values) { HCSPINVOKE.MSet_Vertex_Colors_By_Value4(key, geometry, offset, color_space, count, values); }
    public static     void  MSet_Vertex_Normals(long key, int offset, int count, float[] normals) { HCSPINVOKE.MSet_Vertex_Normals(key, offset, count, normals); }
    /// <summary>
    /// number is forwarded next to pcount. The size of parameters is left entirely to the caller.
    /// </summary>
    public static     void  MSet_Vertex_Parameters(long key, int offset, int pcount, int number, float[] parameters) { HCSPINVOKE.MSet_Vertex_Parameters(key, offset, pcount, number, parameters); }
    public static     void  MSet_Vertex_Visibilities(long key, int offset, int count, byte[] settings) { HCSPINVOKE.MSet_Vertex_Visibilities(key, offset, count, settings); }
    /// <summary>
    /// The character attributes come back through the StringBuilder the caller creates and passes
    /// in. The wrapper neither allocates nor resizes it.
    /// </summary>
    public static     void  MShow_Character_Attributes(long key, int offset, int count, System.Text.StringBuilder options) { HCSPINVOKE.MShow_Character_Attributes(key, offset, count, options); }
    public static     void  MShow_Face_Colors_By_FIndex(long key, int offset, int count, float[] findices) { HCSPINVOKE.MShow_Face_Colors_By_FIndex(key, offset, count, findices); }
    public static     void  MShow_Face_Colors_By_Value(long key, int offset, int count, float[] rgb) { HCSPINVOKE.MShow_Face_Colors_By_Value(key, offset, count, rgb); }
    /// <summary>
    /// The W_Ex forms return the binding's int and take a byte result_type array alongside separate
    /// index_colors and rgb_colors arrays. Which array is meaningful for each element is reported
    /// through result_type by the binding.
    /// </summary>
    public static     int  MShow_Face_Colors_With_Ex(long key, string geometry, int offset, int count, byte[] result_type, float[] index_colors, float[] rgb_colors) { int returnSize = HCSPINVOKE.MShow_Face_Colors_With_Ex(key, geometry, offset, count, result_type, index_colors, rgb_colors); return returnSize; }
    public static     void  MShow_Face_Normals(long key, int offset, int count, float[] normals) { HCSPINVOKE.MShow_Face_Normals(key, offset, count, normals); }
    /// <summary>
    /// existence is a byte array passed beside normals, and the int result comes straight from the
    /// binding.
    /// </summary>
    public static     int  MShow_Face_Normals_W_Ex(long key, int offset, int count, byte[] existence, float[] normals) { int returnSize = HCSPINVOKE.MShow_Face_Normals_W_Ex(key, offset, count, existence, normals); return returnSize; }
    /// <summary>
    /// face_count comes back through out. MShow_Face_Regions_Count below yields the same out value
    /// for the same key without needing the regions array, so it can be called first to learn a
    /// count before choosing a buffer for this call.
    /// </summary>
    public static     void  MShow_Face_Regions(long key, out int face_count, int[] regions) { HCSPINVOKE.MShow_Face_Regions(key, out face_count, regions); }
    public static     void  MShow_Face_Regions_Count(long key, out int face_count) { HCSPINVOKE.MShow_Face_Regions_Count(key, out face_count); }
    public static     int  MShow_Face_Vis_W_Ex(long key, int offset, int count, byte[] existence, byte[] visibilities) { int returnSize = HCSPINVOKE.MShow_Face_Vis_W_Ex(key, offset, count, existence, visibilities); return returnSize; }
    public static     void  MShow_Face_Visibilities(long key, int offset, int count, byte[] settings) { HCSPINVOKE.MShow_Face_Visibilities(key, offset, count, settings); }
    /// <summary>
    /// The Net normal queries take the same offset, count and array shape as MShow_Face_Normals and
    /// MShow_Vertex_Normals but reach different binding entries.
    /// </summary>
    public static     void  MShow_Net_Face_Normals(long key, int offset, int count, float[] normals) { HCSPINVOKE.MShow_Net_Face_Normals(key, offset, count, normals); }
    public static     void  MShow_Net_Vertex_Normals(long key, int offset, int count, float[] normals) { HCSPINVOKE.MShow_Net_Vertex_Normals(key, offset, count, normals); }
    /// <summary>
    /// Unlike MShow_Face_Regions, the range here is given up front by first_face and face_count,
    /// and nothing comes back through out.
    /// </summary>
    public static     void  MShow_Partial_Face_Regions(long key, int first_face, int face_count, int[] regions) { HCSPINVOKE.MShow_Partial_Face_Regions(key, first_face, face_count, regions); }
    /// <summary>
    /// The count-only sibling on the next line takes the same key and region and returns the same
    /// out face_count with no faces array.
    /// </summary>
    public static     void  MShow_Region_Faces(long key, int region, out int face_count, int[] faces) { HCSPINVOKE.MShow_Region_Faces(key, region, out face_count, faces); }
    public static     void  MShow_Region_Faces_Count(long key, int region, out int face_count) { HCSPINVOKE.MShow_Region_Faces_Count(key, region, out face_count); }
    public static     void  MShow_Spec_Face_Col_By_FInd(long key, int count, int[] indices, float[] findices) { HCSPINVOKE.MShow_Spec_Face_Col_By_FInd(key, count, indices, findices); }
    public static     void  MShow_Spec_Face_Col_By_Value(long key, int count, int[] indices, float[] rgb) { HCSPINVOKE.MShow_Spec_Face_Col_By_Value(key, count, indices, rgb); }
    /// <summary>
    /// This is the index-array form of MShow_Face_Colors_With_Ex: faces replaces offset, and the
    /// same result_type and two colour arrays follow.
    /// </summary>
    public static     int  MShow_Spec_Face_Colors_W_Ex(long key, string geometry, int count, int[] faces, byte[] result_type, float[] index_colors, float[] rgb_colors) { int returnSize = HCSPINVOKE.MShow_Spec_Face_Colors_W_Ex(key, geometry, count, faces, result_type, index_colors, rgb_colors); return returnSize; }
    public static     int  MShow_Spec_Face_Normals_W_Ex(long key, int count, int[] indices, byte[] existence, float[] normals) { int returnSize = HCSPINVOKE.MShow_Spec_Face_Normals_W_Ex(key, count, indices, existence, normals); return returnSize; }
    public static     int  MShow_Spec_Face_Vis_W_Ex(long key, int count, int[] indices, byte[] existence, byte[] visibilities) { int returnSize = HCSPINVOKE.MShow_Spec_Face_Vis_W_Ex(key, count, indices, existence, visibilities); return returnSize; }
    public static     void  MShow_Spec_Vert_Col_By_FInd(long key, string type, int pcount, int[] offsets, float[] indices) { HCSPINVOKE.MShow_Spec_Vert_Col_By_FInd(key, type, pcount, offsets, indices); }
    public static     void  MShow_Spec_Vert_Col_By_Value(long key, string type, int count, int[] offsets, float[] rgb) { HCSPINVOKE.MShow_Spec_Vert_Col_By_Value(key, type, count, offsets, rgb); }
    /// <summary>
    /// The vertex colour W_Ex queries take a third output array, rgba_colors, which the face
    /// versions have no counterpart for.
    /// </summary>
    public static     int  MShow_Spec_Vert_Colors_W_Ex(long key, string geometry, int count, int[] vertices, byte[] result_type, float[] index_colors, float[] rgb_colors, float[] rgba_colors) { int returnSize = HCSPINVOKE.MShow_Spec_Vert_Colors_W_Ex(key, geometry, count, vertices, result_type, index_colors, rgb_colors, rgba_colors); return returnSize; }
    public static     int  MShow_Spec_Vert_Normals_W_Ex(long key, int count, int[] indices, byte[] existence, float[] normals) { int returnSize = HCSPINVOKE.MShow_Spec_Vert_Normals_W_Ex(key, count, indices, existence, normals); return returnSize; }
    /// <summary>
    /// number_parameters comes back through out, so the caller learns the per-vertex width only
    /// after the call has received user_parameters.
    /// </summary>
    public static     void  MShow_Spec_Vertex_Parameters(long key, int count, int[] indices, out int number_parameters, float[] user_parameters) { HCSPINVOKE.MShow_Spec_Vertex_Parameters(key, count, indices, out number_parameters, user_parameters); }
    /// <summary>
    /// param_width is an out value here, while existence and user_parameters are caller-supplied
    /// arrays. The int result is the binding's own.
    /// </summary>
    public static     int  MShow_Spec_Vertex_Params_W_E(long key, int count, int[] specific_vertices, byte[] existence, out int param_width, float[] user_parameters) { int returnSize = HCSPINVOKE.MShow_Spec_Vertex_Params_W_E(key, count, specific_vertices, existence, out param_width, user_parameters); return returnSize; }
    public static     int  MShow_Spec_Vertex_Vis_W_Ex(long key, int count, int[] indices, byte[] existence, byte[] visibilities) { int returnSize = HCSPINVOKE.MShow_Spec_Vertex_Vis_W_Ex(key, count, indices, existence, visibilities); return returnSize; }
    /// <summary>
    /// This mirrors MSet_Specific_Edge_Vis: two parallel index arrays and one settings array share
    /// a single count.
    /// </summary>
    public static     void  MShow_Specific_Edge_Vis(long key, int count, int[] indices1, int[] indices2, byte[] settings) { HCSPINVOKE.MShow_Specific_Edge_Vis(key, count, indices1, indices2, settings); }
    public static     void  MShow_Specific_Face_Normals(long key, int count, int[] indices, float[] normals) { HCSPINVOKE.MShow_Specific_Face_Normals(key, count, indices, normals); }
    public static     void  MShow_Specific_Face_Vis(long key, int count, int[] indices, byte[] settings) { HCSPINVOKE.MShow_Specific_Face_Vis(key, count, indices, settings); }
    public static     void  MShow_Specific_Vert_Normals(long key, int count, int[] indices, float[] normals) { HCSPINVOKE.MShow_Specific_Vert_Normals(key, count, indices, normals); }
    public static     void  MShow_Specific_Vertex_Vis(long key, int count, int[] indices, byte[] settings) { HCSPINVOKE.MShow_Specific_Vertex_Vis(key, count, indices, settings); }
    public static     void  MShow_Vertex_Colors_By_FInd(long key, string type, int offset, int pcount, float[] indices) { HCSPINVOKE.MShow_Vertex_Colors_By_FInd(key, type, offset, pcount, indices); }
    public static     void  MShow_Vertex_Colors_By_Value(long key, string type, int offset, int count, float[] rgb) { HCSPINVOKE.MShow_Vertex_Colors_By_Value(key, type, offset, count, rgb); }
    /// <summary>
    /// This is the range form of MShow_Spec_Vert_Colors_W_Ex, with offset in place of the vertices
    /// index array.
    /// </summary>
    public static     int  MShow_Vertex_Colors_With_Ex(long key, string geometry, int offset, int count, byte[] result_type, float[] index_colors, float[] rgb_colors, float[] rgba_colors) { int returnSize = HCSPINVOKE.MShow_Vertex_Colors_With_Ex(key, geometry, offset, count, result_type, index_colors, rgb_colors, rgba_colors); return returnSize; }
    public static     void  MShow_Vertex_Normals(long key, int offset, int count, float[] normals) { HCSPINVOKE.MShow_Vertex_Normals(key, offset, count, normals); }
    public static     int  MShow_Vertex_Normals_W_Ex(long key, int offset, int count, byte[] existence, float[] normals) { int returnSize = HCSPINVOKE.MShow_Vertex_Normals_W_Ex(key, offset, count, existence, normals); return returnSize; }
    /// <summary>
    /// MShow_Vertex_Parameter_Size yields only the out number for a key. MShow_Vertex_Parameters on
    /// the next line returns the same kind of number alongside the data, so this can be called
    /// first to learn it.
    /// </summary>
    public static     void  MShow_Vertex_Parameter_Size(long key, out int number) { HCSPINVOKE.MShow_Vertex_Parameter_Size(key, out number); }
    /// <summary>
    /// The array parameter is named params_ because params is a C# keyword and cannot be used as a
    /// plain identifier.
    /// </summary>
    public static     void  MShow_Vertex_Parameters(long key, int offset, int pcount, out int number, float[] params_) { HCSPINVOKE.MShow_Vertex_Parameters(key, offset, pcount, out number, params_); }
    public static     int  MShow_Vertex_Parameters_W_Ex(long key, int offset, int count, byte[] existence, out int param_width, float[] user_parameters) { int returnSize = HCSPINVOKE.MShow_Vertex_Parameters_W_Ex(key, offset, count, existence, out param_width, user_parameters); return returnSize; }
    public static     int  MShow_Vertex_Vis_W_Ex(long key, int offset, int count, byte[] existence, byte[] visibilities) { int returnSize = HCSPINVOKE.MShow_Vertex_Vis_W_Ex(key, offset, count, existence, visibilities); return returnSize; }
    public static     void  MShow_Vertex_Visibilities(long key, int offset, int count, byte[] settings) { HCSPINVOKE.MShow_Vertex_Visibilities(key, offset, count, settings); }
    /// <summary>
    /// MUnSet_Character_Attributes is the only MUnSet method that takes an options string. The
    /// others name just a key and a range or index set.
    /// </summary>
    public static     void  MUnSet_Character_Attributes(long key, int offset, int count, string options) { HCSPINVOKE.MUnSet_Character_Attributes(key, offset, count, options); }
    public static     void  MUnSet_Face_Colors(long key, int offset, int count) { HCSPINVOKE.MUnSet_Face_Colors(key, offset, count); }
    public static     void  MUnSet_Face_Normals(long key, int offset, int count) { HCSPINVOKE.MUnSet_Face_Normals(key, offset, count); }
    public static     void  MUnSet_Face_Visibilities(long key, int offset, int count) { HCSPINVOKE.MUnSet_Face_Visibilities(key, offset, count); }
    public static     void  MUnSet_Spec_Face_Colors(long key, int count, int[] faces) { HCSPINVOKE.MUnSet_Spec_Face_Colors(key, count, faces); }
    public static     void  MUnSet_Spec_Vert_Parameters(long key, int count, int[] indices) { HCSPINVOKE.MUnSet_Spec_Vert_Parameters(key, count, indices); }
    public static     void  MUnSet_Spec_Vertex_Colors(long key, int count, int[] offsets) { HCSPINVOKE.MUnSet_Spec_Vertex_Colors(key, count, offsets); }
    /// <summary>
    /// The Colors2 variants add a type string in front of the range or index set that
    /// MUnSet_Spec_Vertex_Colors and MUnSet_Vertex_Colors omit.
    /// </summary>
    public static     void  MUnSet_Spec_Vertex_Colors2(long key, string type, int count, int[] indices) { HCSPINVOKE.MUnSet_Spec_Vertex_Colors2(key, type, count, indices); }
    /// <summary>
    /// Clearing edge visibility takes the same two parallel index arrays as setting it, but no
    /// settings array.
    /// </summary>
    public static     void  MUnSet_Specific_Edge_Vis(long key, int count, int[] indices1, int[] indices2) { HCSPINVOKE.MUnSet_Specific_Edge_Vis(key, count, indices1, indices2); }
    public static     void  MUnSet_Specific_Face_Normals(long key, int count, int[] indices) { HCSPINVOKE.MUnSet_Specific_Face_Normals(key, count, indices); }
    public static     void  MUnSet_Specific_Face_Vis(long key, int count, int[] indices) { HCSPINVOKE.MUnSet_Specific_Face_Vis(key, count, indices); }
    public static     void  MUnSet_Specific_Vert_Normals(long key, int count, int[] indices) { HCSPINVOKE.MUnSet_Specific_Vert_Normals(key, count, indices); }
    public static     void  MUnSet_Specific_Vertex_Vis(long key, int count, int[] indices) { HCSPINVOKE.MUnSet_Specific_Vertex_Vis(key, count, indices); }
    public static     void  MUnSet_Vertex_Colors(long key, int offset, int count) { HCSPINVOKE.MUnSet_Vertex_Colors(key, offset, count); }
    public static     void  MUnSet_Vertex_Colors2(long key, string type, int offset, int count) { HCSPINVOKE.MUnSet_Vertex_Colors2(key, type, offset, count); }
    public static     void  MUnSet_Vertex_Normals(long key, int offset, int count) { HCSPINVOKE.MUnSet_Vertex_Normals(key, offset, count); }
    public static     void  MUnSet_Vertex_Parameters(long key, int offset, int count) { HCSPINVOKE.MUnSet_Vertex_Parameters(key, offset, count); }
    public static     void  MUnSet_Vertex_Visibilities(long key, int offset, int count) { HCSPINVOKE.MUnSet_Vertex_Visibilities(key, offset, count); }
    /// <summary>
    /// The which string is forwarded verbatim, and the long returned is the binding's figure for
    /// that key.
    /// </summary>
    public static long Memory_Usage_By_Key(long key, string which) { return HCSPINVOKE.Memory_Usage_By_Key(key, which); }
    /// <summary>
    /// The colour map can be changed from a single colours string here or from a colour space plus
    /// a float array in the next method, both starting at offset.
    /// </summary>
    public static     void  Modify_Color_Map(int offset, string colors) { HCSPINVOKE.Modify_Color_Map(offset, colors); }
    public static     void  Modify_Color_Map_By_Value(int offset, string color_space, int count, float[] values) { HCSPINVOKE.Modify_Color_Map_By_Value(offset, color_space, count, values); }
    /// <summary>
    /// Move_By_Key names the new owner with a string. Move_Key_By_Key below names it with a long
    /// key instead. Both move the same kind of long key.
    /// </summary>
    public static     void  Move_By_Key(long key, string newowner) { HCSPINVOKE.Move_By_Key(key, newowner); }
    /// <summary>
    /// A distant light is moved by a direction triple. Move_Light_Position and Move_Light_Target
    /// below take points instead.
    /// </summary>
    public static     void  Move_Distant_Light(long key, double di, double dj, double dk) { HCSPINVOKE.Move_Distant_Light(key, di, dj, dk); }
    public static     void  Move_Image(long key, double x, double y, double z) { HCSPINVOKE.Move_Image(key, x, y, z); }
    public static     void  Move_Key_By_Key(long key, long newowner) { HCSPINVOKE.Move_Key_By_Key(key, newowner); }
    public static     void  Move_Light_Position(long key, double x, double y, double z) { HCSPINVOKE.Move_Light_Position(key, x, y, z); }
    public static     void  Move_Light_Target(long key, double x, double y, double z) { HCSPINVOKE.Move_Light_Target(key, x, y, z); }
    /// <summary>
    /// Both segments are named by strings, so no key is needed to call this.
    /// </summary>
    public static     void  Move_Segment(string old_seg_name, string new_seg_name) { HCSPINVOKE.Move_Segment(old_seg_name, new_seg_name); }
    public static     void  Move_String_Cursor(long key, int row, int column) { HCSPINVOKE.Move_String_Cursor(key, row, column); }
    public static     void  Move_Text(long key, double x, double y, double z) { HCSPINVOKE.Move_Text(key, x, y, z); }
    /// <summary>
    /// Named_Style_Segment works from a style name alone. The By_Key form below also takes a target
    /// segment key; both return the binding's long.
    /// </summary>
    public static long Named_Style_Segment(string style_name) { return HCSPINVOKE.Named_Style_Segment(style_name); }
    public static long Named_Style_Segment_By_Key(long target_segment, string style_name) { return HCSPINVOKE.Named_Style_Segment_By_Key(target_segment, style_name); }
    /// <summary>
    /// The Open methods that take an int (edge, face, LOD, region, trim, vertex) carry no key. Only
    /// the int and, for Open_Edge, two offsets are forwarded.
    /// </summary>
    public static     void  Open_Edge(int offset1, int offset2) { HCSPINVOKE.Open_Edge(offset1, offset2); }
    public static     void  Open_Face(int id) { HCSPINVOKE.Open_Face(id); }
    public static     void  Open_Geometry(long key) { HCSPINVOKE.Open_Geometry(key); }
    public static     void  Open_LOD(int level) { HCSPINVOKE.Open_LOD(level); }
    public static     void  Open_Region(int region) { HCSPINVOKE.Open_Region(region); }
    /// <summary>
    /// Opening by name returns a long from the binding. Opening by key on the next line returns
    /// nothing. Open_Segment_Key_By_Key combines a parent key with a child name and returns a long.
    /// </summary>
    public static long Open_Segment(string segment) { return HCSPINVOKE.Open_Segment(segment); }
    public static     void  Open_Segment_By_Key(long key) { HCSPINVOKE.Open_Segment_By_Key(key); }
    public static long Open_Segment_Key_By_Key(long parent_segment, string child_segment_name) { return HCSPINVOKE.Open_Segment_Key_By_Key(parent_segment, child_segment_name); }
    public static     void  Open_Trim(int offset) { HCSPINVOKE.Open_Trim(offset); }
    public static     void  Open_Vertex(int offset) { HCSPINVOKE.Open_Vertex(offset); }
    /// <summary>
    /// Optimize_Segment_Tree and its By_Key form differ only in naming the segment by string or by
    /// key. The option string is forwarded verbatim in both.
    /// </summary>
    public static     void  Optimize_Segment_Tree(string segname, string option_string) { HCSPINVOKE.Optimize_Segment_Tree(segname, option_string); }
    public static     void  Optimize_Segment_Tree_By_Key(long segkey, string option_string) { HCSPINVOKE.Optimize_Segment_Tree_By_Key(segkey, option_string); }
    /// <summary>
    /// theta and phi are forwarded as plain doubles; their units and order are decided by the
    /// binding.
    /// </summary>
    public static     void  Orbit_Camera(double theta, double phi) { HCSPINVOKE.Orbit_Camera(theta, phi); }
    /// <summary>
    /// Each PShow method names its target by a path: a key count plus a long array, forwarded as a
    /// pair. Results arrive as the binding's bool or int, with text in caller-supplied
    /// StringBuilders and scalars through out.
    /// </summary>
    public static bool  PShow_Net_Callback(int key_count, long[] path_keys, System.Text.StringBuilder callbacks) { bool returnValue = HCSPINVOKE.PShow_Net_Callback(key_count, path_keys, callbacks); return returnValue; }
    /// <summary>
    /// This gathers what PShow_Net_Camera_Position, Target, Up_Vector, Field and Projection below
    /// return one piece at a time. position, target and up are caller arrays, width and height are
    /// out values, and the projection text goes into the StringBuilder.
    /// </summary>
    public static int  PShow_Net_Camera(int key_count, long[] path_keys, float[] position, float[] target, float[] up, out float width, out float height, System.Text.StringBuilder projection) { int returnSize = HCSPINVOKE.PShow_Net_Camera(key_count, path_keys, position, target, up, out width, out height, projection); return returnSize; }
    /// <summary>
    /// Unlike the other camera queries, the projection StringBuilder comes before the four out
    /// bounds, xmin, xmax, ymin and ymax.
    /// </summary>
    public static int  PShow_Net_Camera_By_Volume(int count, long[] keys, System.Text.StringBuilder proj, out float xmin, out float xmax, out float ymin, out float ymax) { int returnSize = HCSPINVOKE.PShow_Net_Camera_By_Volume(count, keys, proj, out xmin, out xmax, out ymin, out ymax); return returnSize; }
    public static int  PShow_Net_Camera_Field(int key_count, long[] path_keys, out float width, out float height) { int returnSize = HCSPINVOKE.PShow_Net_Camera_Field(key_count, path_keys, out width, out height); return returnSize; }
    /// <summary>
    /// The bool comes straight from the binding, and limit is filled through out on every call
    /// because C# requires out values to be assigned.
    /// </summary>
    public static bool  PShow_Net_Camera_Near_Limit(int count, long[] keys, out float limit) { bool returnValue = HCSPINVOKE.PShow_Net_Camera_Near_Limit(count, keys, out limit); return returnValue; }
    public static int  PShow_Net_Camera_Position(int key_count, long[] path_keys, out float x, out float y, out float z) { int returnSize = HCSPINVOKE.PShow_Net_Camera_Position(key_count, path_keys, out x, out y, out z); return returnSize; }
    public static int  PShow_Net_Camera_Projection(int key_count, long[] path_keys, System.Text.StringBuilder projection) { int returnSize = HCSPINVOKE.PShow_Net_Camera_Projection(key_count, path_keys, projection); return returnSize; }
    public static int  PShow_Net_Camera_Target(int key_count, long[] path_keys, out float x, out float y, out float z) { int returnSize = HCSPINVOKE.PShow_Net_Camera_Target(key_count, path_keys, out x, out y, out z); return returnSize; }
    public static int  PShow_Net_Camera_Up_Vector(int key_count, long[] path_keys, out float x, out float y, out float z) { int returnSize = HCSPINVOKE.PShow_Net_Camera_Up_Vector(key_count, path_keys, out x, out y, out z); return returnSize; }
    /// <summary>
    /// loopCount comes back through out, while loopSizeArray and points are caller buffers.
    /// PShow_Net_Clip_Region_Size below returns loopCount and totalPointCount through out for the
    /// same keys, so it can be called first to size those buffers.
    /// </summary>
    public static int  PShow_Net_Clip_Region(int count, long[] keys, out int loopCount, int[] loopSizeArray, float[] points, System.Text.StringBuilder spec) { int returnSize = HCSPINVOKE.PShow_Net_Clip_Region(count, keys, out loopCount, loopSizeArray, points, spec); return returnSize; }
    public static int  PShow_Net_Clip_Region_Size(int count, long[] keys, out int loopCount, out int totalPointCount, System.Text.StringBuilder spec) { int returnSize = HCSPINVOKE.PShow_Net_Clip_Region_Size(count, keys, out loopCount, out totalPointCount, spec); return returnSize; }
    public static bool  PShow_Net_Color(int count, long[] keys, System.Text.StringBuilder color_spec) { bool returnValue = HCSPINVOKE.PShow_Net_Color(count, keys, color_spec); return returnValue; }
    public static bool  PShow_Net_Color_Map(int key_count, long[] path_keys, System.Text.StringBuilder colors) { bool returnValue = HCSPINVOKE.PShow_Net_Color_Map(key_count, path_keys, colors); return returnValue; }
    /// <summary>
    /// Colour-map values come back with their colour space as text in a StringBuilder and their
    /// count through out. PShow_Net_Color_Map_Count below yields only that count for the same path.
    /// </summary>
    public static bool  PShow_Net_Color_Map_By_Value(int key_count, long[] path_keys, System.Text.StringBuilder color_space, out int count, float[] values) { bool returnValue = HCSPINVOKE.PShow_Net_Color_Map_By_Value(key_count, path_keys, color_space, out count, values); return returnValue; }
    public static bool  PShow_Net_Color_Map_Count(int key_count, long[] path_keys, out int count) { bool returnValue = HCSPINVOKE.PShow_Net_Color_Map_Count(key_count, path_keys, out count); return returnValue; }
    /// <summary>
    /// PShow_Net_Color_Map_Length and PShow_Net_Color_Map_Count both return a bool and one out int
    /// for a key path, but they reach different binding entries.
    /// </summary>
    public static bool  PShow_Net_Color_Map_Length(int count, long[] keys, out int value) { bool returnValue = HCSPINVOKE.PShow_Net_Color_Map_Length(count, keys, out value); return returnValue; }
    /// <summary>
    /// The conditions text goes into the caller's StringBuilder, and the bool result is returned
    /// unchanged from the binding.
    /// </summary>
    public static bool  PShow_Net_Conditions(int count, long[] keys, System.Text.StringBuilder options) { bool returnValue = HCSPINVOKE.PShow_Net_Conditions(count, keys, options); return returnValue; }
    }
