public partial class HCS {
    /// <summary>
    /// Show_Partial_Mesh hands every argument to HCSPINVOKE unchanged and adds no logic of its own,
    /// like every wrapper in this class. None of row_offset, col_offset, row_count or col_count is
    /// compared with points.Length here. The caller allocates points, and that same array object is
    /// passed on.
    /// </summary>
    public static void Show_Partial_Mesh(long key, int row_offset, int col_offset, int row_count, int col_count, float[] points) {
    HCSPINVOKE.Show_Partial_Mesh(key, row_offset, col_offset, row_count, col_count, points);
    }

    /// <summary>
    /// Show_Partial_Polygon sends offset and request straight through without checking them against
    /// points. Any range or length check happens inside HCSPINVOKE, not in this wrapper.
    /// </summary>
    public static void Show_Partial_Polygon(long key, int offset, int request, float[] points) {
    HCSPINVOKE.Show_Partial_Polygon(key, offset, request, points);
    }

    public static void Show_Partial_Polyline(long key, int offset, int request, float[] points) {
    HCSPINVOKE.Show_Partial_Polyline(key, offset, request, points);
    }

    /// <summary>
    /// Show_Partial_Shell takes a vertex range (voffset, vcnt) for points and a separate face range
    /// (foffset, fcnt) for face_list. The face_list length comes back in flist_length, and both
    /// arrays are caller-supplied.
    /// </summary>
    public static void Show_Partial_Shell(long key, int voffset, int vcnt, float[] points, int foffset, int fcnt, out int flist_length, int[] face_list) {
    HCSPINVOKE.Show_Partial_Shell(key, voffset, vcnt, points, foffset, fcnt, out flist_length, face_list);
    }

    /// <summary>
    /// Show_Partial_Shell_Size takes the same key, foffset and fcnt as Show_Partial_Shell. It
    /// returns only flist_length and needs no arrays, so a caller can learn that value before
    /// deciding how long face_list should be.
    /// </summary>
    public static void Show_Partial_Shell_Size(long key, int foffset, int fcnt, out int flist_length) {
    HCSPINVOKE.Show_Partial_Shell_Size(key, foffset, fcnt, out flist_length);
    }

    /// <summary>
    /// Show_Pathname_Expansion writes its result into the caller's StringBuilder. The wrapper never
    /// sets the capacity, so how much text fits is decided by the buffer the caller passes in.
    /// </summary>
    public static void Show_Pathname_Expansion(string pathname, System.Text.StringBuilder expansion) {
    HCSPINVOKE.Show_Pathname_Expansion(pathname, expansion);
    }

    /// <summary>
    /// Show_PolyCylinder returns the point and radius counts as out values and fills pts, radii and
    /// capping from the caller. Show_PolyCylinder_Counts yields the same two counts and capping
    /// without any arrays.
    /// </summary>
    public static void Show_PolyCylinder(long key, out int p_count, float[] pts, out int r_count, float[] radii, System.Text.StringBuilder capping) {
    HCSPINVOKE.Show_PolyCylinder(key, out p_count, pts, out r_count, radii, capping);
    }

    public static void Show_PolyCylinder_Counts(long key, out int p_count, out int r_count, System.Text.StringBuilder capping) {
    HCSPINVOKE.Show_PolyCylinder_Counts(key, out p_count, out r_count, capping);
    }

    /// <summary>
    /// Show_Polygon and Show_Polyline each pair with a *_Count method that takes the same key and
    /// returns only count. This lets the caller learn the count without passing a points array.
    /// </summary>
    public static void Show_Polygon(long key, out int count, float[] points) {
    HCSPINVOKE.Show_Polygon(key, out count, points);
    }

    public static void Show_Polygon_Count(long key, out int count) {
    HCSPINVOKE.Show_Polygon_Count(key, out count);
    }

    public static void Show_Polyline(long key, out int count, float[] points) {
    HCSPINVOKE.Show_Polyline(key, out count, points);
    }

    public static void Show_Polyline_Count(long key, out int count) {
    HCSPINVOKE.Show_Polyline_Count(key, out count);
    }

    /// <summary>
    /// Show_Priority returns HCSPINVOKE's bool result as is, and priority is filled through the out
    /// parameter. The wrapper does not branch on the result, so the caller must inspect it.
    /// </summary>
    public static bool Show_Priority(long key, out int priority) {
      bool ret = HCSPINVOKE.Show_Priority(key, out priority);
      return ret;
    }

    /// <summary>
    /// Show_Priority_Range returns the low and high bounds for the given key as two separate out
    /// values.
    /// </summary>
    public static void Show_Priority_Range(long key, out int low, out int high) {
    HCSPINVOKE.Show_Priority_Range(key, out low, out high);
    }

    /// <summary>
    /// Show_Reference_Geometry returns the long from HCSPINVOKE directly. No check for a particular
    /// sentinel value is made here.
    /// </summary>
    public static long Show_Reference_Geometry(long reference_key) {
    long ret = HCSPINVOKE.Show_Reference_Geometry(reference_key);
    return ret;
    }

    public static void Show_Reference_Geometry_Filt(long key, System.Text.StringBuilder filter) {
    HCSPINVOKE.Show_Reference_Geometry_Filt(key, filter);
    }

    /// <summary>
    /// Show_Reference_Keys fills the caller's keys array and reports count.
    /// Show_Reference_Keys_Count takes the same key and returns only count, with no array needed.
    /// </summary>
    public static void Show_Reference_Keys(long key, out int count, long[] keys) {
    HCSPINVOKE.Show_Reference_Keys(key, out count, keys);
    }

    public static void Show_Reference_Keys_Count(long key, out int count) {
    HCSPINVOKE.Show_Reference_Keys_Count(key, out count);
    }

