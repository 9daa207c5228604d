public partial class HCS {

/// <summary>
/// Passes key and center straight to HCSPINVOKE.DShow_Bounding_Sphere_By_Key and returns its bool
/// unchanged. Because radius is an out parameter, the callee must assign it. The wrapper neither
/// allocates center nor checks it for null or length, so the caller must supply an array of the
/// size the callee expects.
/// </summary>
public static bool DShow_Bounding_Sphere_By_Key(long key, double[] center, out double radius) { bool ret = HCSPINVOKE.DShow_Bounding_Sphere_By_Key(key, center, out radius); return ret; }
/// <summary>
/// The three vectors and the projection StringBuilder are reference types, so anything the callee
/// writes into them is visible to the caller after the call. Width and height are out parameters.
/// The wrapper sets no array length or StringBuilder capacity itself.
/// </summary>
public static void DShow_Camera(double[] position, double[] target, double[] up, out double width, out double height, System.Text.StringBuilder projection) 
  { 
    HCSPINVOKE.DShow_Camera(position, target, up, out width, out height, projection); 
  }

/// <summary>
/// Unlike DShow_Camera, this takes no vector arrays. Only the projection text buffer and four out
/// scalars for the x and y extents cross the boundary, in the order xmin, xmax, ymin, ymax.
/// </summary>
public static void DShow_Camera_By_Volume(System.Text.StringBuilder proj, out double xmin, out double xmax, out double ymin, out double ymax) 
  { 
    HCSPINVOKE.DShow_Camera_By_Volume(proj, out xmin, out xmax, out ymin, out ymax); 
  }

/// <summary>
/// Takes no key or segment argument. Whatever these two values are read from is decided entirely
/// inside HCSPINVOKE.DShow_Camera_Field.
/// </summary>
public static void DShow_Camera_Field(out double width, out double height) { HCSPINVOKE.DShow_Camera_Field(out width, out height); }

/// <summary>
/// Position, target and up vector each come back as three separate out doubles. DShow_Camera
/// returns the same kinds of data through caller-supplied double arrays instead.
/// </summary>
public static void DShow_Camera_Position(out double x, out double y, out double z) { HCSPINVOKE.DShow_Camera_Position(out x, out y, out z); }

public static void DShow_Camera_Target(out double x, out double y, out double z) { HCSPINVOKE.DShow_Camera_Target(out x, out y, out z); }

public static void DShow_Camera_Up_Vector(out double x, out double y, out double z) { HCSPINVOKE.DShow_Camera_Up_Vector(out x, out y, out z); }

/// <summary>
/// All three points are caller-owned double arrays handed on by reference together with the key.
/// The wrapper adds no validation, so a null or short array reaches the callee as is.
/// </summary>
public static void DShow_Circle(long key, double[] point1, double[] point2, double[] point3) 
  { 
    HCSPINVOKE.DShow_Circle(key, point1, point2, point3); 
  }

/// <summary>
/// Mixes the two output styles: center and normal are caller arrays, while radius is an out double
/// that the callee must assign.
/// </summary>
public static void DShow_Circle_By_Radius(long key, double[] center, out double radius, double[] normal) { HCSPINVOKE.DShow_Circle_By_Radius(key, center, out radius, normal); }

public static void DShow_Circular_Arc(long key, double[] point1, double[] point2, double[] point3) 
  { 
    HCSPINVOKE.DShow_Circular_Arc(key, point1, point2, point3); 
  }

/// <summary>
/// The bool result of HCSPINVOKE.DShow_Circular_Center is stored in ret and returned without
/// change. The out coordinates are assigned by the callee whatever that result is.
/// </summary>
public static bool DShow_Circular_Center(long key, out double x, out double y, out double z) { bool ret = HCSPINVOKE.DShow_Circular_Center(key, out x, out y, out z); return ret; }

public static void DShow_Circular_Chord(long key, double[] point1, double[] point2, double[] point3) 
  { 
    HCSPINVOKE.DShow_Circular_Chord(key, point1, point2, point3); 
  }

public static void DShow_Circular_Wedge(long key, double[] point1, double[] point2, double[] point3) 
  { 
    HCSPINVOKE.DShow_Circular_Wedge(key, point1, point2, point3); 
  }

/// <summary>
/// loopCount is out, while loopSizeArray and points are caller-allocated arrays passed by
/// reference. Their lengths are not compared with loopCount here.
/// </summary>
public static void DShow_Clip_Region(out int loopCount, int[] loopSizeArray, double[] points, System.Text.StringBuilder options) 
  { 
    HCSPINVOKE.DShow_Clip_Region(out loopCount, loopSizeArray, points, options); 
  }

/// <summary>
/// Returns only the counts and the options text, with no point arrays. Nothing in either wrapper
/// ties this call to DShow_Clip_Region, so any use of these counts to size that call's arrays is
/// left to the caller.
/// </summary>
public static void DShow_Clip_Region_Size(out int loopCount, out int totalPointCount, System.Text.StringBuilder options) 
  { 
    HCSPINVOKE.DShow_Clip_Region_Size(out loopCount, out totalPointCount, options); 
  }

/// <summary>
/// Differs from DShow_Image by the extra out size argument placed just before data. data is a
/// caller-owned byte array passed by reference and is never resized here.
/// </summary>
public static void DShow_Compressed_Image(long key, out double x, out double y, out double z, System.Text.StringBuilder format, out int width, out int height, out int size, byte[] data) { HCSPINVOKE.DShow_Compressed_Image(key, out x, out y, out z, format, out width, out height, out size, data); }

public static void DShow_Cutting_Plane(long key, out double a, out double b, out double c, out double d) { HCSPINVOKE.DShow_Cutting_Plane(key, out a, out b, out c, out d); }

/// <summary>
/// count is an out int and planes a caller double array. The wrapper does not relate planes.Length
/// to count.
/// </summary>
public static void DShow_Cutting_Section(long key, out int count, double[] planes) { HCSPINVOKE.DShow_Cutting_Section(key, out count, planes); }

/// <summary>
/// The cap StringBuilder is forwarded alongside the two endpoint arrays. Only radius is an out
/// value.
/// </summary>
public static void DShow_Cylinder(long key, double[] p1, double[] p2, out double radius, System.Text.StringBuilder cap) { HCSPINVOKE.DShow_Cylinder(key, p1, p2, out radius, cap); }

public static void DShow_Ellipse(long key, double[] center, double[] major, double[] minor) { HCSPINVOKE.DShow_Ellipse(key, center, major, minor); }

/// <summary>
/// start and end come back as float, although most other outputs in these DShow wrappers are
/// double. Edit_Elliptical_Arc takes the same two values as double.
/// </summary>
public static void DShow_Elliptical_Arc(long key, double[] center, double[] major, double[] minor, out float start, out float end) { HCSPINVOKE.DShow_Elliptical_Arc(key, center, major, minor, out start, out end); }

/// <summary>
/// type is a StringBuilder here, while Edit_Grid takes a plain string for the same position. count1
/// and count2 are out ints assigned by the callee.
/// </summary>
public static void DShow_Grid(long key, System.Text.StringBuilder type, double[] origin, double[] ref1, double[] ref2, out int count1, out int count2) { HCSPINVOKE.DShow_Grid(key, type, origin, ref1, ref2, out count1, out count2); }

public static void DShow_Image(long key, out double x, out double y, out double z, System.Text.StringBuilder format, out int width, out int height, byte[] data) { HCSPINVOKE.DShow_Image(key, out x, out y, out z, format, out width, out height, data); }

/// <summary>
/// Has the same signature as DShow_Image minus the data array, so it moves only the position,
/// format and pixel dimensions across the boundary.
/// </summary>
public static void DShow_Image_Size(long key, out double x, out double y, out double z, System.Text.StringBuilder format, out int width, out int height) { HCSPINVOKE.DShow_Image_Size(key, out x, out y, out z, format, out width, out height); }

/// <summary>
/// The two endpoints come back as six separate out doubles, ordered xa, ya, za, then xb, yb, zb.
/// DShow_Infinite_Ray and DShow_Line share this exact layout.
/// </summary>
public static void DShow_Infinite_Line(long key, out double xa, out double ya, out double za, out double xb, out double yb, out double zb) { HCSPINVOKE.DShow_Infinite_Line(key, out xa, out ya, out za, out xb, out yb, out zb); }

public static void DShow_Infinite_Ray(long key, out double xa, out double ya, out double za, out double xb, out double yb, out double zb) { HCSPINVOKE.DShow_Infinite_Ray(key, out xa, out ya, out za, out xb, out yb, out zb); }

/// <summary>
/// Takes two independent point and face-list sets, each with its own explicit count or length
/// argument. These counts are not checked against the array lengths. The int result and the two out
/// counts are returned unchanged.
/// </summary>
public static int DShow_Intersect_Polyline_Size(int pcount1, double[] points1, int flist_length1, int[] face_list1, int pcount2, double[] points2, int flist_length2, int[] face_list2, out int polyline_count, out int polyline_points_count) { int ret = HCSPINVOKE.DShow_Intersect_Polyline_Size(pcount1, points1, flist_length1, face_list1, pcount2, points2, flist_length2, face_list2, out polyline_count, out polyline_points_count); return ret; }

public static void DShow_Line(long key, out double xa, out double ya, out double za, out double xb, out double yb, out double zb) { HCSPINVOKE.DShow_Line(key, out xa, out ya, out za, out xb, out yb, out zb); }

public static void DShow_Local_Light(long key, out double x, out double y, out double z) { HCSPINVOKE.DShow_Local_Light(key, out x, out y, out z); }

public static void DShow_Marker(long key, out double x, out double y, out double z) { HCSPINVOKE.DShow_Marker(key, out x, out y, out z); }

/// <summary>
/// rows and columns are out ints, while points is filled through the caller's array reference. The
/// wrapper computes no expected length from rows times columns.
/// </summary>
public static void DShow_Mesh(long key, out int rows, out int columns, double[] points) { HCSPINVOKE.DShow_Mesh(key, out rows, out columns, points); }

/// <summary>
/// Takes only a caller array and no key. The wrapper leaves the choice of which matrix is read to
/// the callee.
/// </summary>
public static void DShow_Modelling_Matrix(double[] matrix) { HCSPINVOKE.DShow_Modelling_Matrix(matrix); }

/// <summary>
/// Control points travel as double[], but weights and knots travel as float[]. Callers must
/// therefore allocate arrays of two different element types for one call.
/// </summary>
public static void DShow_NURBS_Curve(long key, out int degree, out int cp_count, double[] points, float[] weights, float[] knots, out float start_u, out float end_u) { HCSPINVOKE.DShow_NURBS_Curve(key, out degree, out cp_count, points, weights, knots, out start_u, out end_u); }

/// <summary>
/// Reports degree and count separately for u and v. The four arrays are caller-owned and passed by
/// reference without any length check.
/// </summary>
public static void DShow_NURBS_Surface(long key, out int u_degree, out int v_degree, out int u_count, out int v_count, double[] points, float[] weights, float[] u_knots, float[] v_knots) { HCSPINVOKE.DShow_NURBS_Surface(key, out u_degree, out v_degree, out u_count, out v_count, points, weights, u_knots, v_knots); }

/// <summary>
/// The four offset and count arguments are forwarded verbatim. For example, row_offset 2,
/// col_offset 0, row_count 3 and col_count 4 reach the callee exactly as given, with no bounds
/// check against the mesh.
/// </summary>
public static void DShow_Partial_Mesh(long key, int row_offset, int col_offset, int row_count, int col_count, double[] points) { HCSPINVOKE.DShow_Partial_Mesh(key, row_offset, col_offset, row_count, col_count, points); }

/// <summary>
/// offset and request are passed on untouched. A request of 0 or a negative offset is not rejected
/// here.
/// </summary>
public static void DShow_Partial_Polygon(long key, int offset, int request, double[] points) 
  { 
    HCSPINVOKE.DShow_Partial_Polygon(key, offset, request, points); 
  }

public static void DShow_Partial_Polyline(long key, int offset, int request, double[] points) 
  { 
    HCSPINVOKE.DShow_Partial_Polyline(key, offset, request, points); 
  }

/// <summary>
/// Combines a vertex window (voffset, vcnt) and a face window (foffset, fcnt) in one call. Only
/// flist_length is an out value; points and face_list are caller buffers.
/// </summary>
public static void DShow_Partial_Shell(long key, int voffset, int vcnt, double[] points, int foffset, int fcnt, out int flist_length, int[] face_list) { HCSPINVOKE.DShow_Partial_Shell(key, voffset, vcnt, points, foffset, fcnt, out flist_length, face_list); }

/// <summary>
/// Point count and radius count are separate out values, with pts and radii as separate caller
/// arrays. The capping text comes back through a StringBuilder.
/// </summary>
public static void DShow_PolyCylinder(long key, out int p_count, double[] pts, out int r_count, double[] radii, System.Text.StringBuilder capping) { HCSPINVOKE.DShow_PolyCylinder(key, out p_count, pts, out r_count, radii, capping); }

public static void DShow_Polygon(long key, out int count, double[] points) { HCSPINVOKE.DShow_Polygon(key, out count, points); }

public static void DShow_Polyline(long key, out int count, double[] points) { HCSPINVOKE.DShow_Polyline(key, out count, points); }

/// <summary>
/// Window coordinates come back as float and camera coordinates as double. The int result of the
/// callee is returned as is.
/// </summary>
public static int DShow_Selection_Position(out float window_x, out float window_y, out float window_z, out double camera_x, out double camera_y, out double camera_z) { int ret = HCSPINVOKE.DShow_Selection_Position(out window_x, out window_y, out window_z, out camera_x, out camera_y, out camera_z); return ret; }

/// <summary>
/// vertex, edge and face are out ints. hit_location is a caller double array that is passed on, not
/// returned.
/// </summary>
public static void DShow_Selection_Source_Elem(out int vertex, out int edge, out int face, double[] hit_location) { HCSPINVOKE.DShow_Selection_Source_Elem(out vertex, out edge, out face, hit_location); }

public static void DShow_Shell(long key, out int point_countp, double[] points, out int face_list_lengthp, int[] face_list) { HCSPINVOKE.DShow_Shell(key, out point_countp, points, out face_list_lengthp, face_list); }

/// <summary>
/// Three out lengths pair with three caller arrays: points, tristrip_list and face_indices. No
/// pairing between each length and its array is enforced here.
/// </summary>
public static void DShow_Shell_By_Tristrips(long key, out int point_countp, double[] points, out int tristrip_list_lengthp, int[] tristrip_list, out int face_indices_lengthp, int[] face_indices) { HCSPINVOKE.DShow_Shell_By_Tristrips(key, out point_countp, points, out tristrip_list_lengthp, tristrip_list, out face_indices_lengthp, face_indices); }

/// <summary>
/// Alongside center, axis and ortho are caller arrays. Only radius is an out scalar.
/// </summary>
public static void DShow_Sphere(long key, double[] center, out double radius, double[] axis, double[] ortho) { HCSPINVOKE.DShow_Sphere(key, center, out radius, axis, ortho); }

/// <summary>
/// position and target are caller double arrays. The list StringBuilder is the only text channel in
/// this call.
/// </summary>
public static void DShow_Spot_Light(long key, double[] position, double[] target, System.Text.StringBuilder list) { HCSPINVOKE.DShow_Spot_Light(key, position, target, list); }

public static void DShow_Text(long key, out double x, out double y, out double z, System.Text.StringBuilder text) 
  { 
    HCSPINVOKE.DShow_Text(key, out x, out y, out z, text); 
  }

/// <summary>
/// Mirrors DShow_Text, with an options StringBuilder in place of the text buffer.
/// </summary>
public static void DShow_Text_Leader(long key, out double x, out double y, out double z, System.Text.StringBuilder options) { HCSPINVOKE.DShow_Text_Leader(key, out x, out y, out z, options); }

/// <summary>
/// Takes no key, unlike most DShow calls. count, points and options are forwarded directly.
/// </summary>
public static void DShow_Text_Region(out int count, double[] points, System.Text.StringBuilder options) 
  { 
    HCSPINVOKE.DShow_Text_Region(out count, points, options); 
  }

/// <summary>
/// The text comes back as raw bytes in a caller byte array, and its encoding name is reported
/// separately through a StringBuilder. The wrapper decodes nothing.
/// </summary>
public static void DShow_Text_With_Encoding(long key, out double x, out double y, out double z, System.Text.StringBuilder encoding, byte[] text) { HCSPINVOKE.DShow_Text_With_Encoding(key, out x, out y, out z, encoding, text); }

/// <summary>
/// The three offsets are forwarded as doubles with no normalisation or range check.
/// </summary>
public static void DTranslate_Object(double x, double y, double z) 
  { 
    HCSPINVOKE.DTranslate_Object(x, y, z); 
  }

/// <summary>
/// zoom is forwarded unchanged. A value of 0 or a negative value is not filtered here.
/// </summary>
public static void DZoom_Camera(double zoom) 
  { 
    HCSPINVOKE.DZoom_Camera(zoom); 
  }

/// <summary>
/// Returns the callee's long directly, without storing it in a local first.
/// </summary>
public static long Decimate_Shell(int quality_percent, string options) { return HCSPINVOKE.Decimate_Shell(quality_percent, options); }

public static void Define_Alias(string name, string expansion) { HCSPINVOKE.Define_Alias(name, expansion); }

/// <summary>
/// All four strings are forwarded in their given order: name, er_name, ish_name, definition.
/// </summary>
public static void Define_Color_Name(string name, string er_name, string ish_name, string definition) 
  { 
    HCSPINVOKE.Define_Color_Name(name, er_name, ish_name, definition); 
  }

public static void Define_Driver_Config(string driver, string id, string version, string config) { HCSPINVOKE.Define_Driver_Config(driver, id, version, config); }

/// <summary>
/// data_length is sent independently of data.Length. For example, a 10-byte array with data_length
/// 20 is forwarded exactly as given.
/// </summary>
public static void Define_Font(string name, string options, int data_length, byte[] data) { HCSPINVOKE.Define_Font(name, options, data_length, data); }

/// <summary>
/// Shares Define_Font's exact parameter list and forwards to a distinct HCSPINVOKE entry point.
/// </summary>
public static void Define_Font_By_Reference(string name, string options, int data_length, byte[] data) { HCSPINVOKE.Define_Font_By_Reference(name, options, data_length, data); }

/// <summary>
/// count pairs with keys, and elements_count is a separate value passed alongside the three offset
/// arrays. None of these pairings is validated before forwarding.
/// </summary>
public static void Define_Geometry_Highlight(int count, long[] keys, string style, string options, int elements_count, int[] offset1, int[] offset2, int[] offset3) { HCSPINVOKE.Define_Geometry_Highlight(count, keys, style, options, elements_count, offset1, offset2, offset3); }

/// <summary>
/// Takes sbyte[] where the other byte-data calls in this class use byte[]. The parameters keep the
/// names arg0 to arg2.
/// </summary>
public static void Define_Glyph(string arg0, int arg1, sbyte[] arg2) { HCSPINVOKE.Define_Glyph(arg0, arg1, arg2); }

/// <summary>
/// count is forwarded separately from keys.Length, and the wrapper performs no comparison between
/// them.
/// </summary>
public static void Define_Highlight(int count, long[] keys, string style, string options) { HCSPINVOKE.Define_Highlight(count, keys, style, options); }

public static void Define_Image_Glyph(string name, string definition) { HCSPINVOKE.Define_Image_Glyph(name, definition); }

public static void Define_Line_Style(string name, string definition) { HCSPINVOKE.Define_Line_Style(name, definition); }

public static void Define_Local_Texture(string texture_name, string definition) { HCSPINVOKE.Define_Local_Texture(texture_name, definition); }

public static void Define_Named_Style(string style_name, string source_segment) { HCSPINVOKE.Define_Named_Style(style_name, source_segment); }

public static void Define_Named_Style_By_Key(string style_name, long style_segment_key) { HCSPINVOKE.Define_Named_Style_By_Key(style_name, style_segment_key); }

/// <summary>
/// Returns the long produced by the callee directly. Define_Shader_Sampler and
/// Define_Shader_Texture do the same.
/// </summary>
public static long Define_Shader(string name, string options, string shader_source) { return HCSPINVOKE.Define_Shader(name, options, shader_source); }
 
public static long Define_Shader_Sampler(string name, string options) { return HCSPINVOKE.Define_Shader_Sampler(name, options); }
 
/// <summary>
/// Texture dimensions, array size and mip level count are all forwarded as separate ints. data is
/// not measured against them.
/// </summary>
public static long Define_Shader_Texture(string name, int width, int height, int depth, int array_size, int mipmap_levels, string format, string options, byte[] data) { return HCSPINVOKE.Define_Shader_Texture(name, width, height, depth, array_size, mipmap_levels, format, options, data); }
  
/// <summary>
/// data_size is independent of data.Length, so the two can disagree without any effect at this
/// layer.
/// </summary>
public static void Define_Shape(string name, int data_size, float[] data) { HCSPINVOKE.Define_Shape(name, data_size, data); }

public static void Define_System_Options(string list) { HCSPINVOKE.Define_System_Options(list); }

public static void Define_Texture(string texture_name, string definition) { HCSPINVOKE.Define_Texture(texture_name, definition); }

/// <summary>
/// Takes a key, while Delete_Segment below takes a segment string. Both forward their single
/// argument unchanged.
/// </summary>
public static void Delete_By_Key(long key) { HCSPINVOKE.Delete_By_Key(key); }

public static void Delete_Segment(string segment) { HCSPINVOKE.Delete_Segment(segment); }

/// <summary>
/// count is forwarded alongside indices, and indices.Length is not consulted.
/// Delete_Specific_Shell_Points follows the same pattern.
/// </summary>
public static void Delete_Specific_Shell_Faces(long key, int count, int[] indices) { HCSPINVOKE.Delete_Specific_Shell_Faces(key, count, indices); }

public static void Delete_Specific_Shell_Points(long key, int count, int[] indices) { HCSPINVOKE.Delete_Specific_Shell_Points(key, count, indices); }

public static void Delete_Trim(int index) { HCSPINVOKE.Delete_Trim(index); }

/// <summary>
/// results is a caller int array passed by reference, so any values the callee stores into it are
/// visible after return.
/// </summary>
public static void Determine_Highlight_Status(int count, long[] keys, int[] results, string list) 
  { 
    HCSPINVOKE.Determine_Highlight_Status(count, keys, results, list); 
  }

/// <summary>
/// The third parameter is named in_ because "in" is a C# keyword. It is forwarded in the third
/// position like the others.
/// </summary>
public static void Dolly_Camera(double right, double up, double in_) 
  { 
    HCSPINVOKE.Dolly_Camera(right, up, in_); 
  }

/// <summary>
/// The long returned by the callee is passed straight back to the caller.
/// </summary>
public static long Dump_Memory_Profile(string which) { return HCSPINVOKE.Dump_Memory_Profile(which); }
 
/// <summary>
/// The Edit_ methods take float[] points, while the matching DShow_ methods take double[].
/// Converting between the two is the caller's job.
/// </summary>
public static void Edit_Circle(long key, float[] point1, float[] point2, float[] point3) 
  { 
    HCSPINVOKE.Edit_Circle(key, point1, point2, point3); 
  }

/// <summary>
/// center and vector are float arrays, but radius is a double. Both precisions are present in the
/// same call.
/// </summary>
public static void Edit_Circle_By_Radius(long key, float[] center, double radius, float[] vector) 
  { 
    HCSPINVOKE.Edit_Circle_By_Radius(key, center, radius, vector); 
  }

public static void Edit_Circular_Arc(long key, float[] point1, float[] point2, float[] point3) 
  { 
    HCSPINVOKE.Edit_Circular_Arc(key, point1, point2, point3); 
  }

public static void Edit_Circular_Chord(long key, float[] point1, float[] point2, float[] point3) 
  { 
    HCSPINVOKE.Edit_Circular_Chord(key, point1, point2, point3); 
  }

public static void Edit_Circular_Wedge(long key, float[] point1, float[] point2, float[] point3) 
  { 
    HCSPINVOKE.Edit_Circular_Wedge(key, point1, point2, point3); 
  }

/// <summary>
/// All four plane coefficients are plain doubles, forwarded in the order a, b, c, d.
/// </summary>
public static void Edit_Cutting_Plane(long key, double a, double b, double c, double d) 
  { 
    HCSPINVOKE.Edit_Cutting_Plane(key, a, b, c, d); 
  }

/// <summary>
/// The offset, delete count and insert count are forwarded as given. iplanes is not checked against
/// insert.
/// </summary>
public static void Edit_Cutting_Section(long key, int ioffset, int ndelete, int insert, float[] iplanes) 
  { 
    HCSPINVOKE.Edit_Cutting_Section(key, ioffset, ndelete, insert, iplanes); 
  }

/// <summary>
/// cap is a plain string here, whereas DShow_Cylinder returns it through a StringBuilder.
/// </summary>
public static void Edit_Cylinder(long key, float[] p1, float[] p2, double radius, string cap) { HCSPINVOKE.Edit_Cylinder(key, p1, p2, radius, cap); }

public static void Edit_Ellipse(long key, float[] center, float[] major, float[] minor) { HCSPINVOKE.Edit_Ellipse(key, center, major, minor); }

/// <summary>
/// start and end are taken as double, although DShow_Elliptical_Arc returns them as float.
/// </summary>
public static void Edit_Elliptical_Arc(long key, float[] center, float[] major, float[] minor, double start, double end) { HCSPINVOKE.Edit_Elliptical_Arc(key, center, major, minor, start, end); }

public static void Edit_Grid(long key, string type, float[] origin, float[] ref1, float[] ref2, int count1, int count2) { HCSPINVOKE.Edit_Grid(key, type, origin, ref1, ref2, count1, count2); }

/// <summary>
/// The x and y offsets and counts describe the region being edited. data is a caller byte array
/// forwarded without any size check.
/// </summary>
public static void Edit_Image(long key, int xoffset, int yoffset, int xcount, int ycount, byte[] data) { HCSPINVOKE.Edit_Image(key, xoffset, yoffset, xcount, ycount, data); }

public static void Edit_Image_Options(long image_key, string options) { HCSPINVOKE.Edit_Image_Options(image_key, options); }

public static void Edit_Infinite_Line(long key, double xa, double ya, double za, double xb, double yb, double zb) { HCSPINVOKE.Edit_Infinite_Line(key, xa, ya, za, xb, yb, zb); }

public static void Edit_Infinite_Ray(long key, double xa, double ya, double za, double xb, double yb, double zb) { HCSPINVOKE.Edit_Infinite_Ray(key, xa, ya, za, xb, yb, zb); }

public static void Edit_Line(long key, double xa, double ya, double za, double xb, double yb, double zb) { HCSPINVOKE.Edit_Line(key, xa, ya, za, xb, yb, zb); }

public static void Edit_Marker(long key, double x, double y, double z) { HCSPINVOKE.Edit_Marker(key, x, y, z); }

public static void Edit_Mesh(long key, int row_offset, int column_offset, int row_count, int column_count, float[] points) 
  { 
    HCSPINVOKE.Edit_Mesh(key, row_offset, column_offset, row_count, column_count, points); 
  }

/// <summary>
/// Control-point and knot offsets and counts are passed separately. The three arrays are forwarded
/// without any length checks.
/// </summary>
public static void Edit_NURBS_Curve(long key, int cp_offset, int knot_offset, int cp_count, int knot_count, float[] control_points, float[] weights, float[] knots) { HCSPINVOKE.Edit_NURBS_Curve(key, cp_offset, knot_offset, cp_count, knot_count, control_points, weights, knots); }

/// <summary>
/// Carries four offsets and four replace counts, one of each for points, weights, u knots and v
/// knots. The three methods that follow each forward a subset of these arguments to their own entry
/// points.
/// </summary>
public static void Edit_NURBS_Surface(long key, int cp_offset, int weights_offset, int u_knot_offset, int v_knot_offset, int cp_replace_count, int weights_replace_count, int u_knot_replace_count, int v_knot_replace_count, float[] points, float[] weights, float[] u_knots, float[] v_knots) { HCSPINVOKE.Edit_NURBS_Surface(key, cp_offset, weights_offset, u_knot_offset, v_knot_offset, cp_replace_count, weights_replace_count, u_knot_replace_count, v_knot_replace_count, points, weights, u_knots, v_knots); }

public static void Edit_NURBS_Surface_Knots(long key, int u_knot_offset, int v_knot_offset, int u_knot_replace_count, int v_knot_replace_count, float[] u_knots, float[] v_knots) { HCSPINVOKE.Edit_NURBS_Surface_Knots(key, u_knot_offset, v_knot_offset, u_knot_replace_count, v_knot_replace_count, u_knots, v_knots); }

public static void Edit_NURBS_Surface_Points(long key, int cp_offset, int cp_replace_count, float[] points) { HCSPINVOKE.Edit_NURBS_Surface_Points(key, cp_offset, cp_replace_count, points); }

public static void Edit_NURBS_Surface_Weights(long key, int weights_offset, int weights_replace_count, float[] weights) { HCSPINVOKE.Edit_NURBS_Surface_Weights(key, weights_offset, weights_replace_count, weights); }

/// <summary>
/// p_count and r_count are given separately, so points and radii may have different counts.
/// Edit_PolyCylinder_With_Basis adds a basis array at the end.
/// </summary>
public static void Edit_PolyCylinder(long key, int p_count, float[] pts, int r_count, float[] radii, string capping) { HCSPINVOKE.Edit_PolyCylinder(key, p_count, pts, r_count, radii, capping); }

/// <summary>
/// Uses offset, delete_count and insert_count, a different argument pattern from
/// Edit_PolyCylinder's full point list.
/// </summary>
public static void Edit_PolyCylinder_Points(long key, int offset, int delete_count, int insert_count, float[] points) { HCSPINVOKE.Edit_PolyCylinder_Points(key, offset, delete_count, insert_count, points); }

public static void Edit_PolyCylinder_Radii(long key, int offset, int delete_count, int insert_count, float[] radii) { HCSPINVOKE.Edit_PolyCylinder_Radii(key, offset, delete_count, insert_count, radii); }

public static void Edit_PolyCylinder_With_Basis(long key, int p_count, float[] pts, int r_count, float[] radii, string capping, float[] basis) { HCSPINVOKE.Edit_PolyCylinder_With_Basis(key, p_count, pts, r_count, radii, capping, basis); }

/// <summary>
/// offset, ndelete and insert are forwarded untouched. For example, 2, 1, 3 reach the callee as
/// exactly those numbers.
/// </summary>
public static void Edit_Polygon(long key, int offset, int ndelete, int insert, float[] points) { HCSPINVOKE.Edit_Polygon(key, offset, ndelete, insert, points); }

public static void Edit_Polyline(long key, int offset, int ndelete, int insert, float[] points) { HCSPINVOKE.Edit_Polyline(key, offset, ndelete, insert, points); }

/// <summary>
/// The inserted face data is an int list whose length is passed as ilist_length, not read from
/// insert_list.Length.
/// </summary>
public static void Edit_Shell_Faces(long key, int offset, int ndelete, int ilist_length, int[] insert_list) { HCSPINVOKE.Edit_Shell_Faces(key, offset, ndelete, ilist_length, insert_list); }

public static void Edit_Shell_Points(long key, int offset, int ndelete, int insert, float[] points) { HCSPINVOKE.Edit_Shell_Points(key, offset, ndelete, insert, points); }

public static void Edit_Sphere(long key, float[] center, double radius, float[] axis, float[] ortho) { HCSPINVOKE.Edit_Sphere(key, center, radius, axis, ortho); }

/// <summary>
/// row and column position the edit, and erase and ndelete are separate ints. new_text is a plain
/// string.
/// </summary>
public static void Edit_Text(long key, int row, int column, int erase, int ndelete, string new_text) { HCSPINVOKE.Edit_Text(key, row, column, erase, ndelete, new_text); }

public static void Edit_Text_Leader(long key, double x, double y, double z, string options) { HCSPINVOKE.Edit_Text_Leader(key, x, y, z, options); }

/// <summary>
/// Like every End_ method in this class, this takes no arguments and returns nothing. It only
/// forwards the call.
/// </summary>
public static void End_Alias_Search() { HCSPINVOKE.End_Alias_Search(); }

public static void End_Buffered_Selection() { HCSPINVOKE.End_Buffered_Selection(); }

public static void End_Callback_Name_Search() { HCSPINVOKE.End_Callback_Name_Search(); }

public static void End_Color_Name_Search() { HCSPINVOKE.End_Color_Name_Search(); }

public static void End_Contents_Search() { HCSPINVOKE.End_Contents_Search(); }

public static void End_Decimate_Shell() { HCSPINVOKE.End_Decimate_Shell(); }

public static void End_Error_Handler_Search() { HCSPINVOKE.End_Error_Handler_Search(); }

public static void End_Exit_Handler_Search() { HCSPINVOKE.End_Exit_Handler_Search(); }

public static void End_Font_Search() { HCSPINVOKE.End_Font_Search(); }

public static void End_Glyph_Search() { HCSPINVOKE.End_Glyph_Search(); }

public static void End_Highlight_Search() { HCSPINVOKE.End_Highlight_Search(); }

public static void End_Line_Style_Search() { HCSPINVOKE.End_Line_Style_Search(); }

public static void End_Named_Style_Search() { HCSPINVOKE.End_Named_Style_Search(); }

public static void End_Open_Item_Search() { HCSPINVOKE.End_Open_Item_Search(); }

public static void End_Open_Segment_Search() { HCSPINVOKE.End_Open_Segment_Search(); }

public static void End_Segment_Search() { HCSPINVOKE.End_Segment_Search(); }

public static void End_Shader_Search() { HCSPINVOKE.End_Shader_Search(); }

public static void End_Shape_Search() { HCSPINVOKE.End_Shape_Search(); }

public static void End_Shell_Selection() { HCSPINVOKE.End_Shell_Selection(); }

public static void End_Texture_Search() { HCSPINVOKE.End_Texture_Search(); }

/// <summary>
/// The bool result of HCSPINVOKE.Evaluate_Condition is returned unchanged. Both strings are
/// forwarded without any parsing.
/// </summary>
public static bool Evaluate_Condition(string expression, string conditions) { bool ret = HCSPINVOKE.Evaluate_Condition(expression, conditions); return ret; }

/// <summary>
/// Forwards with no arguments and does no cleanup of its own on the managed side.
/// </summary>
public static void Exit_Program() { HCSPINVOKE.Exit_Program(); }

/// <summary>
/// min and max are float arrays here, while the bounding-sphere wrapper near the top uses double.
/// The bool result is passed back unchanged.
/// </summary>
public static bool Filter_Circumcuboid(string segment, string options, float[] min, float[] max) { bool ret = HCSPINVOKE.Filter_Circumcuboid(segment, options, min, max); return ret; }
 
public static bool Filter_Circumcuboid_By_Key(long segKey, string options, float[] min, float[] max) { bool ret = HCSPINVOKE.Filter_Circumcuboid_By_Key(segKey, options, min, max); return ret; }

/// <summary>
/// count is forwarded separately from keys.Length. The By_Path variants take the key path in place
/// of a segment string or single key.
/// </summary>
public static bool Filter_Circumcuboid_By_Path(int count, long[] keys, string options, float[] min, float[] max) { bool ret = HCSPINVOKE.Filter_Circumcuboid_By_Path(count, keys, options, min, max); return ret; }

/// <summary>
/// radius comes back as an out float, and center is a caller float array.
/// </summary>
public static bool Filter_Circumsphere(string segment, string options, float[] center, out float radius) { bool ret = HCSPINVOKE.Filter_Circumsphere(segment, options, center, out radius); return ret; }

public static bool Filter_Circumsphere_By_Key(long segKey, string options, float[] center, out float radius) { bool ret = HCSPINVOKE.Filter_Circumsphere_By_Key(segKey, options, center, out radius); return ret; }

public static bool Filter_Circumsphere_By_Path(int count, long[] keys, string options, float[] center, out float radius) { bool ret = HCSPINVOKE.Filter_Circumsphere_By_Path(count, keys, options, center, out radius); return ret; }

/// <summary>
/// Returns the callee's bool. The found text is delivered through the caller's StringBuilder, so
/// its capacity is the caller's concern.
/// </summary>
public static bool Find_Alias(System.Text.StringBuilder alias) { bool ret = HCSPINVOKE.Find_Alias(alias); return ret; }

public static bool Find_Callback_Name(System.Text.StringBuilder name) { bool ret = HCSPINVOKE.Find_Callback_Name(name); return ret; }

/// <summary>
/// Three separate StringBuilders receive the three name forms, matching the three strings given to
/// Define_Color_Name.
/// </summary>
public static bool Find_Color_Name(System.Text.StringBuilder name, System.Text.StringBuilder er_name, System.Text.StringBuilder ish_name) { bool ret = HCSPINVOKE.Find_Color_Name(name, er_name, ish_name); return ret; }

/// <summary>
/// type comes back through a StringBuilder and key through an out long. Find_Contents_Original_Key
/// has the same shape.
/// </summary>
public static bool Find_Contents(System.Text.StringBuilder type, out long key) { bool ret = HCSPINVOKE.Find_Contents(type, out key); return ret; }

public static bool Find_Contents_Original_Key(System.Text.StringBuilder type, out long key) { bool ret = HCSPINVOKE.Find_Contents_Original_Key(type, out key); return ret; }

public static bool Find_Font(System.Text.StringBuilder name) { bool ret = HCSPINVOKE.Find_Font(name); return ret; }

public static bool Find_Glyph(System.Text.StringBuilder name) { bool ret = HCSPINVOKE.Find_Glyph(name); return ret; }

/// <summary>
/// count is out and keys is a caller long array. The options text is returned through a
/// StringBuilder.
/// </summary>
public static bool Find_Highlight(out int count, long[] keys, System.Text.StringBuilder options) { bool ret = HCSPINVOKE.Find_Highlight(out count, keys, options); return ret; }

public static bool Find_Line_Style(System.Text.StringBuilder name) { bool ret = HCSPINVOKE.Find_Line_Style(name); return ret; }

public static bool Find_Named_Style(System.Text.StringBuilder style_name) { bool ret = HCSPINVOKE.Find_Named_Style(style_name); return ret; }

/// <summary>
/// key_count is out, keys is a caller array, and the three offsets are out ints.
/// </summary>
public static bool Find_Next_Sample(out int key_count, long[] keys, out int offset1, out int offset2, out int offset3) { bool ret = HCSPINVOKE.Find_Next_Sample(out key_count, keys, out offset1, out offset2, out offset3); return ret; }

/// <summary>
/// Returns an out key, a type StringBuilder and two out offsets, together with the bool result.
/// </summary>
public static bool Find_Open_Item(out long key, System.Text.StringBuilder type, out int offset1, out int offset2) { bool ret = HCSPINVOKE.Find_Open_Item(out key, type, out offset1, out offset2); return ret; }

public static bool Find_Open_Segment(System.Text.StringBuilder segment) { bool ret = HCSPINVOKE.Find_Open_Segment(segment); return ret; }

/// <summary>
/// Takes no arguments and reports only the bool result of the callee.
/// </summary>
public static bool Find_Related_Selection() { bool ret = HCSPINVOKE.Find_Related_Selection(); return ret; }

public static bool Find_Segment(System.Text.StringBuilder segment) { bool ret = HCSPINVOKE.Find_Segment(segment); return ret; }

/// <summary>
/// Besides the name buffer, this returns the shader's key through an out long.
/// </summary>
public static bool Find_Shader(System.Text.StringBuilder sname, out long skey) { bool ret = HCSPINVOKE.Find_Shader(sname, out skey); return ret; }

public static bool Find_Shape(System.Text.StringBuilder name) { bool ret = HCSPINVOKE.Find_Shape(name); return ret; }

public static bool Find_Texture(System.Text.StringBuilder name) { bool ret = HCSPINVOKE.Find_Texture(name); return ret; }

/// <summary>
/// Forwards only the segment string. Flush_By_Key, Flush_Contents and Flush_Geometry likewise
/// forward their arguments unchanged.
/// </summary>
public static void Flush_Attributes(string segment) { HCSPINVOKE.Flush_Attributes(segment); }

public static void Flush_By_Key(long key) { HCSPINVOKE.Flush_By_Key(key); }

public static void Flush_Contents(string segment, string filter) { HCSPINVOKE.Flush_Contents(segment, filter); }

public static void Flush_Geometry(string segment) { HCSPINVOKE.Flush_Geometry(segment); }

/// <summary>
/// key_count is sent alongside path_keys without any comparison. The int result is returned as is.
/// </summary>
public static int Gather_Capping_Geometry(int key_count, long[] path_keys, long cut_key, string options) { int ret = HCSPINVOKE.Gather_Capping_Geometry(key_count, path_keys, cut_key, options); return ret; }

/// <summary>
/// Returns the long produced by the callee. Generate_Poly_From_Geometry and
/// Generate_Shell_From_Geometry have the same shape.
/// </summary>
public static long Generate_Edges(long geom, string options) { return HCSPINVOKE.Generate_Edges(geom, options); }

/// <summary>
/// level, category and specific are forwarded as ints, followed by three text buffers.
/// </summary>
public static void Generate_Error(int level, int category, int specific, string buf1, string buf2, string buf3) { HCSPINVOKE.Generate_Error(level, category, specific, buf1, buf2, buf3); }

public static long Generate_Poly_From_Geometry(long geom, string options) { return HCSPINVOKE.Generate_Poly_From_Geometry(geom, options); }

public static long Generate_Shell_From_Geometry(long geom, string options) { return HCSPINVOKE.Generate_Shell_From_Geometry(geom, options); }

/// <summary>
/// The three Include_Segment variants differ only in how the target is named: by string, by key, or
/// by a key plus an includer key.
/// </summary>
public static long Include_Segment(string include) { return HCSPINVOKE.Include_Segment(include); }

public static long Include_Segment_By_Key(long seg_key) { return HCSPINVOKE.Include_Segment_By_Key(seg_key); }

public static long Include_Segment_Key_By_Key(long key, long includer_key) { return HCSPINVOKE.Include_Segment_Key_By_Key(key, includer_key); }

/// <summary>
/// count is forwarded alongside points without any comparison to the array length.
/// </summary>
public static long Insert_Area_Light(int count, float[] points, string listptr) { return HCSPINVOKE.Insert_Area_Light(count, points, listptr); }

/// <summary>
/// The three points are float arrays, and the long result is returned directly to the caller.
/// </summary>
public static long Insert_Circle(float[] point1, float[] point2, float[] point3) { return HCSPINVOKE.Insert_Circle(point1, point2, point3); }

/// <summary>
/// radius is a double, while center and normal are float arrays.
/// </summary>
public static long Insert_Circle_By_Radius(float[] center, double radius, float[] normal) { return HCSPINVOKE.Insert_Circle_By_Radius(center, radius, normal); }

public static long Insert_Circular_Arc(float[] point1, float[] point2, float[] point3) { return HCSPINVOKE.Insert_Circular_Arc(point1, point2, point3); }

/// <summary>
/// Takes the same three-point float input as Insert_Circle and Insert_Circular_Arc, and returns the
/// callee's long unchanged.
/// </summary>
public static long Insert_Circular_Chord(float[] point1, float[] point2, float[] point3) { return HCSPINVOKE.Insert_Circular_Chord(point1, point2, point3); }


}
