public partial class HCS {
  /// <summary>
  /// Forwards index and operation unchanged to HCSPINVOKE.Set_Trim_Operation. Like every member
  /// here, the wrapper keeps no state of its own and adds no checks. Any validation, and any
  /// failure, comes from the HCSPINVOKE side.
  /// </summary>
  public static void Set_Trim_Operation(int index, string operation) {
    HCSPINVOKE.Set_Trim_Operation(index, operation);
  }

  /// <summary>
  /// The MarshalAs(LPWStr) attribute marks options as a wide-character string, matching the other
  /// Unicode-named members in this class. The text is passed on exactly as given.
  /// </summary>
  public static void Set_Unicode_Options([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string options) {
    HCSPINVOKE.Set_Unicode_Options(options);
  }

  /// <summary>
  /// data_length travels beside data rather than being read from data.Length, and nothing here
  /// compares the two. The caller keeps them consistent, for example passing 16 with a 16-byte
  /// array.
  /// </summary>
  public static void Set_User_Data(long index, byte[] data, int data_length) {
    HCSPINVOKE.Set_User_Data(index, data, data_length);
  }

  /// <summary>
  /// Both arguments are forwarded in the same order. Show_One_User_Index takes the same int and
  /// hands the long back through an out parameter, together with a bool.
  /// </summary>
  public static void Set_User_Index(int arg0, long arg1) {
    HCSPINVOKE.Set_User_Index(arg0, arg1);
  }

  /// <summary>
  /// The single long is forwarded unchanged, with no conversion.
  /// </summary>
  public static void Set_User_Value(long data) {
    HCSPINVOKE.Set_User_Value(data);
  }

  /// <summary>
  /// The weight arrives as a string rather than a number, so any parsing of its format happens past
  /// this call, not in the wrapper. Set_Variable_Line_Weight and Set_Variable_Marker_Size take the
  /// same single-string shape.
  /// </summary>
  public static void Set_Variable_Edge_Weight(string weight) {
    HCSPINVOKE.Set_Variable_Edge_Weight(weight);
  }

  public static void Set_Variable_Line_Weight(string weight) {
    HCSPINVOKE.Set_Variable_Line_Weight(weight);
  }

  public static void Set_Variable_Marker_Size(string size) {
    HCSPINVOKE.Set_Variable_Marker_Size(size);
  }

  public static void Set_Visibility(string list) {
    HCSPINVOKE.Set_Visibility(list);
  }

  /// <summary>
  /// The four doubles keep their order: left, right, bottom, top. Set_Window(-1, 1, -1, 1) reaches
  /// HCSPINVOKE as exactly those values. Nothing here checks that left is below right or bottom
  /// below top.
  /// </summary>
  public static void Set_Window(double left, double right, double bottom, double top) {
    HCSPINVOKE.Set_Window(left, right, bottom, top);
  }

  public static void Set_Window_Frame(string flag) {
    HCSPINVOKE.Set_Window_Frame(flag);
  }

  public static void Set_Window_Pattern(string pattern) {
    HCSPINVOKE.Set_Window_Pattern(pattern);
  }

  /// <summary>
  /// Takes the same four bounds as Set_Window plus the option string list, all forwarded unchanged
  /// and in the same order.
  /// </summary>
  public static void Set_Window_With_Options(double left, double right, double bottom, double top, string list) {
    HCSPINVOKE.Set_Window_With_Options(left, right, bottom, top, list);
  }

  /// <summary>
  /// expansion is a reference type, so HCSPINVOKE receives the caller's own StringBuilder object.
  /// Whatever it writes there is what the caller reads after return. alias goes in as a plain
  /// string.
  /// </summary>
  public static void Show_Alias(string alias, System.Text.StringBuilder expansion) {
    HCSPINVOKE.Show_Alias(alias, expansion);
  }

  /// <summary>
  /// count is an out parameter, so the language requires HCSPINVOKE to assign it before a normal
  /// return. The caller's earlier value is never read.
  /// </summary>
  public static void Show_Alias_Count(out int count) {
    HCSPINVOKE.Show_Alias_Count(out count);
  }

  /// <summary>
  /// upoints is passed by value, so the call can write into its elements but cannot resize it; its
  /// length must already be large enough. Show_Area_Light_Count takes no point array and reports a
  /// count, so it can be called first to size upoints.
  /// </summary>
  public static void Show_Area_Light(long key, out int ucount, float[] upoints, System.Text.StringBuilder listptr) {
    HCSPINVOKE.Show_Area_Light(key, out ucount, upoints, listptr);
  }

  public static void Show_Area_Light_Count(long key, out int count, System.Text.StringBuilder listptr) {
    HCSPINVOKE.Show_Area_Light_Count(key, out count, listptr);
  }

  /// <summary>
  /// The bool from HCSPINVOKE is returned unchanged. This wrapper neither interprets it nor clears
  /// filter when it is false.
  /// </summary>
  public static bool Show_Attribute_Filter(long key, System.Text.StringBuilder filter) {
    bool ret = HCSPINVOKE.Show_Attribute_Filter(key, filter);
    return ret;
  }

  /// <summary>
  /// Reports filter_length without taking a buffer. A caller can therefore choose the StringBuilder
  /// capacity for Show_Attribute_Filter before making that call.
  /// </summary>
  public static bool Show_Attribute_Filter_Length(long key, out int filter_length) {
    bool ret = HCSPINVOKE.Show_Attribute_Filter_Length(key, out filter_length);
    return ret;
  }

  /// <summary>
  /// min and max are caller-allocated arrays written in place, and the returned bool is passed back
  /// untouched. Show_Bounding_Cuboid_By_Key differs only by the leading key.
  /// </summary>
  public static bool Show_Bounding_Cuboid(float[] min, float[] max) {
    bool ret = HCSPINVOKE.Show_Bounding_Cuboid(min, max);
    return ret;
  }

  public static bool Show_Bounding_Cuboid_By_Key(long key, float[] min, float[] max) {
    bool ret = HCSPINVOKE.Show_Bounding_Cuboid_By_Key(key, min, max);
    return ret;
  }

  public static void Show_Bounding_Info(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Bounding_Info(list);
  }

  public static void Show_Bounding_Info_By_Key(long key, System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Bounding_Info_By_Key(key, list);
  }

  /// <summary>
  /// center is a caller array written in place, while radius is an out value the call must assign.
  /// The bool is returned as is, and the By_Key variant adds only a leading key.
  /// </summary>
  public static bool Show_Bounding_Sphere(float[] center, out float radius) {
    bool ret = HCSPINVOKE.Show_Bounding_Sphere(center, out radius);
    return ret;
  }

  public static bool Show_Bounding_Sphere_By_Key(long key, float[] center, out float radius) {
    bool ret = HCSPINVOKE.Show_Bounding_Sphere_By_Key(key, center, out radius);
    return ret;
  }

  public static void Show_Button(System.Text.StringBuilder button) {
    HCSPINVOKE.Show_Button(button);
  }

  /// <summary>
  /// Two StringBuilders and an out int are filled by one call, so keyboard, button and status all
  /// come from the same moment.
  /// </summary>
  public static void Show_Button_Source(System.Text.StringBuilder keyboard, System.Text.StringBuilder button, out int status) {
    HCSPINVOKE.Show_Button_Source(keyboard, button, out status);
  }

  public static void Show_Callback(System.Text.StringBuilder callbacks) {
    HCSPINVOKE.Show_Callback(callbacks);
  }

  public static void Show_Callback_Name_Count(out int count) {
    HCSPINVOKE.Show_Callback_Name_Count(out count);
  }

  /// <summary>
  /// Returns the whole camera in one call: three caller-allocated arrays for position, target and
  /// up, two out floats for width and height, and the projection text. Show_Camera_Position,
  /// Show_Camera_Target and Show_Camera_Up_Vector each return one of these as three separate out
  /// floats instead.
  /// </summary>
  public static void Show_Camera(float[] position, float[] target, float[] up, out float width, out float height, System.Text.StringBuilder projection) {
    HCSPINVOKE.Show_Camera(position, target, up, out width, out height, projection);
  }

  /// <summary>
  /// The four out floats come back in the order xmin, xmax, ymin, ymax. As in Set_Window, the x
  /// pair comes before the y pair.
  /// </summary>
  public static void Show_Camera_By_Volume(System.Text.StringBuilder projection, out float xmin, out float xmax, out float ymin, out float ymax) {
    HCSPINVOKE.Show_Camera_By_Volume(projection, out xmin, out xmax, out ymin, out ymax);
  }

  public static void Show_Camera_Field(out float width, out float height) {
    HCSPINVOKE.Show_Camera_Field(out width, out height);
  }

  /// <summary>
  /// limit must be assigned by the call whatever the bool result is, because out parameters are
  /// always set before a normal return.
  /// </summary>
  public static bool Show_Camera_Near_Limit(out float limit) {
    bool ret = HCSPINVOKE.Show_Camera_Near_Limit(out limit);
    return ret;
  }

  public static void Show_Camera_Position(out float x, out float y, out float z) {
    HCSPINVOKE.Show_Camera_Position(out x, out y, out z);
  }

  public static void Show_Camera_Projection(System.Text.StringBuilder projection) {
    HCSPINVOKE.Show_Camera_Projection(projection);
  }

  public static void Show_Camera_Target(out float x, out float y, out float z) {
    HCSPINVOKE.Show_Camera_Target(out x, out y, out z);
  }

  public static void Show_Camera_Up_Vector(out float x, out float y, out float z) {
    HCSPINVOKE.Show_Camera_Up_Vector(out x, out y, out z);
  }

  public static void Show_Character_Attribute_Cou(long key, out int count) {
    HCSPINVOKE.Show_Character_Attribute_Cou(key, out count);
  }

  /// <summary>
  /// point1, point2 and point3 are caller arrays written in place for key. Show_Circular_Arc,
  /// Show_Circular_Chord and Show_Circular_Wedge take the same shape of one key and three arrays.
  /// </summary>
  public static void Show_Circle(long key, float[] point1, float[] point2, float[] point3) {
    HCSPINVOKE.Show_Circle(key, point1, point2, point3);
  }

  /// <summary>
  /// center and normal are caller arrays written in place, while radius comes back separately
  /// through out.
  /// </summary>
  public static void Show_Circle_By_Radius(long key, float[] center, out float radius, float[] normal) {
    HCSPINVOKE.Show_Circle_By_Radius(key, center, out radius, normal);
  }

  public static void Show_Circular_Arc(long key, float[] point1, float[] point2, float[] point3) {
    HCSPINVOKE.Show_Circular_Arc(key, point1, point2, point3);
  }

  /// <summary>
  /// Unlike the three-array shapes around it, this returns the center as three separate out floats,
  /// plus a bool that is returned unchanged.
  /// </summary>
  public static bool Show_Circular_Center(long key, out float x, out float y, out float z) {
    bool ret = HCSPINVOKE.Show_Circular_Center(key, out x, out y, out z);
    return ret;
  }

  public static void Show_Circular_Chord(long key, float[] point1, float[] point2, float[] point3) {
    HCSPINVOKE.Show_Circular_Chord(key, point1, point2, point3);
  }

  public static void Show_Circular_Wedge(long key, float[] point1, float[] point2, float[] point3) {
    HCSPINVOKE.Show_Circular_Wedge(key, point1, point2, point3);
  }

  /// <summary>
  /// The caller allocates loopSizeArray and points, and this call writes into them.
  /// Show_Clip_Region_Size reports loopCount and totalPointCount without taking arrays, so it can
  /// be called first to choose their lengths.
  /// </summary>
  public static void Show_Clip_Region(out int loopCount, int[] loopSizeArray, float[] points, System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Clip_Region(out loopCount, loopSizeArray, points, options);
  }

  public static void Show_Clip_Region_Size(out int loopCount, out int totalPointCount, System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Clip_Region_Size(out loopCount, out totalPointCount, options);
  }

  public static void Show_Color(System.Text.StringBuilder color_spec) {
    HCSPINVOKE.Show_Color(color_spec);
  }

  public static void Show_Color_By_Index(System.Text.StringBuilder types, out int index) {
    HCSPINVOKE.Show_Color_By_Index(types, out index);
  }

  /// <summary>
  /// types and colorspace are both StringBuilders written by the call. The three out floats a, b
  /// and c are assigned in that same call.
  /// </summary>
  public static void Show_Color_By_Value(System.Text.StringBuilder types, System.Text.StringBuilder colorspace, out float a, out float b, out float c) {
    HCSPINVOKE.Show_Color_By_Value(types, colorspace, out a, out b, out c);
  }

  public static void Show_Color_Map(System.Text.StringBuilder colors) {
    HCSPINVOKE.Show_Color_Map(colors);
  }

  /// <summary>
  /// count comes back through out, while values is a caller-allocated array written in place.
  /// Show_Color_Map_Count and Show_Color_Map_Length report numbers without any buffer.
  /// </summary>
  public static void Show_Color_Map_By_Value(System.Text.StringBuilder color_space, out int count, float[] values) {
    HCSPINVOKE.Show_Color_Map_By_Value(color_space, out count, values);
  }

  public static void Show_Color_Map_Count(out int count) {
    HCSPINVOKE.Show_Color_Map_Count(out count);
  }

  public static void Show_Color_Map_Length(out int value) {
    HCSPINVOKE.Show_Color_Map_Length(out value);
  }

  public static void Show_Color_Name(string color, System.Text.StringBuilder definition) {
    HCSPINVOKE.Show_Color_Name(color, definition);
  }

  public static void Show_Color_Name_Count(out int count) {
    HCSPINVOKE.Show_Color_Name_Count(out count);
  }

  /// <summary>
  /// All seven parameters pass straight through. Show_Compilation_Results_Size takes the same stage
  /// and primitive but returns only source_size and errors_size. It can be called first to pick
  /// capacities for source and errors.
  /// </summary>
  public static void Show_Compilation_Results(string stage, string primitive, out long shader_key, out int source_size, System.Text.StringBuilder source, out int errors_size, System.Text.StringBuilder errors) {
    HCSPINVOKE.Show_Compilation_Results(stage, primitive, out shader_key, out source_size, source, out errors_size, errors);
  }

  public static void Show_Compilation_Results_Size(string stage, string primitive, out int source_size, out int errors_size) {
    HCSPINVOKE.Show_Compilation_Results_Size(stage, primitive, out source_size, out errors_size);
  }

  /// <summary>
  /// data is the only caller buffer; the position, width, height and size come back through out.
  /// Show_Compressed_Image_Size returns format, width, height and size without data, so the byte
  /// array can be sized first.
  /// </summary>
  public static void Show_Compressed_Image(long key, out float x, out float y, out float z, System.Text.StringBuilder format, out int width, out int height, out int size, byte[] data) {
    HCSPINVOKE.Show_Compressed_Image(key, out x, out y, out z, format, out width, out height, out size, data);
  }

  public static void Show_Compressed_Image_Size(long key, System.Text.StringBuilder format, out int width, out int height, out int size) {
    HCSPINVOKE.Show_Compressed_Image_Size(key, format, out width, out height, out size);
  }

  public static void Show_Cond_Action_Types(System.Text.StringBuilder action_types) {
    HCSPINVOKE.Show_Cond_Action_Types(action_types);
  }

  public static void Show_Conditional_Include(long key, System.Text.StringBuilder pathname, System.Text.StringBuilder conditions) {
    HCSPINVOKE.Show_Conditional_Include(key, pathname, conditions);
  }

  public static void Show_Conditional_Named_Style(long style_key, System.Text.StringBuilder style_name, System.Text.StringBuilder condition) {
    HCSPINVOKE.Show_Conditional_Named_Style(style_key, style_name, condition);
  }

  /// <summary>
  /// The long from HCSPINVOKE is handed back unchanged, while conditions is filled through the
  /// StringBuilder.
  /// </summary>
  public static long Show_Conditional_Reference(long reference_key, System.Text.StringBuilder conditions) {
    long ret = HCSPINVOKE.Show_Conditional_Reference(reference_key, conditions);
    return ret;
  }

  public static void Show_Conditional_Style(long key, System.Text.StringBuilder pathname, System.Text.StringBuilder conditions) {
    HCSPINVOKE.Show_Conditional_Style(key, pathname, conditions);
  }

  public static void Show_Conditions(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Conditions(list);
  }

  /// <summary>
  /// Reports a length without any buffer. A caller can use it to size the StringBuilder given to
  /// Show_Conditions.
  /// </summary>
  public static void Show_Conditions_Length(out int length) {
    HCSPINVOKE.Show_Conditions_Length(out length);
  }

  public static void Show_Contents_Count(out int count) {
    HCSPINVOKE.Show_Contents_Count(out count);
  }

  /// <summary>
  /// keys is a caller array written in place, and size comes back through out.
  /// Show_Contents_Path_Size returns size alone, so keys can be allocated beforehand.
  /// </summary>
  public static void Show_Contents_Path(out int size, long[] keys) {
    HCSPINVOKE.Show_Contents_Path(out size, keys);
  }

  public static void Show_Contents_Path_Size(out int size) {
    HCSPINVOKE.Show_Contents_Path_Size(out size);
  }

  public static void Show_Cutting_Plane(long key, out float a, out float b, out float c, out float d) {
    HCSPINVOKE.Show_Cutting_Plane(key, out a, out b, out c, out d);
  }

  /// <summary>
  /// planes is a caller array written in place. Show_Cutting_Section_Count takes the same key and
  /// reports count alone, so planes can be sized before this call.
  /// </summary>
  public static void Show_Cutting_Section(long key, out int count, float[] planes) {
    HCSPINVOKE.Show_Cutting_Section(key, out count, planes);
  }

  public static void Show_Cutting_Section_Count(long key, out int count) {
    HCSPINVOKE.Show_Cutting_Section_Count(key, out count);
  }

  /// <summary>
  /// p1 and p2 are caller arrays, radius is an out float, and cap is a StringBuilder, all filled by
  /// one call for key.
  /// </summary>
  public static void Show_Cylinder(long key, float[] p1, float[] p2, out float radius, System.Text.StringBuilder cap) {
    HCSPINVOKE.Show_Cylinder(key, p1, p2, out radius, cap);
  }

  /// <summary>
  /// driver and item go in as plain strings, and only data is written back. Show_Device_Info_By_Key
  /// takes a key in place of driver.
  /// </summary>
  public static void Show_Device_Info(string driver, string item, System.Text.StringBuilder data) {
    HCSPINVOKE.Show_Device_Info(driver, item, data);
  }

  public static void Show_Device_Info_By_Key(long key, string item, System.Text.StringBuilder data) {
    HCSPINVOKE.Show_Device_Info_By_Key(key, item, data);
  }

  public static void Show_Distant_Light(long key, out float di, out float dj, out float dk) {
    HCSPINVOKE.Show_Distant_Light(key, out di, out dj, out dk);
  }

  public static void Show_Driver_Options(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Driver_Options(list);
  }

  public static void Show_Edge_Pattern(System.Text.StringBuilder pattern) {
    HCSPINVOKE.Show_Edge_Pattern(pattern);
  }

  public static void Show_Edge_Pattern_Explicit(System.Text.StringBuilder pattern) {
    HCSPINVOKE.Show_Edge_Pattern_Explicit(pattern);
  }

  public static void Show_Edge_Weight(out float weight) {
    HCSPINVOKE.Show_Edge_Weight(out weight);
  }

  public static void Show_Ellipse(long key, float[] center, float[] major, float[] minor) {
    HCSPINVOKE.Show_Ellipse(key, center, major, minor);
  }

  public static void Show_Elliptical_Arc(long key, float[] center, float[] major, float[] minor, out float start, out float end) {
    HCSPINVOKE.Show_Elliptical_Arc(key, center, major, minor, out start, out end);
  }

  /// <summary>
  /// The bool comes straight from HCSPINVOKE. value is the StringBuilder written for variable.
  /// </summary>
  public static bool Show_Environment(string variable, System.Text.StringBuilder value) {
    bool ret = HCSPINVOKE.Show_Environment(variable, value);
    return ret;
  }

  /// <summary>
  /// The call writes severity through the StringBuilder and assigns category and severity_level as
  /// out ints. The bool is returned as given.
  /// </summary>
  public static bool Show_Error(System.Text.StringBuilder severity, out int category, out int severity_level) {
    bool ret = HCSPINVOKE.Show_Error(severity, out category, out severity_level);
    return ret;
  }

  public static void Show_Error_Handler_Count(out int count) {
    HCSPINVOKE.Show_Error_Handler_Count(out count);
  }

  /// <summary>
  /// The int from HCSPINVOKE is returned unchanged. Here filter is an ordinary string, unlike in
  /// Show_Existence_Unicode, whose filter carries MarshalAs(LPWStr).
  /// </summary>
  public static int Show_Existence(string filter) {
    int ret = HCSPINVOKE.Show_Existence(filter);
    return ret;
  }

  public static int Show_Existence_By_Key(long key, string filter) {
    int ret = HCSPINVOKE.Show_Existence_By_Key(key, filter);
    return ret;
  }

  public static int Show_Existence_Unicode([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string filter) {
    int ret = HCSPINVOKE.Show_Existence_Unicode(filter);
    return ret;
  }

  /// <summary>
  /// Same as Show_Existence_Unicode, with a leading key forwarded first.
  /// </summary>
  public static int Show_Existence_Unicode_By_K(long key, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string filter) {
    int ret = HCSPINVOKE.Show_Existence_Unicode_By_K(key, filter);
    return ret;
  }

  public static void Show_Exit_Handler_Count(out int count) {
    HCSPINVOKE.Show_Exit_Handler_Count(out count);
  }

  /// <summary>
  /// type and channel go in as strings. rgb is a caller array written in place, and texture and
  /// options are StringBuilders filled by the same call.
  /// </summary>
  public static void Show_Explicit_Color(string type, string channel, float[] rgb, System.Text.StringBuilder texture, System.Text.StringBuilder options) {
    HCSPINVOKE.Show_Explicit_Color(type, channel, rgb, texture, options);
  }

  public static void Show_Face_Pattern(System.Text.StringBuilder pattern) {
    HCSPINVOKE.Show_Face_Pattern(pattern);
  }

  /// <summary>
  /// faces is a caller-allocated int array that the call cannot resize. Show_Faces_Count reports
  /// face_count alone, so faces can be sized before this call.
  /// </summary>
  public static void Show_Faces(out int face_count, int[] faces) {
    HCSPINVOKE.Show_Faces(out face_count, faces);
  }

  public static void Show_Faces_Count(out int face_count) {
    HCSPINVOKE.Show_Faces_Count(out face_count);
  }

  /// <summary>
  /// data_length comes back through out alongside data. Show_Font_Size takes the same name and
  /// options and returns data_length only.
  /// </summary>
  public static void Show_Font(string name, System.Text.StringBuilder options, out int data_length, System.Text.StringBuilder data) {
    HCSPINVOKE.Show_Font(name, options, out data_length, data);
  }

  public static void Show_Font_Count(out int count) {
    HCSPINVOKE.Show_Font_Count(out count);
  }

  public static void Show_Font_Info(string driver, string name, string item, System.Text.StringBuilder data) {
    HCSPINVOKE.Show_Font_Info(driver, name, item, data);
  }

  /// <summary>
  /// count is passed separately from keys, and nothing here checks it against keys.Length. With a
  /// three-element keys array, the caller passes 3.
  /// </summary>
  public static void Show_Font_Info_By_Path(int count, long[] keys, string font, string item, System.Text.StringBuilder data) {
    HCSPINVOKE.Show_Font_Info_By_Path(count, keys, font, item, data);
  }

  public static void Show_Font_Size(string name, System.Text.StringBuilder options, out int data_length) {
    HCSPINVOKE.Show_Font_Size(name, options, out data_length);
  }

  public static void Show_Geometry_Options(long key, System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Geometry_Options(key, list);
  }

  /// <summary>
  /// value is a caller byte array passed by value, so the call can write into it but cannot grow
  /// it.
  /// </summary>
  public static void Show_Geometry_Pointer(long key, string data_type, byte[] value) {
    HCSPINVOKE.Show_Geometry_Pointer(key, data_type, value);
  }

  /// <summary>
  /// arg1 is an sbyte array rather than a byte array and is forwarded as given. Show_Glyph_Size
  /// returns data_size for a name, which can be used to size arg1.
  /// </summary>
  public static void Show_Glyph(string arg0, sbyte[] arg1) {
    HCSPINVOKE.Show_Glyph(arg0, arg1);
  }

  public static void Show_Glyph_Count(out int count) {
    HCSPINVOKE.Show_Glyph_Count(out count);
  }

  public static void Show_Glyph_Size(string name, out int data_size) {
    HCSPINVOKE.Show_Glyph_Size(name, out data_size);
  }

  /// <summary>
  /// A single call returns the type text, three caller arrays and two out counts together.
  /// </summary>
  public static void Show_Grid(long key, System.Text.StringBuilder type, float[] origin, float[] ref1, float[] ref2, out int count1, out int count2) {
    HCSPINVOKE.Show_Grid(key, type, origin, ref1, ref2, out count1, out count2);
  }

  public static void Show_Handedness(System.Text.StringBuilder value) {
    HCSPINVOKE.Show_Handedness(value);
  }

  public static void Show_Heuristics(System.Text.StringBuilder list) {
    HCSPINVOKE.Show_Heuristics(list);
  }

  /// <summary>
  /// Returns two numbers at once through out: count and max_length.
  /// </summary>
  public static void Show_Highlight_Count(out int count, out int max_length) {
    HCSPINVOKE.Show_Highlight_Count(out count, out max_length);
  }

  /// <summary>
  /// data is the caller buffer and is written in place. Show_Image_Size returns the same position,
  /// format, width and height without data, and Show_Image_Bytes_Per_Pixel returns an int for key.
  /// Both can be called before this one.
  /// </summary>
  public static void Show_Image(long key, out float x, out float y, out float z, System.Text.StringBuilder format, out int width, out int height, byte[] data) {
    HCSPINVOKE.Show_Image(key, out x, out y, out z, format, out width, out height, data);
  }

  public static int Show_Image_Bytes_Per_Pixel(long key) {
    int ret = HCSPINVOKE.Show_Image_Bytes_Per_Pixel(key);
    return ret;
  }

  public static void Show_Image_Format(long key, System.Text.StringBuilder format) {
    HCSPINVOKE.Show_Image_Format(key, format);
  }

  public static void Show_Image_Name(long key, System.Text.StringBuilder name) {
    HCSPINVOKE.Show_Image_Name(key, name);
  }

  public static void Show_Image_Size(long key, out float x, out float y, out float z, System.Text.StringBuilder format, out int width, out int height) {
    HCSPINVOKE.Show_Image_Size(key, out x, out y, out z, format, out width, out height);
  }

  /// <summary>
  /// Returns the long from HCSPINVOKE as is and writes pathname.
  /// </summary>
  public static long Show_Include_Segment(long key, System.Text.StringBuilder pathname) {
    long ret = HCSPINVOKE.Show_Include_Segment(key, pathname);
    return ret;
  }

  public static void Show_Infinite_Line(long key, out float xa, out float ya, out float za, out float xb, out float yb, out float zb) {
    HCSPINVOKE.Show_Infinite_Line(key, out xa, out ya, out za, out xb, out yb, out zb);
  }

  public static void Show_Infinite_Ray(long key, out float xa, out float ya, out float za, out float xb, out float yb, out float zb) {
    HCSPINVOKE.Show_Infinite_Ray(key, out xa, out ya, out za, out xb, out yb, out zb);
  }

  /// <summary>
  /// For each of the two inputs, a point count precedes its points array and a face-list length
  /// precedes its face list. None of these counts are checked against array lengths here. The int
  /// result and both out counts are returned unchanged.
  /// </summary>
  public static int Show_Intersect_Polyline_Size(int pcount1, float[] points1, int flist_length1, int[] face_list1, int pcount2, float[] points2, int flist_length2, int[] face_list2, out int polyline_count, out int polyline_points_count) {
    int ret = HCSPINVOKE.Show_Intersect_Polyline_Size(pcount1, points1, flist_length1, face_list1, pcount2, points2, flist_length2, face_list2, out polyline_count, out polyline_points_count);
    return ret;
  }

  public static void Show_Key_Status(long key, System.Text.StringBuilder status) {
    HCSPINVOKE.Show_Key_Status(key, status);
  }

  public static void Show_Key_Type(long key, System.Text.StringBuilder type) {
    HCSPINVOKE.Show_Key_Type(key, type);
  }

  public static void Show_LOD_Type(long key, int level, System.Text.StringBuilder type) {
    HCSPINVOKE.Show_LOD_Type(key, level, type);
  }

  /// <summary>
  /// The six out floats come back as two triples, the a triple then the b triple, each in x, y, z
  /// order. Show_Infinite_Line and Show_Infinite_Ray share this shape.
  /// </summary>
  public static void Show_Line(long key, out float xa, out float ya, out float za, out float xb, out float yb, out float zb) {
    HCSPINVOKE.Show_Line(key, out xa, out ya, out za, out xb, out yb, out zb);
  }

  public static void Show_Line_Pattern(System.Text.StringBuilder pattern) {
    HCSPINVOKE.Show_Line_Pattern(pattern);
  }

  public static void Show_Line_Pattern_Explicit(System.Text.StringBuilder pattern) {
    HCSPINVOKE.Show_Line_Pattern_Explicit(pattern);
  }

  public static void Show_Line_Style(string style, System.Text.StringBuilder definition) {
    HCSPINVOKE.Show_Line_Style(style, definition);
  }

  public static void Show_Line_Style_Count(out int count) {
    HCSPINVOKE.Show_Line_Style_Count(out count);
  }

  /// <summary>
  /// Reports size for one style through out. A caller can use it to size the definition buffer for
  /// Show_Line_Style.
  /// </summary>
  public static void Show_Line_Style_Size(string style, out int size) {
    HCSPINVOKE.Show_Line_Style_Size(style, out size);
  }

  public static void Show_Line_Weight(out float weight) {
    HCSPINVOKE.Show_Line_Weight(out weight);
  }

  public static void Show_Local_Light(long key, out float x, out float y, out float z) {
    HCSPINVOKE.Show_Local_Light(key, out x, out y, out z);
  }

  public static void Show_Local_Texture(string texture_name, System.Text.StringBuilder definition) {
    HCSPINVOKE.Show_Local_Texture(texture_name, definition);
  }

  public static void Show_Location(out float x, out float y) {
    HCSPINVOKE.Show_Location(out x, out y);
  }

  public static void Show_Location_Source(System.Text.StringBuilder locater, System.Text.StringBuilder display, System.Text.StringBuilder action, out int status) {
    HCSPINVOKE.Show_Location_Source(locater, display, action, out status);
  }

  public static void Show_Marker(long key, out float x, out float y, out float z) {
    HCSPINVOKE.Show_Marker(key, out x, out y, out z);
  }

  public static void Show_Marker_Size(out float size) {
    HCSPINVOKE.Show_Marker_Size(out size);
  }

  public static void Show_Marker_Symbol(System.Text.StringBuilder symbol) {
    HCSPINVOKE.Show_Marker_Symbol(symbol);
  }

  /// <summary>
  /// value is a caller byte array written in place, and option is forwarded as a plain string. The
  /// wrapper does no conversion of the bytes.
  /// </summary>
  public static void Show_Memory_Statistics(string option, byte[] value) {
    HCSPINVOKE.Show_Memory_Statistics(option, value);
  }

  /// <summary>
  /// allocated and in_use are uint, so they arrive as unsigned 32-bit values.
  /// </summary>
  public static void Show_Memory_Usage(out uint allocated, out uint in_use) {
    HCSPINVOKE.Show_Memory_Usage(out allocated, out in_use);
  }

  /// <summary>
  /// points is written in place. Show_Mesh_Size returns rows and columns alone, so points can be
  /// allocated before this call.
  /// </summary>
  public static void Show_Mesh(long key, out int rows, out int columns, float[] points) {
    HCSPINVOKE.Show_Mesh(key, out rows, out columns, points);
  }

  public static void Show_Mesh_Size(long key, out int rows, out int columns) {
    HCSPINVOKE.Show_Mesh_Size(key, out rows, out columns);
  }

  /// <summary>
  /// matrix is a caller float array written in place, and its length is not checked here.
  /// </summary>
  public static void Show_Modelling_Matrix(float[] matrix) {
    HCSPINVOKE.Show_Modelling_Matrix(matrix);
  }

  /// <summary>
  /// points, weights and knots are caller arrays. Show_NURBS_Curve_Size reports cp_count,
  /// weight_count and knot_count first, so each array can be allocated to fit. degree and cp_count
  /// are reported again here through out.
  /// </summary>
  public static void Show_NURBS_Curve(long key, out int degree, out int cp_count, float[] points, float[] weights, float[] knots, out float start_u, out float end_u) {
    HCSPINVOKE.Show_NURBS_Curve(key, out degree, out cp_count, points, weights, knots, out start_u, out end_u);
  }

  public static void Show_NURBS_Curve_Size(long key, out int degree, out int cp_count, out int weight_count, out int knot_count) {
    HCSPINVOKE.Show_NURBS_Curve_Size(key, out degree, out cp_count, out weight_count, out knot_count);
  }

  /// <summary>
  /// Follows the same pattern as the curve, with separate u and v counts and knot arrays.
  /// Show_NURBS_Surface_Size reports weights_count, u_knots_count and v_knots_count for sizing.
  /// </summary>
  public static void Show_NURBS_Surface(long key, out int u_degree, out int v_degree, out int u_count, out int v_count, float[] points, float[] weights, float[] u_knots, float[] v_knots) {
    HCSPINVOKE.Show_NURBS_Surface(key, out u_degree, out v_degree, out u_count, out v_count, points, weights, u_knots, v_knots);
  }

  public static void Show_NURBS_Surface_Size(long key, out int u_degree, out int v_degree, out int u_count, out int v_count, out int weights_count, out int u_knots_count, out int v_knots_count) {
    HCSPINVOKE.Show_NURBS_Surface_Size(key, out u_degree, out v_degree, out u_count, out v_count, out weights_count, out u_knots_count, out v_knots_count);
  }

  /// <summary>
  /// Returns the long from HCSPINVOKE unchanged while writing style_source.
  /// </summary>
  public static long Show_Named_Style(string style_name, System.Text.StringBuilder style_source) {
    long ret = HCSPINVOKE.Show_Named_Style(style_name, style_source);
    return ret;
  }

  public static void Show_Named_Style_Count(out int count) {
    HCSPINVOKE.Show_Named_Style_Count(out count);
  }

  public static void Show_Named_Style_Segment(long style_key, System.Text.StringBuilder style_name) {
    HCSPINVOKE.Show_Named_Style_Segment(style_key, style_name);
  }

  public static void Show_Net_Normal(out float x, out float y, out float z) {
    HCSPINVOKE.Show_Net_Normal(out x, out y, out z);
  }

  public static void Show_Normal(out float x, out float y, out float z) {
    HCSPINVOKE.Show_Normal(out x, out y, out z);
  }

  public static void Show_One_Callback(string callback_point, System.Text.StringBuilder callback_name) {
    HCSPINVOKE.Show_One_Callback(callback_point, callback_name);
  }

  public static void Show_One_Callback_With_Data(string callback_point, System.Text.StringBuilder callback, byte[] data) {
    HCSPINVOKE.Show_One_Callback_With_Data(callback_point, callback, data);
  }

  public static void Show_One_Character_Attribute(long key, int offset, string which, System.Text.StringBuilder options) {
    HCSPINVOKE.Show_One_Character_Attribute(key, offset, which, options);
  }

  public static void Show_One_Color(string type, System.Text.StringBuilder color) {
    HCSPINVOKE.Show_One_Color(type, color);
  }

  public static void Show_One_Color_By_Index(string type, out int index) {
    HCSPINVOKE.Show_One_Color_By_Index(type, out index);
  }

  /// <summary>
  /// The bool is returned unchanged. a, b and c are out floats assigned by the same call that
  /// writes color_space.
  /// </summary>
  public static bool Show_One_Color_By_Value(string type, System.Text.StringBuilder color_space, out float a, out float b, out float c) {
    bool ret = HCSPINVOKE.Show_One_Color_By_Value(type, color_space, out a, out b, out c);
    return ret;
  }

  public static void Show_One_Color_Map(int offset, System.Text.StringBuilder color) {
    HCSPINVOKE.Show_One_Color_Map(offset, color);
  }

  public static void Show_One_Color_Map_By_Value(int offset, System.Text.StringBuilder color_space, out float a, out float b, out float c) {
    HCSPINVOKE.Show_One_Color_Map_By_Value(offset, color_space, out a, out b, out c);
  }

  public static void Show_One_Condition(string condition, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Condition(condition, value);
  }

  public static void Show_One_Conditional_Action(string action_type, System.Text.StringBuilder options, System.Text.StringBuilder condition) {
    HCSPINVOKE.Show_One_Conditional_Action(action_type, options, condition);
  }

  public static void Show_One_Driver_Option(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Driver_Option(type, value);
  }

  public static void Show_One_Heuristic(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Heuristic(type, value);
  }

  public static void Show_One_Rendering_Option(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Rendering_Option(type, value);
  }

  public static void Show_One_Selectability(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Selectability(type, value);
  }

  public static void Show_One_System_Option(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_System_Option(type, value);
  }

  public static void Show_One_Text_Font(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Text_Font(type, value);
  }

  /// <summary>
  /// Both the text and the out length pass through. The text is marked LPWStr like the other
  /// Unicode members.
  /// </summary>
  public static void Show_One_Uni_Option_Length([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string text, out int length) {
    HCSPINVOKE.Show_One_Uni_Option_Length(text, out length);
  }

  /// <summary>
  /// Both parameters carry MarshalAs(LPWStr), including options, the StringBuilder the call writes
  /// into.
  /// </summary>
  public static void Show_One_Unicode_Option([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]string requestedOption, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]System.Text.StringBuilder options) {
    HCSPINVOKE.Show_One_Unicode_Option(requestedOption, options);
  }

  /// <summary>
  /// data_length is passed beside data, and the int result is returned unchanged. Nothing here
  /// compares data_length with data.Length.
  /// </summary>
  public static int Show_One_User_Data(long index, byte[] data, int data_length) {
    int ret = HCSPINVOKE.Show_One_User_Data(index, data, data_length);
    return ret;
  }

  /// <summary>
  /// The bool is returned unchanged. arg1 is an out long, so the call must assign it even when the
  /// bool is false.
  /// </summary>
  public static bool Show_One_User_Index(int arg0, out long arg1) {
    bool ret = HCSPINVOKE.Show_One_User_Index(arg0, out arg1);
    return ret;
  }

  public static void Show_One_User_Option_Length(string which, out int length) {
    HCSPINVOKE.Show_One_User_Option_Length(which, out length);
  }

  public static void Show_One_Visibility(string type, System.Text.StringBuilder value) {
    HCSPINVOKE.Show_One_Visibility(type, value);
  }

  public static void Show_Open_Item_Count(out int count) {
    HCSPINVOKE.Show_Open_Item_Count(out count);
  }

  public static void Show_Open_Segment_Count(out int count) {
    HCSPINVOKE.Show_Open_Segment_Count(out count);
  }

  /// <summary>
  /// Three values go in (in_owner, in_key, in_region) and three come back through out in the same
  /// order and types. segname and direction are forwarded as plain strings.
  /// </summary>
  public static void Show_Optimized_Mapping(string segname, string direction, long in_owner, long in_key, int in_region, out long out_owner, out long out_key, out int out_region) {
    HCSPINVOKE.Show_Optimized_Mapping(segname, direction, in_owner, in_key, in_region, out out_owner, out out_key, out out_region);
  }

  public static long Show_Original_Key(long key) {
    long ret = HCSPINVOKE.Show_Original_Key(key);
    return ret;
  }

  /// <summary>
  /// Returns the long from HCSPINVOKE and writes owner. Show_Owner_By_Key takes a key instead of
  /// the segment string.
  /// </summary>
  public static long Show_Owner(string segment, System.Text.StringBuilder owner) {
    long ret = HCSPINVOKE.Show_Owner(segment, owner);
    return ret;
  }

  public static long Show_Owner_By_Key(long key, System.Text.StringBuilder owner) {
    long ret = HCSPINVOKE.Show_Owner_By_Key(key, owner);
    return ret;
  }

  public static long Show_Owner_Original_Key(long key) {
    long ret = HCSPINVOKE.Show_Owner_Original_Key(key);
    return ret;
  }

  /// <summary>
  /// Sixteen parameters pass through in order: seven StringBuilders, three out ints for the map
  /// channels, the caller array base_color_factor, and five out floats for the factors. The bool is
  /// returned as is.
  /// </summary>
  public static bool Show_PBR_Material(System.Text.StringBuilder base_color_map, System.Text.StringBuilder normal_map, System.Text.StringBuilder emissive_map, System.Text.StringBuilder metalness_map, out int metalness_map_channel, System.Text.StringBuilder roughness_map, out int roughness_map_channel, System.Text.StringBuilder occlusion_map, out int occlusion_map_channel, float[] base_color_factor, out float normal_factor, out float metalness_factor, out float roughness_factor, out float occlusion_factor, out float alpha_factor, System.Text.StringBuilder options) {
    bool ret = HCSPINVOKE.Show_PBR_Material(base_color_map, normal_map, emissive_map, metalness_map, out metalness_map_channel, roughness_map, out roughness_map_channel, occlusion_map, out occlusion_map_channel, base_color_factor, out normal_factor, out metalness_factor, out roughness_factor, out occlusion_factor, out alpha_factor, options);
    return ret;
  }

  /// <summary>
  /// list is written in place. Show_Parameter_Size returns size alone, so list can be allocated
  /// first.
  /// </summary>
  public static void Show_Parameter(out int size, float[] list) {
    HCSPINVOKE.Show_Parameter(out size, list);
  }

  public static void Show_Parameter_Size(out int size) {
    HCSPINVOKE.Show_Parameter_Size(out size);
  }

  /// <summary>
  /// xpos, ypos, xlen and ylen are forwarded as given, with no range check here. data is the caller
  /// buffer written in place.
  /// </summary>
  public static void Show_Partial_Image(long key, int xpos, int ypos, int xlen, int ylen, byte[] data) {
    HCSPINVOKE.Show_Partial_Image(key, xpos, ypos, xlen, ylen, data);
  }
}