    /// <summary>
    /// Show_Region takes no key, only an int array, unlike Show_Region_Range, which takes a key and
    /// returns two out bounds.
    /// </summary>
    public static void Show_Region(int[] region) {
    HCSPINVOKE.Show_Region(region);
    }

    public static void Show_Region_Range(long key, out int lowest, out int highest) {
    HCSPINVOKE.Show_Region_Range(key, out lowest, out highest);
    }

    public static void Show_Rendering_Options(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Rendering_Options(list);
    }

    /// <summary>
    /// Show_Renumbered_Key returns a long and also writes into the status buffer. Both results come
    /// from the one HCSPINVOKE call.
    /// </summary>
    public static long Show_Renumbered_Key(long key, System.Text.StringBuilder status) {
    long ret = HCSPINVOKE.Show_Renumbered_Key(key, status);
    return ret;
    }

    /// <summary>
    /// Show_Sample_Max_Length takes no arguments and returns HCSPINVOKE's int unchanged.
    /// </summary>
    public static int Show_Sample_Max_Length() {
      int ret = HCSPINVOKE.Show_Sample_Max_Length();
      return ret;
    }

    /// <summary>
    /// Show_Segment returns a long and also fills pathname, so a single call gives the caller both
    /// a key value and text.
    /// </summary>
    public static long Show_Segment(long key, System.Text.StringBuilder pathname) {
    long ret = HCSPINVOKE.Show_Segment(key, pathname);
    return ret;
    }

    public static void Show_Segment_Count(out int count) {
    HCSPINVOKE.Show_Segment_Count(out count);
    }

    /// <summary>
    /// Show_Segment_Name fills name and returns a long. Show_Segment_Name_Length takes the same key
    /// and returns an int, with no buffer needed.
    /// </summary>
    public static long Show_Segment_Name(long key, System.Text.StringBuilder name) {
    long ret = HCSPINVOKE.Show_Segment_Name(key, name);
    return ret;
    }

    public static int Show_Segment_Name_Length(long key) {
      int ret = HCSPINVOKE.Show_Segment_Name_Length(key);
      return ret;
    }

    public static void Show_Selectability(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Selectability(list);
    }

    public static void Show_Selection(System.Text.StringBuilder segment) {
    HCSPINVOKE.Show_Selection(segment);
    }

    /// <summary>
    /// Show_Selection_Element, Show_Selection_Item and Show_Selection_Elements take no input at
    /// all; every value they produce comes back through out parameters or caller arrays.
    /// Show_Selection_Element gives three offsets, while Show_Selection_Item gives two.
    /// </summary>
    public static void Show_Selection_Element(out long key, out int offset1, out int offset2, out int offset3) {
    HCSPINVOKE.Show_Selection_Element(out key, out offset1, out offset2, out offset3);
    }

    /// <summary>
    /// Show_Selection_Elements fills three parallel caller arrays (vertex1, vertex2, faces) and
    /// returns key and count. Show_Selection_Elements_Coun returns the same key and count without
    /// any arrays.
    /// </summary>
    public static void Show_Selection_Elements(out long key, out int count, int[] vertex1, int[] vertex2, int[] faces) {
    HCSPINVOKE.Show_Selection_Elements(out key, out count, vertex1, vertex2, faces);
    }

    public static void Show_Selection_Elements_Coun(out long key, out int count) {
    HCSPINVOKE.Show_Selection_Elements_Coun(out key, out count);
    }

    public static void Show_Selection_Item(out long key, out int offset1, out int offset2) {
    HCSPINVOKE.Show_Selection_Item(out key, out offset1, out offset2);
    }

    /// <summary>
    /// Show_Selection_Keys fills keys. Show_Selection_Keys_Count returns only count, and both take
    /// no key argument.
    /// </summary>
    public static void Show_Selection_Keys(out int count, long[] keys) {
    HCSPINVOKE.Show_Selection_Keys(out count, keys);
    }

    public static void Show_Selection_Keys_Count(out int count) {
    HCSPINVOKE.Show_Selection_Keys_Count(out count);
    }

    /// <summary>
    /// Show_Selection_Location returns two window values (xw, yw) and three camera values (xc, yc,
    /// zc). Show_Selection_Position also returns window_z and passes back an int result.
    /// </summary>
    public static void Show_Selection_Location(out float xw, out float yw, out float xc, out float yc, out float zc) {
    HCSPINVOKE.Show_Selection_Location(out xw, out yw, out xc, out yc, out zc);
    }

    public static void Show_Selection_Original_Key(out long key) {
    HCSPINVOKE.Show_Selection_Original_Key(out key);
    }

    /// <summary>
    /// Show_Selection_Original_Keys fills a caller array even though its parameter is named key.
    /// Show_Selection_Original_Key returns a single long instead.
    /// </summary>
    public static void Show_Selection_Original_Keys(out int count, long[] key) {
    HCSPINVOKE.Show_Selection_Original_Keys(out count, key);
    }

    public static void Show_Selection_Pathname(System.Text.StringBuilder segment) {
    HCSPINVOKE.Show_Selection_Pathname(segment);
    }

    public static int Show_Selection_Position(out float window_x, out float window_y, out float window_z, out float camera_x, out float camera_y, out float camera_z) {
      int ret = HCSPINVOKE.Show_Selection_Position(out window_x, out window_y, out window_z, out camera_x, out camera_y, out camera_z);
      return ret;
    }

    /// <summary>
    /// Show_Selection_Source fills three caller buffers and returns status as an out int, all from
    /// one call.
    /// </summary>
    public static void Show_Selection_Source(System.Text.StringBuilder locater, System.Text.StringBuilder picture, System.Text.StringBuilder action, out int status) {
    HCSPINVOKE.Show_Selection_Source(locater, picture, action, out status);
    }

    /// <summary>
    /// Show_Selection_Source_Elem returns vertex, edge and face as out ints and writes into the
    /// caller's hit_location array.
    /// </summary>
    public static void Show_Selection_Source_Elem(out int vertex, out int edge, out int face, float[] hit_location) {
    HCSPINVOKE.Show_Selection_Source_Elem(out vertex, out edge, out face, hit_location);
    }

    /// <summary>
    /// Show_Shader looks up by the target string and returns two longs, vertex and pixel, plus the
    /// bool result unchanged.
    /// </summary>
    public static bool Show_Shader(string target, out long vertex, out long pixel) {
      bool ret = HCSPINVOKE.Show_Shader(target, out vertex, out pixel);
      return ret;
    }

    /// <summary>
    /// Show_Shader_Definition looks up by name. Show_Shader_Definition_By_Key looks up by
    /// shader_key and fills name and stage as well.
    /// </summary>
    public static void Show_Shader_Definition(string name, System.Text.StringBuilder definition, System.Text.StringBuilder shader_source) {
    HCSPINVOKE.Show_Shader_Definition(name, definition, shader_source);
    }

    public static void Show_Shader_Definition_By_Key(long shader_key, System.Text.StringBuilder name, System.Text.StringBuilder stage, System.Text.StringBuilder shader_source) {
    HCSPINVOKE.Show_Shader_Definition_By_Key(shader_key, name, stage, shader_source);
    }

    /// <summary>
    /// Show_Shader_Definition_Source_Size takes the same shader_key as
    /// Show_Shader_Definition_By_Key but returns only size as an out int.
    /// </summary>
    public static void Show_Shader_Definition_Source_Size(long shader_key, out int size) {
    HCSPINVOKE.Show_Shader_Definition_Source_Size(shader_key, out size);
    }

    /// <summary>
    /// The shader query methods from here on come in pairs: a fill method that takes a buffer plus
    /// out size, and a *_Size method with the same key that returns only size. Both return
    /// HCSPINVOKE's bool as is.
    /// </summary>
    public static bool Show_Shader_Inputs(long shader_key, out int size, System.Text.StringBuilder inputs) {
      bool ret = HCSPINVOKE.Show_Shader_Inputs(shader_key, out size, inputs);
      return ret;
    }

    public static bool Show_Shader_Inputs_Size(long shader_key, out int size) {
      bool ret = HCSPINVOKE.Show_Shader_Inputs_Size(shader_key, out size);
      return ret;
    }

    public static bool Show_Shader_Outputs(long shader_key, out int size, System.Text.StringBuilder outputs) {
      bool ret = HCSPINVOKE.Show_Shader_Outputs(shader_key, out size, outputs);
      return ret;
    }

    public static bool Show_Shader_Outputs_Size(long shader_key, out int size) {
      bool ret = HCSPINVOKE.Show_Shader_Outputs_Size(shader_key, out size);
      return ret;
    }

    /// <summary>
    /// Show_Shader_Sampler_Def is keyed by sampler_key, not shader_key, and otherwise follows the
    /// same buffer-plus-size pattern as the other shader queries.
    /// </summary>
    public static bool Show_Shader_Sampler_Def(long sampler_key, out int size, System.Text.StringBuilder definition) {
      bool ret = HCSPINVOKE.Show_Shader_Sampler_Def(sampler_key, out size, definition);
      return ret;
    }

    public static bool Show_Shader_Sampler_Def_Size(long sampler_key, out int size) {
      bool ret = HCSPINVOKE.Show_Shader_Sampler_Def_Size(sampler_key, out size);
      return ret;
    }

    /// <summary>
    /// Show_Shader_Texture_Def returns dimensions and counts as out ints and fills three caller
    /// buffers (name, format, options) and one byte array (data). Each buffer has a matching *_size
    /// out value.
    /// </summary>
    public static bool Show_Shader_Texture_Def(long texture_key, out int name_size, System.Text.StringBuilder name, out int width, out int height, out int depth, out int array_size, out int mipmap_levels, out int format_size, System.Text.StringBuilder format, out int options_size, System.Text.StringBuilder options, out int data_slice_size, byte[] data) {
      bool ret = HCSPINVOKE.Show_Shader_Texture_Def(texture_key, out name_size, name, out width, out height, out depth, out array_size, out mipmap_levels, out format_size, format, out options_size, options, out data_slice_size, data);
      return ret;
    }

    /// <summary>
    /// Show_Shader_Texture_Def_Size returns every size and dimension that Show_Shader_Texture_Def
    /// returns except mipmap_levels, and it takes no buffers.
    /// </summary>
    public static bool Show_Shader_Texture_Def_Size(long texture_key, out int name_size, out int width, out int height, out int depth, out int array_size, out int format_size, out int options_size, out int data_slice_size) {
      bool ret = HCSPINVOKE.Show_Shader_Texture_Def_Size(texture_key, out name_size, out width, out height, out depth, out array_size, out format_size, out options_size, out data_slice_size);
      return ret;
    }

    /// <summary>
    /// Show_Shader_Textures returns count and one long each for texture_keys and sampler_keys
    /// through out parameters. Show_Shader_Textures_Count returns only count.
    /// </summary>
    public static bool Show_Shader_Textures(long shader_key, out int count, out long texture_keys, out long sampler_keys) {
      bool ret = HCSPINVOKE.Show_Shader_Textures(shader_key, out count, out texture_keys, out sampler_keys);
      return ret;
    }

    public static bool Show_Shader_Textures_Count(long shader_key, out int count) {
      bool ret = HCSPINVOKE.Show_Shader_Textures_Count(shader_key, out count);
      return ret;
    }

    public static bool Show_Shader_Uniforms(long shader_key, out int size, System.Text.StringBuilder uniforms) {
      bool ret = HCSPINVOKE.Show_Shader_Uniforms(shader_key, out size, uniforms);
      return ret;
    }

    /// <summary>
    /// Show_Shader_Uniforms_Data and its *_Size sibling take a target string in addition to
    /// shader_key. Show_Shader_Uniforms and Show_Shader_Uniforms_Size take only the key.
    /// </summary>
    public static bool Show_Shader_Uniforms_Data(string target, long shader_key, out int size, byte[] data) {
      bool ret = HCSPINVOKE.Show_Shader_Uniforms_Data(target, shader_key, out size, data);
      return ret;
    }

    public static bool Show_Shader_Uniforms_Data_Size(string target, long shader_key, out int size) {
      bool ret = HCSPINVOKE.Show_Shader_Uniforms_Data_Size(target, shader_key, out size);
      return ret;
    }

    public static bool Show_Shader_Uniforms_Size(long shader_key, out int size) {
      bool ret = HCSPINVOKE.Show_Shader_Uniforms_Size(shader_key, out size);
      return ret;
    }

    /// <summary>
    /// Show_Shape returns data as a single out float. Show_Shape_Size returns data_size as a
    /// separate int for the same name.
    /// </summary>
    public static void Show_Shape(string name, out float data) {
    HCSPINVOKE.Show_Shape(name, out data);
    }

    public static void Show_Shape_Count(out int count) {
    HCSPINVOKE.Show_Shape_Count(out count);
    }

    public static void Show_Shape_Size(string name, out int data_size) {
    HCSPINVOKE.Show_Shape_Size(name, out data_size);
    }

    /// <summary>
    /// Show_Shell fills points and face_list and reports pcount and flist_length. Show_Shell_Size
    /// takes the same key and returns those two counts with no arrays.
    /// </summary>
    public static void Show_Shell(long key, out int pcount, float[] points, out int flist_length, int[] face_list) {
    HCSPINVOKE.Show_Shell(key, out pcount, points, out flist_length, face_list);
    }

    /// <summary>
    /// Show_Shell_By_Tristrips fills three caller arrays. Show_Shell_By_Tristrips_Size returns the
    /// matching three counts (pcount, tristrips_length, face_indices_length) for the same key.
    /// </summary>
    public static void Show_Shell_By_Tristrips(long key, out int pcount, float[] points, out int tristrips_length, int[] tristrips, out int face_indices_length, int[] face_indices) {
    HCSPINVOKE.Show_Shell_By_Tristrips(key, out pcount, points, out tristrips_length, tristrips, out face_indices_length, face_indices);
    }

    public static void Show_Shell_By_Tristrips_Size(long key, out int pcount, out int tristrips_length, out int face_indices_length) {
    HCSPINVOKE.Show_Shell_By_Tristrips_Size(key, out pcount, out tristrips_length, out face_indices_length);
    }

    /// <summary>
    /// Show_Shell_Face_Count and Show_Shell_Tristrip_Count each return one count for the key,
    /// without arrays.
    /// </summary>
    public static void Show_Shell_Face_Count(long key, out int face_count) {
    HCSPINVOKE.Show_Shell_Face_Count(key, out face_count);
    }

    public static void Show_Shell_Size(long key, out int pcount, out int flist_length) {
    HCSPINVOKE.Show_Shell_Size(key, out pcount, out flist_length);
    }

    public static void Show_Shell_Tristrip_Count(long key, out int tristrip_count) {
    HCSPINVOKE.Show_Shell_Tristrip_Count(key, out tristrip_count);
    }

    /// <summary>
    /// Show_Snapshot selects by the display string, returns width and height as out values, and
    /// writes into the caller's image_data. The bool result is returned unchanged.
    /// </summary>
    public static bool Show_Snapshot(string display, out int width, out int height, byte[] image_data) {
      bool ret = HCSPINVOKE.Show_Snapshot(display, out width, out height, image_data);
      return ret;
    }

    /// <summary>
    /// Show_Sphere fills three caller arrays (center, axis, ortho) and returns radius as an out
    /// float.
    /// </summary>
    public static void Show_Sphere(long key, float[] center, out float radius, float[] axis, float[] ortho) {
    HCSPINVOKE.Show_Sphere(key, center, out radius, axis, ortho);
    }

    /// <summary>
    /// Show_Spot_Light fills position and target arrays and a list buffer for the given key.
    /// </summary>
    public static void Show_Spot_Light(long key, float[] position, float[] target, System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Spot_Light(key, position, target, list);
    }

    public static void Show_Streaming_Mode(System.Text.StringBuilder flag) {
    HCSPINVOKE.Show_Streaming_Mode(flag);
    }

    /// <summary>
    /// Show_String takes no key. Its companions Show_String_Count and Show_String_Length also take
    /// no arguments and return one int each.
    /// </summary>
    public static void Show_String(System.Text.StringBuilder text) {
    HCSPINVOKE.Show_String(text);
    }

    public static void Show_String_Count(out int count) {
    HCSPINVOKE.Show_String_Count(out count);
    }

    /// <summary>
    /// Show_String_Cursor returns text_key, row and col for the given key, all through out
    /// parameters.
    /// </summary>
    public static void Show_String_Cursor(long key, out long text_key, out int row, out int col) {
    HCSPINVOKE.Show_String_Cursor(key, out text_key, out row, out col);
    }

    public static void Show_String_Length(out int length) {
    HCSPINVOKE.Show_String_Length(out length);
    }

    /// <summary>
    /// Show_String_Source fills the keyboard buffer and returns cursor_key as an out long.
    /// </summary>
    public static void Show_String_Source(System.Text.StringBuilder keyboard, out long cursor_key) {
    HCSPINVOKE.Show_String_Source(keyboard, out cursor_key);
    }

    /// <summary>
    /// Show_String_With_Encoding writes the encoding as text and the string itself into a byte
    /// array, instead of a StringBuilder like Show_String.
    /// </summary>
    public static void Show_String_With_Encoding(System.Text.StringBuilder encoding, byte[] text) {
    HCSPINVOKE.Show_String_With_Encoding(encoding, text);
    }

    /// <summary>
    /// Show_Style_Segment returns a long and also fills pathname for the given key.
    /// </summary>
    public static long Show_Style_Segment(long key, System.Text.StringBuilder pathname) {
    long ret = HCSPINVOKE.Show_Style_Segment(key, pathname);
    return ret;
    }

    /// <summary>
    /// Show_System_Info looks up by the type string, fills value, and returns the bool result as
    /// is.
    /// </summary>
    public static bool Show_System_Info(string type, System.Text.StringBuilder value) {
      bool ret = HCSPINVOKE.Show_System_Info(type, value);
      return ret;
    }

    public static void Show_System_Options(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_System_Options(list);
    }

    /// <summary>
    /// Show_Text returns the x, y and z position as out floats and fills text for the key.
    /// Show_Text_With_Encoding returns the same position but fills an encoding buffer and a byte
    /// array.
    /// </summary>
    public static void Show_Text(long key, out float x, out float y, out float z, System.Text.StringBuilder text) {
    HCSPINVOKE.Show_Text(key, out x, out y, out z, text);
    }

    public static void Show_Text_Alignment(System.Text.StringBuilder locater) {
    HCSPINVOKE.Show_Text_Alignment(locater);
    }

    /// <summary>
    /// Show_Text_Count and Show_Text_Length take a key. Show_Text_Region_Count and Show_Text_Size
    /// take none.
    /// </summary>
    public static void Show_Text_Count(long key, out int count) {
    HCSPINVOKE.Show_Text_Count(key, out count);
    }

    public static void Show_Text_Encoding(long key, System.Text.StringBuilder encoding) {
    HCSPINVOKE.Show_Text_Encoding(key, encoding);
    }

    public static void Show_Text_Font(System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Text_Font(options);
    }

    /// <summary>
    /// Show_Text_Leader returns a position (x, y, z) and fills options for the key.
    /// </summary>
    public static void Show_Text_Leader(long key, out float x, out float y, out float z, System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Text_Leader(key, out x, out y, out z, options);
    }

    public static void Show_Text_Length(long key, out int length) {
    HCSPINVOKE.Show_Text_Length(key, out length);
    }

    public static void Show_Text_Path(out float x, out float y, out float z) {
    HCSPINVOKE.Show_Text_Path(out x, out y, out z);
    }

    /// <summary>
    /// Show_Text_Region fills points and options and reports count. Show_Text_Region_Count returns
    /// only count.
    /// </summary>
    public static void Show_Text_Region(out int count, float[] points, System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Text_Region(out count, points, options);
    }

    public static void Show_Text_Region_Count(out int count) {
    HCSPINVOKE.Show_Text_Region_Count(out count);
    }

    public static void Show_Text_Size(out float value) {
    HCSPINVOKE.Show_Text_Size(out value);
    }

    public static void Show_Text_Spacing(out float spacing) {
    HCSPINVOKE.Show_Text_Spacing(out spacing);
    }

    public static void Show_Text_With_Encoding(long key, out float x, out float y, out float z, System.Text.StringBuilder encoding, byte[] text) {
    HCSPINVOKE.Show_Text_With_Encoding(key, out x, out y, out z, encoding, text);
    }

    /// <summary>
    /// Show_Texture looks up by name and fills definition. Show_Texture_Count returns an int and
    /// takes no argument.
    /// </summary>
    public static void Show_Texture(string texture, System.Text.StringBuilder definition) {
    HCSPINVOKE.Show_Texture(texture, definition);
    }

    public static void Show_Texture_Count(out int count) {
    HCSPINVOKE.Show_Texture_Count(out count);
    }

    /// <summary>
    /// Show_Texture_Matrix writes into the caller's matrix array. The wrapper does not check its
    /// length.
    /// </summary>
    public static void Show_Texture_Matrix(float[] matrix) {
    HCSPINVOKE.Show_Texture_Matrix(matrix);
    }

    public static void Show_Time(out float time) {
    HCSPINVOKE.Show_Time(out time);
    }

    public static void Show_Trim_Count(out int count) {
    HCSPINVOKE.Show_Trim_Count(out count);
    }

    /// <summary>
    /// Show_Trim_Curve returns degree and cp_count but not the weight or knot counts. Those come
    /// from Show_Trim_Curve_Count as w_count and knot_count for the same index.
    /// </summary>
    public static void Show_Trim_Curve(int index, out int degree, out int cp_count, float[] points, float[] weights, float[] knots, out float start_u, out float end_u) {
    HCSPINVOKE.Show_Trim_Curve(index, out degree, out cp_count, points, weights, knots, out start_u, out end_u);
    }

    public static void Show_Trim_Curve_Count(int index, out int degree, out int cp_count, out int w_count, out int knot_count) {
    HCSPINVOKE.Show_Trim_Curve_Count(index, out degree, out cp_count, out w_count, out knot_count);
    }

    public static void Show_Trim_Operation(int index, System.Text.StringBuilder operation) {
    HCSPINVOKE.Show_Trim_Operation(index, operation);
    }

    /// <summary>
    /// The trim queries select by int index rather than a key. Show_Trim_Poly_Count returns count
    /// for the same index that Show_Trim_Poly uses.
    /// </summary>
    public static void Show_Trim_Poly(int index, out int count, float[] points) {
    HCSPINVOKE.Show_Trim_Poly(index, out count, points);
    }

    public static void Show_Trim_Poly_Count(int index, out int count) {
    HCSPINVOKE.Show_Trim_Poly_Count(index, out count);
    }

    public static void Show_Trim_Type(int index, System.Text.StringBuilder trim_type) {
    HCSPINVOKE.Show_Trim_Type(index, trim_type);
    }

    /// <summary>
    /// Show_Unicode_Options passes the options buffer straight to HCSPINVOKE.
    /// Show_Unicode_Options_Length returns length as a separate out int.
    /// </summary>
    public static void Show_Unicode_Options([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Unicode_Options(options);
    }

    public static void Show_Unicode_Options_Length(out int length) {
    HCSPINVOKE.Show_Unicode_Options_Length(out length);
    }

    /// <summary>
    /// Show_Unicode_Text returns x, y and z and fills a caller ushort array rather than a
    /// StringBuilder.
    /// </summary>
    public static void Show_Unicode_Text(long key, out float x, out float y, out float z, ushort[] text) {
    HCSPINVOKE.Show_Unicode_Text(key, out x, out y, out z, text);
    }

    /// <summary>
    /// Show_User_Data_Indices receives both the array and its count from the caller. The returned
    /// int is passed back unchanged.
    /// </summary>
    public static int Show_User_Data_Indices(long[] data_indices, int data_indices_count) {
      int ret = HCSPINVOKE.Show_User_Data_Indices(data_indices, data_indices_count);
      return ret;
    }

    public static void Show_User_Index_Count(out int count) {
    HCSPINVOKE.Show_User_Index_Count(out count);
    }

    /// <summary>
    /// Show_User_Indices takes count as an int array rather than an out int, and fills indices and
    /// values alongside it.
    /// </summary>
    public static void Show_User_Indices(int[] count, int[] indices, byte[] values) {
    HCSPINVOKE.Show_User_Indices(count, indices, values);
    }

    public static void Show_User_Options_Length(out int length) {
    HCSPINVOKE.Show_User_Options_Length(out length);
    }

    /// <summary>
    /// Show_User_Value returns a single long through data.
    /// </summary>
    public static void Show_User_Value(out long data) {
    HCSPINVOKE.Show_User_Value(out data);
    }

    /// <summary>
    /// The Show_Variable_* methods each fill one caller buffer and take no key.
    /// </summary>
    public static void Show_Variable_Edge_Weight(System.Text.StringBuilder weight) {
    HCSPINVOKE.Show_Variable_Edge_Weight(weight);
    }

    public static void Show_Variable_Line_Weight(System.Text.StringBuilder weight) {
    HCSPINVOKE.Show_Variable_Line_Weight(weight);
    }

    public static void Show_Variable_Marker_Size(System.Text.StringBuilder size) {
    HCSPINVOKE.Show_Variable_Marker_Size(size);
    }

    public static void Show_Visibility(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Visibility(list);
    }

    public static void Show_Wakeup(out float time) {
    HCSPINVOKE.Show_Wakeup(out time);
    }

    /// <summary>
    /// Show_Window returns four floats (left, right, bottom, top). Show_Window_With_Options returns
    /// the same four and also fills list.
    /// </summary>
    public static void Show_Window(out float left, out float right, out float bottom, out float top) {
    HCSPINVOKE.Show_Window(out left, out right, out bottom, out top);
    }

    public static void Show_Window_Frame(System.Text.StringBuilder flag) {
    HCSPINVOKE.Show_Window_Frame(flag);
    }

    public static void Show_Window_Pattern(System.Text.StringBuilder pattern) {
    HCSPINVOKE.Show_Window_Pattern(pattern);
    }

    public static void Show_Window_With_Options(out float left, out float right, out float bottom, out float top, System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Window_With_Options(out left, out right, out bottom, out top, list);
    }

    /// <summary>
    /// The three Style_Segment methods differ only in input: a style string, a seg_key, or a target
    /// and style key pair. Each returns the long from HCSPINVOKE unchanged.
    /// </summary>
    public static long Style_Segment(string style) {
    long ret = HCSPINVOKE.Style_Segment(style);
    return ret;
    }

    public static long Style_Segment_By_Key(long seg_key) {
    long ret = HCSPINVOKE.Style_Segment_By_Key(seg_key);
    return ret;
    }

    public static long Style_Segment_Key_By_Key(long target_segment, long style_segment) {
    long ret = HCSPINVOKE.Style_Segment_Key_By_Key(target_segment, style_segment);
    return ret;
    }

    /// <summary>
    /// Translate_Object and Translate_Texture take double values, while the Show_ getters in this
    /// class return float. No conversion is done here.
    /// </summary>
    public static void Translate_Object(double x, double y, double z) {
    HCSPINVOKE.Translate_Object(x, y, z);
    }

    public static void Translate_Texture(double u, double v, double w) {
    HCSPINVOKE.Translate_Texture(u, v, w);
    }

    /// <summary>
    /// Trim_NURBS_Surface_By_Curve takes start_u and end_u as double, while Show_Trim_Curve returns
    /// them as float. The arrays and cpcount are passed as given.
    /// </summary>
    public static void Trim_NURBS_Surface_By_Curve(int degree, int cpcount, float[] control_points, float[] weights, float[] knots, double start_u, double end_u) {
    HCSPINVOKE.Trim_NURBS_Surface_By_Curve(degree, cpcount, control_points, weights, knots, start_u, end_u);
    }

    /// <summary>
    /// Trim_NURBS_Surface_By_Poly passes cpcount and points together. Nothing here ties cpcount to
    /// points.Length.
    /// </summary>
    public static void Trim_NURBS_Surface_By_Poly(int cpcount, float[] points) {
    HCSPINVOKE.Trim_NURBS_Surface_By_Poly(cpcount, points);
    }

    /// <summary>
    /// The UnDefine_* methods each remove by a name string passed straight through. None check for
    /// null or empty names.
    /// </summary>
    public static void UnDefine_Alias(string name) {
    HCSPINVOKE.UnDefine_Alias(name);
    }

    public static void UnDefine_Color_Name(string name) {
    HCSPINVOKE.UnDefine_Color_Name(name);
    }

    public static void UnDefine_Font(string name) {
    HCSPINVOKE.UnDefine_Font(name);
    }

    /// <summary>
    /// UnDefine_Geometry_Highlight pairs count with keys and elements_count with the three offset
    /// arrays. It returns HCSPINVOKE's int unchanged.
    /// </summary>
    public static int UnDefine_Geometry_Highlight(int count, long[] keys, string style, string options, int elements_count, int[] offset1, int[] offset2, int[] offset3) {
      int ret = HCSPINVOKE.UnDefine_Geometry_Highlight(count, keys, style, options, elements_count, offset1, offset2, offset3);
      return ret;
    }

    public static void UnDefine_Glyph(string name) {
    HCSPINVOKE.UnDefine_Glyph(name);
    }

    /// <summary>
    /// UnDefine_Highlight takes the same count, keys, style and options as
    /// UnDefine_Geometry_Highlight, but no element offsets.
    /// </summary>
    public static int UnDefine_Highlight(int count, long[] keys, string style, string options) {
      int ret = HCSPINVOKE.UnDefine_Highlight(count, keys, style, options);
      return ret;
    }

    public static void UnDefine_Line_Style(string name) {
    HCSPINVOKE.UnDefine_Line_Style(name);
    }

    public static void UnDefine_Local_Texture(string texture_name) {
    HCSPINVOKE.UnDefine_Local_Texture(texture_name);
    }

    public static void UnDefine_Named_Style(string style_name) {
    HCSPINVOKE.UnDefine_Named_Style(style_name);
    }

    public static void UnDefine_Shader(string iname) {
    HCSPINVOKE.UnDefine_Shader(iname);
    }

    public static void UnDefine_Shape(string name) {
    HCSPINVOKE.UnDefine_Shape(name);
    }

    public static void UnDefine_Texture(string texture_name) {
    HCSPINVOKE.UnDefine_Texture(texture_name);
    }

    /// <summary>
    /// The UnSet_* methods with no arguments take no key or name, so what they act on is decided
    /// entirely inside HCSPINVOKE.
    /// </summary>
    public static void UnSet_Bounding_Volume() {
    HCSPINVOKE.UnSet_Bounding_Volume();
    }

    public static void UnSet_Callback() {
    HCSPINVOKE.UnSet_Callback();
    }

    public static void UnSet_Camera() {
    HCSPINVOKE.UnSet_Camera();
    }

    public static void UnSet_Camera_Near_Limit() {
    HCSPINVOKE.UnSet_Camera_Near_Limit();
    }

    public static void UnSet_Clip_Region() {
    HCSPINVOKE.UnSet_Clip_Region();
    }

    public static void UnSet_Color() {
    HCSPINVOKE.UnSet_Color();
    }

    public static void UnSet_Color_Map() {
    HCSPINVOKE.UnSet_Color_Map();
    }

    public static void UnSet_Conditional_Actions() {
    HCSPINVOKE.UnSet_Conditional_Actions();
    }

    public static void UnSet_Conditions() {
    HCSPINVOKE.UnSet_Conditions();
    }

    public static void UnSet_Driver_Options() {
    HCSPINVOKE.UnSet_Driver_Options();
    }

    public static void UnSet_Edge_Pattern() {
    HCSPINVOKE.UnSet_Edge_Pattern();
    }

    public static void UnSet_Edge_Weight() {
    HCSPINVOKE.UnSet_Edge_Weight();
    }

    public static void UnSet_Face_Pattern() {
    HCSPINVOKE.UnSet_Face_Pattern();
    }

    public static void UnSet_Handedness() {
    HCSPINVOKE.UnSet_Handedness();
    }

    public static void UnSet_Heuristics() {
    HCSPINVOKE.UnSet_Heuristics();
    }

    public static void UnSet_Line_Pattern() {
    HCSPINVOKE.UnSet_Line_Pattern();
    }

    public static void UnSet_Line_Weight() {
    HCSPINVOKE.UnSet_Line_Weight();
    }

    public static void UnSet_Marker_Size() {
    HCSPINVOKE.UnSet_Marker_Size();
    }

    public static void UnSet_Marker_Symbol() {
    HCSPINVOKE.UnSet_Marker_Symbol();
    }

    public static void UnSet_Modelling_Matrix() {
    HCSPINVOKE.UnSet_Modelling_Matrix();
    }

    public static void UnSet_Normal() {
    HCSPINVOKE.UnSet_Normal();
    }

    /// <summary>
    /// The UnSet_One_* methods each pass one string naming the entry to clear, while their plain
    /// UnSet_* counterparts take nothing.
    /// </summary>
    public static void UnSet_One_Callback(string callback) {
    HCSPINVOKE.UnSet_One_Callback(callback);
    }

    public static void UnSet_One_Color(string which) {
        HCSPINVOKE.UnSet_One_Color(which);
    }

    public static void UnSet_One_Condition(string condition) {
    HCSPINVOKE.UnSet_One_Condition(condition);
    }

    public static void UnSet_One_Conditional_Action(string which) {
    HCSPINVOKE.UnSet_One_Conditional_Action(which);
    }

    public static void UnSet_One_Driver_Option(string which) {
    HCSPINVOKE.UnSet_One_Driver_Option(which);
    }

    public static void UnSet_One_Heuristic(string which) {
    HCSPINVOKE.UnSet_One_Heuristic(which);
    }

    public static void UnSet_One_Rendering_Option(string which) {
    HCSPINVOKE.UnSet_One_Rendering_Option(which);
    }

    public static void UnSet_One_Selectability(string which) {
    HCSPINVOKE.UnSet_One_Selectability(which);
    }

    public static void UnSet_One_Text_Font(string which) {
    HCSPINVOKE.UnSet_One_Text_Font(which);
    }

    public static void UnSet_One_Unicode_Option([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string which) {
    HCSPINVOKE.UnSet_One_Unicode_Option(which);
    }

    /// <summary>
    /// UnSet_One_User_Data takes a long index, while UnSet_One_User_Index takes an int.
    /// </summary>
    public static void UnSet_One_User_Data(long index) {
    HCSPINVOKE.UnSet_One_User_Data(index);
    }

    public static void UnSet_One_User_Index(int index) {
    HCSPINVOKE.UnSet_One_User_Index(index);
    }

    public static void UnSet_One_User_Option(string which) {
    HCSPINVOKE.UnSet_One_User_Option(which);
    }

    public static void UnSet_One_Visibility(string which) {
    HCSPINVOKE.UnSet_One_Visibility(which);
    }

    public static void UnSet_PBR_Material() {
    HCSPINVOKE.UnSet_PBR_Material();
    }

    public static void UnSet_Parameter() {
    HCSPINVOKE.UnSet_Parameter();
    }

    /// <summary>
    /// UnSet_Priority is the only UnSet_ method that takes a segment key.
    /// </summary>
    public static void UnSet_Priority(long key) {
    HCSPINVOKE.UnSet_Priority(key);
    }

    public static void UnSet_Rendering_Options() {
    HCSPINVOKE.UnSet_Rendering_Options();
    }

    public static void UnSet_Selectability() {
    HCSPINVOKE.UnSet_Selectability();
    }

    public static void UnSet_Shader(string target) {
    HCSPINVOKE.UnSet_Shader(target);
    }

    /// <summary>
    /// The shader UnSet_ methods take shader_key, while UnSet_Shader takes a target string.
    /// </summary>
    public static void UnSet_Shader_Inputs(long shader_key) {
    HCSPINVOKE.UnSet_Shader_Inputs(shader_key);
    }

    public static void UnSet_Shader_Outputs(long shader_key) {
    HCSPINVOKE.UnSet_Shader_Outputs(shader_key);
    }

    public static void UnSet_Shader_Textures(long shader_key) {
    HCSPINVOKE.UnSet_Shader_Textures(shader_key);
    }

    public static void UnSet_Shader_Uniforms(long shader_key) {
    HCSPINVOKE.UnSet_Shader_Uniforms(shader_key);
    }

    public static void UnSet_Streaming_Mode() {
    HCSPINVOKE.UnSet_Streaming_Mode();
    }

    public static void UnSet_Text_Alignment() {
    HCSPINVOKE.UnSet_Text_Alignment();
    }

    public static void UnSet_Text_Font() {
    HCSPINVOKE.UnSet_Text_Font();
    }

    public static void UnSet_Text_Path() {
    HCSPINVOKE.UnSet_Text_Path();
    }

    public static void UnSet_Text_Region() {
    HCSPINVOKE.UnSet_Text_Region();
    }

    public static void UnSet_Text_Spacing() {
    HCSPINVOKE.UnSet_Text_Spacing();
    }

    public static void UnSet_Texture_Matrix() {
    HCSPINVOKE.UnSet_Texture_Matrix();
    }

    public static void UnSet_Unicode_Options() {
    HCSPINVOKE.UnSet_Unicode_Options();
    }

    public static void UnSet_User_Data() {
    HCSPINVOKE.UnSet_User_Data();
    }

    public static void UnSet_User_Indices() {
    HCSPINVOKE.UnSet_User_Indices();
    }

    public static void UnSet_User_Options() {
    HCSPINVOKE.UnSet_User_Options();
    }

    public static void UnSet_User_Value() {
    HCSPINVOKE.UnSet_User_Value();
    }

    public static void UnSet_Visibility() {
    HCSPINVOKE.UnSet_Visibility();
    }

    public static void UnSet_Window() {
    HCSPINVOKE.UnSet_Window();
    }

    public static void UnSet_Window_Frame() {
    HCSPINVOKE.UnSet_Window_Frame();
    }

    public static void UnSet_Window_Pattern() {
    HCSPINVOKE.UnSet_Window_Pattern();
    }

    /// <summary>
    /// Update_Display and the three variants below return HCSPINVOKE's bool without acting on it.
    /// The timed forms add a double time, and the One forms add a segment string.
    /// </summary>
    public static bool Update_Display() {
      bool ret = HCSPINVOKE.Update_Display();
      return ret;
    }

    public static bool Update_Display_Timed(double time) {
      bool ret = HCSPINVOKE.Update_Display_Timed(time);
      return ret;
    }

    public static bool Update_One_Display(string segment) {
      bool ret = HCSPINVOKE.Update_One_Display(segment);
      return ret;
    }

    public static bool Update_One_Display_Timed(string segment, double time) {
      bool ret = HCSPINVOKE.Update_One_Display_Timed(segment, time);
      return ret;
    }

    /// <summary>
    /// Write_Metafile passes segment, file and options unchanged and returns the bool result as is.
    /// </summary>
    public static bool Write_Metafile(string segment, string file, string options) {
      bool ret = HCSPINVOKE.Write_Metafile(segment, file, options);
      return ret;
    }
}
