public partial class HCS {

  /// <summary>
  /// Returns the bool from HCSPINVOKE.PShow_Net_Conditions_Length unchanged. Because length is an
  /// out parameter, C# guarantees it is assigned whenever the call returns normally, even when the
  /// result is false.
  /// </summary>
  public static bool PShow_Net_Conditions_Length(int count, long[] keys, out int length) {
    return HCSPINVOKE.PShow_Net_Conditions_Length(count, keys, out length);
  }

  /// <summary>
  /// The caller's StringBuilder goes through as the same reference, so any text written into list
  /// is read back from that object. Nothing here checks that key_count matches path_keys.Length.
  /// </summary>
  public static bool PShow_Net_Driver_Options(int key_count, long[] path_keys, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_Driver_Options(key_count, path_keys, list);
  }

  /// <summary>
  /// key_count, path_keys and pattern reach HCSPINVOKE unchanged. There is no null or length check
  /// at this level, so bad arguments only show up in the inner call or the exceptions it throws.
  /// </summary>
  public static bool PShow_Net_Edge_Pattern(int key_count, long[] path_keys, global::System.Text.StringBuilder pattern) {
    return HCSPINVOKE.PShow_Net_Edge_Pattern(key_count, path_keys, pattern);
  }

  /// <summary>
  /// Takes the same shape of arguments as PShow_Net_Edge_Pattern, named count and keys, and returns
  /// the inner bool without interpreting it.
  /// </summary>
  public static bool PShow_Net_Edge_Pattern_Exp(int count, long[] keys, global::System.Text.StringBuilder pattern) {
    return HCSPINVOKE.PShow_Net_Edge_Pattern_Exp(count, keys, pattern);
  }

  /// <summary>
  /// weight is an out float, so the caller needn't initialize it; its value is whatever
  /// HCSPINVOKE.PShow_Net_Edge_Weight assigned.
  /// </summary>
  public static bool PShow_Net_Edge_Weight(int key_count, long[] path_keys, out float weight) {
    return HCSPINVOKE.PShow_Net_Edge_Weight(key_count, path_keys, out weight);
  }

  /// <summary>
  /// type and channel go in as strings. rgb, texture and options are caller-owned objects handed
  /// over by reference, not copied here.
  /// </summary>
  public static bool PShow_Net_Explicit_Color(int keycount, long[] pathkeys, string type, string channel, float[] rgb, global::System.Text.StringBuilder texture, global::System.Text.StringBuilder options) {
    return HCSPINVOKE.PShow_Net_Explicit_Color(keycount, pathkeys, type, channel, rgb, texture, options);
  }

  /// <summary>
  /// The result comes straight from the inner call. pattern is the caller's builder, and this
  /// method neither clears nor sizes it.
  /// </summary>
  public static bool PShow_Net_Face_Pattern(int key_count, long[] path_keys, global::System.Text.StringBuilder pattern) {
    return HCSPINVOKE.PShow_Net_Face_Pattern(key_count, path_keys, pattern);
  }

  /// <summary>
  /// name is passed in as text, and definition is the caller's builder for the answer. Neither
  /// argument is validated before the call.
  /// </summary>
  public static bool PShow_Net_Glyph(int count, long[] keys, string name, global::System.Text.StringBuilder definition) {
    return HCSPINVOKE.PShow_Net_Glyph(count, keys, name, definition);
  }

  /// <summary>
  /// size is set only through the out parameter. A false result is passed back as is, so size is
  /// just whatever the inner call assigned.
  /// </summary>
  public static bool PShow_Net_Glyph_Size(int count, long[] keys, string name, out int size) {
    return HCSPINVOKE.PShow_Net_Glyph_Size(count, keys, name, out size);
  }

  /// <summary>
  /// value is filled by the inner call through the shared StringBuilder reference, and the bool
  /// result is returned untouched.
  /// </summary>
  public static bool PShow_Net_Handedness(int key_count, long[] path_keys, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_Net_Handedness(key_count, path_keys, value);
  }

  /// <summary>
  /// Same path-key relay as PShow_Net_Driver_Options: list is the caller's builder, and the bool
  /// comes straight back.
  /// </summary>
  public static bool PShow_Net_Heuristics(int key_count, long[] path_keys, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_Heuristics(key_count, path_keys, list);
  }

  /// <summary>
  /// Same relay as PShow_Net_Edge_Pattern, but it calls the line-pattern entry in HCSPINVOKE
  /// instead.
  /// </summary>
  public static bool PShow_Net_Line_Pattern(int key_count, long[] path_keys, global::System.Text.StringBuilder pattern) {
    return HCSPINVOKE.PShow_Net_Line_Pattern(key_count, path_keys, pattern);
  }

  /// <summary>
  /// count and keys are relayed in order with pattern; swapping the two leading arguments would
  /// still compile only if their types matched, and they don't.
  /// </summary>
  public static bool PShow_Net_Line_Pattern_Exp(int count, long[] keys, global::System.Text.StringBuilder pattern) {
    return HCSPINVOKE.PShow_Net_Line_Pattern_Exp(count, keys, pattern);
  }

  /// <summary>
  /// name selects nothing at this level: the string, the count and the keys array go through
  /// together in the parameters' order.
  /// </summary>
  public static bool PShow_Net_Line_Style(int count, long[] keys, string name, global::System.Text.StringBuilder definition) {
    return HCSPINVOKE.PShow_Net_Line_Style(count, keys, name, definition);
  }

  /// <summary>
  /// size is an out int assigned by HCSPINVOKE.PShow_Net_Line_Style_Size; this method adds no check
  /// of its own.
  /// </summary>
  public static bool PShow_Net_Line_Style_Size(int count, long[] keys, string name, out int size) {
    return HCSPINVOKE.PShow_Net_Line_Style_Size(count, keys, name, out size);
  }

  /// <summary>
  /// Mirrors PShow_Net_Edge_Weight, with an out float and a bool result taken directly from the
  /// inner call.
  /// </summary>
  public static bool PShow_Net_Line_Weight(int key_count, long[] path_keys, out float weight) {
    return HCSPINVOKE.PShow_Net_Line_Weight(key_count, path_keys, out weight);
  }

  /// <summary>
  /// size is a float here, unlike the int sizes of the glyph and line-style queries; it is assigned
  /// by the inner call.
  /// </summary>
  public static bool PShow_Net_Marker_Size(int key_count, long[] path_keys, out float size) {
    return HCSPINVOKE.PShow_Net_Marker_Size(key_count, path_keys, out size);
  }

  /// <summary>
  /// symbol is the caller's StringBuilder, and the bool result is passed back without change.
  /// </summary>
  public static bool PShow_Net_Marker_Symbol(int key_count, long[] path_keys, global::System.Text.StringBuilder symbol) {
    return HCSPINVOKE.PShow_Net_Marker_Symbol(key_count, path_keys, symbol);
  }

  /// <summary>
  /// Returns int rather than the bool that PShow_Net_Texture_Matrix returns, passing the inner int
  /// straight through. matrix is the caller's array, and no length is enforced here.
  /// </summary>
  public static int PShow_Net_Modelling_Matrix(int key_count, long[] path_keys, float[] matrix) {
    return HCSPINVOKE.PShow_Net_Modelling_Matrix(key_count, path_keys, matrix);
  }

  /// <summary>
  /// Returns a long from the inner call and, in the same call, fills style_segment_name through the
  /// caller's builder.
  /// </summary>
  public static long PShow_Net_Named_Style(int count, long[] path_keys, string style_name, global::System.Text.StringBuilder style_segment_name) {
    return HCSPINVOKE.PShow_Net_Named_Style(count, path_keys, style_name, style_segment_name);
  }

  /// <summary>
  /// All eighteen arguments are relayed in declaration order. Several out floats sit next to each
  /// other, so reordering them on either side would still compile while silently mixing up the
  /// factors.
  /// </summary>
  public static bool PShow_Net_PBR_Material(int count, long[] keys, global::System.Text.StringBuilder base_color_map, global::System.Text.StringBuilder normal_map, global::System.Text.StringBuilder emissive_map, global::System.Text.StringBuilder metalness_map, out int metalness_map_channel, global::System.Text.StringBuilder roughness_map, out int roughness_map_channel, global::System.Text.StringBuilder occlusion_map, out int occlusion_map_channel, float[] base_color_factor, out float normal_factor, out float metalness_factor, out float roughness_factor, out float occlusion_factor, out float alpha_factor, global::System.Text.StringBuilder options) {
    return HCSPINVOKE.PShow_Net_PBR_Material(count, keys, base_color_map, normal_map, emissive_map, metalness_map, out metalness_map_channel, roughness_map, out roughness_map_channel, occlusion_map, out occlusion_map_channel, base_color_factor, out normal_factor, out metalness_factor, out roughness_factor, out occlusion_factor, out alpha_factor, options);
  }

  /// <summary>
  /// list is the caller's builder, and the result is the unchanged bool from HCSPINVOKE.
  /// </summary>
  public static bool PShow_Net_Rendering_Options(int key_count, long[] path_keys, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_Rendering_Options(key_count, path_keys, list);
  }

  /// <summary>
  /// Same path-key relay as PShow_Net_Rendering_Options, calling the selectability entry instead.
  /// </summary>
  public static bool PShow_Net_Selectability(int key_count, long[] path_keys, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_Selectability(key_count, path_keys, list);
  }

  /// <summary>
  /// A single inner call fills two separate builders, output and shader_source. Both belong to the
  /// caller.
  /// </summary>
  public static bool PShow_Net_Shader(int count, long[] keys, string name, global::System.Text.StringBuilder output, global::System.Text.StringBuilder shader_source) {
    return HCSPINVOKE.PShow_Net_Shader(count, keys, name, output, shader_source);
  }

  /// <summary>
  /// Two out long values come back from one call, and both are assigned by the inner method before
  /// it returns.
  /// </summary>
  public static bool PShow_Net_Shaders(int count, long[] keys, string target, out long out_vertex_shader_definition, out long out_pixel_shader_definition) {
    return HCSPINVOKE.PShow_Net_Shaders(count, keys, target, out out_vertex_shader_definition, out out_pixel_shader_definition);
  }

  /// <summary>
  /// definition is a single out float, not an array, so only one value can come back through it.
  /// </summary>
  public static bool PShow_Net_Shape(int count, long[] keys, string name, out float definition) {
    return HCSPINVOKE.PShow_Net_Shape(count, keys, name, out definition);
  }

  /// <summary>
  /// size comes back through the out parameter, as in PShow_Net_Glyph_Size and
  /// PShow_Net_Line_Style_Size.
  /// </summary>
  public static bool PShow_Net_Shape_Size(int count, long[] keys, string name, out int size) {
    return HCSPINVOKE.PShow_Net_Shape_Size(count, keys, name, out size);
  }

  /// <summary>
  /// locater is the caller's builder, and the bool is relayed unchanged.
  /// </summary>
  public static bool PShow_Net_Text_Alignment(int key_count, long[] path_keys, global::System.Text.StringBuilder locater) {
    return HCSPINVOKE.PShow_Net_Text_Alignment(key_count, path_keys, locater);
  }

  /// <summary>
  /// options receives text through the caller's StringBuilder reference; there is no trimming or
  /// parsing here.
  /// </summary>
  public static bool PShow_Net_Text_Font(int key_count, long[] path_keys, global::System.Text.StringBuilder options) {
    return HCSPINVOKE.PShow_Net_Text_Font(key_count, path_keys, options);
  }

  /// <summary>
  /// x, y and z are three separate out floats, assigned by the inner call in the order of its
  /// parameters.
  /// </summary>
  public static bool PShow_Net_Text_Path(int key_count, long[] path_keys, out float x, out float y, out float z) {
    return HCSPINVOKE.PShow_Net_Text_Path(key_count, path_keys, out x, out y, out z);
  }

  /// <summary>
  /// spacing is an out float, and the bool result comes straight from
  /// HCSPINVOKE.PShow_Net_Text_Spacing.
  /// </summary>
  public static bool PShow_Net_Text_Spacing(int key_count, long[] path_keys, out float spacing) {
    return HCSPINVOKE.PShow_Net_Text_Spacing(key_count, path_keys, out spacing);
  }

  /// <summary>
  /// One call yields both the output text and the out long out_image.
  /// </summary>
  public static bool PShow_Net_Texture(int count, long[] keys, string name, global::System.Text.StringBuilder output, out long out_image) {
    return HCSPINVOKE.PShow_Net_Texture(count, keys, name, output, out out_image);
  }

  /// <summary>
  /// Returns bool, unlike PShow_Net_Modelling_Matrix, which returns int. matrix is handed over as
  /// the caller's own array reference.
  /// </summary>
  public static bool PShow_Net_Texture_Matrix(int key_count, long[] path_keys, float[] matrix) {
    return HCSPINVOKE.PShow_Net_Texture_Matrix(key_count, path_keys, matrix);
  }

  /// <summary>
  /// length is an out int set by the inner call, and nothing here uses it to size a buffer.
  /// </summary>
  public static bool PShow_Net_Unicode_Opt_Length(int key_count, long[] path_keys, out int length) {
    return HCSPINVOKE.PShow_Net_Unicode_Opt_Length(key_count, path_keys, out length);
  }

  /// <summary>
  /// The MarshalAs attribute on options sits on this managed method; the builder reference itself
  /// is passed unchanged to HCSPINVOKE.
  /// </summary>
  public static bool PShow_Net_Unicode_Options(int key_count, long[] path_keys, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] global::System.Text.StringBuilder options) {
    return HCSPINVOKE.PShow_Net_Unicode_Options(key_count, path_keys, options);
  }

  /// <summary>
  /// count is an out int, and the keys array goes in under the name keys rather than path_keys.
  /// </summary>
  public static bool PShow_Net_User_Index_Count(int key_count, long[] keys, out int count) {
    return HCSPINVOKE.PShow_Net_User_Index_Count(key_count, keys, out count);
  }

  /// <summary>
  /// count and indices are out ints, while values is a caller-supplied byte array. All three come
  /// from one inner call.
  /// </summary>
  public static bool PShow_Net_User_Indices(int key_count, long[] path_keys, out int count, out int indices, byte[] values) {
    return HCSPINVOKE.PShow_Net_User_Indices(key_count, path_keys, out count, out indices, values);
  }

  /// <summary>
  /// length comes back through the out parameter, and the bool is returned unchanged.
  /// </summary>
  public static bool PShow_Net_User_Opt_Length(int key_count, long[] path_keys, out int length) {
    return HCSPINVOKE.PShow_Net_User_Opt_Length(key_count, path_keys, out length);
  }

  /// <summary>
  /// list is the caller's builder, passed on without clearing or capacity checks.
  /// </summary>
  public static bool PShow_Net_User_Options(int key_count, long[] path_keys, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_User_Options(key_count, path_keys, list);
  }

  /// <summary>
  /// data is an out long set by HCSPINVOKE.PShow_Net_User_Value.
  /// </summary>
  public static bool PShow_Net_User_Value(int key_count, long[] path_keys, out long data) {
    return HCSPINVOKE.PShow_Net_User_Value(key_count, path_keys, out data);
  }

  /// <summary>
  /// Returns the weight as text in a StringBuilder, whereas PShow_Net_Edge_Weight gives an out
  /// float.
  /// </summary>
  public static bool PShow_Net_Var_Edge_Weight(int count, long[] keys, global::System.Text.StringBuilder weight) {
    return HCSPINVOKE.PShow_Net_Var_Edge_Weight(count, keys, weight);
  }

  /// <summary>
  /// Same text-returning pattern as PShow_Net_Var_Edge_Weight, for the line-weight entry.
  /// </summary>
  public static bool PShow_Net_Var_Line_Weight(int count, long[] keys, global::System.Text.StringBuilder weight) {
    return HCSPINVOKE.PShow_Net_Var_Line_Weight(count, keys, weight);
  }

  /// <summary>
  /// size is text in a builder here, while PShow_Net_Marker_Size gives an out float.
  /// </summary>
  public static bool PShow_Net_Var_Marker_Size(int count, long[] keys, global::System.Text.StringBuilder size) {
    return HCSPINVOKE.PShow_Net_Var_Marker_Size(count, keys, size);
  }

  /// <summary>
  /// list is the caller's builder, and the bool is passed back directly.
  /// </summary>
  public static bool PShow_Net_Visibility(int key_count, long[] path_keys, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_Visibility(key_count, path_keys, list);
  }

  /// <summary>
  /// The four out floats are relayed in left, right, bottom, top order, which both signatures must
  /// keep.
  /// </summary>
  public static bool PShow_Net_Window(int key_count, long[] path_keys, out float left, out float right, out float bottom, out float top) {
    return HCSPINVOKE.PShow_Net_Window(key_count, path_keys, out left, out right, out bottom, out top);
  }

  /// <summary>
  /// flag is filled through the caller's StringBuilder reference.
  /// </summary>
  public static bool PShow_Net_Window_Frame(int key_count, long[] path_keys, global::System.Text.StringBuilder flag) {
    return HCSPINVOKE.PShow_Net_Window_Frame(key_count, path_keys, flag);
  }

  /// <summary>
  /// Same relay as the other pattern queries, calling the window-pattern entry.
  /// </summary>
  public static bool PShow_Net_Window_Pattern(int key_count, long[] path_keys, global::System.Text.StringBuilder pattern) {
    return HCSPINVOKE.PShow_Net_Window_Pattern(key_count, path_keys, pattern);
  }

  /// <summary>
  /// Combines the four out floats of PShow_Net_Window with a list builder, all filled in one call.
  /// </summary>
  public static bool PShow_Net_Window_With_Options(int key_count, long[] path_keys, out float left, out float right, out float bottom, out float top, global::System.Text.StringBuilder list) {
    return HCSPINVOKE.PShow_Net_Window_With_Options(key_count, path_keys, out left, out right, out bottom, out top, list);
  }

  /// <summary>
  /// callback_point goes in as a string, and callback_name is the caller's builder for the result.
  /// </summary>
  public static bool PShow_One_Net_Callback(int count, long[] keys, string callback_point, global::System.Text.StringBuilder callback_name) {
    return HCSPINVOKE.PShow_One_Net_Callback(count, keys, callback_point, callback_name);
  }

  /// <summary>
  /// Like PShow_One_Net_Callback, but it also passes a byte array, data, that belongs to the
  /// caller.
  /// </summary>
  public static bool PShow_One_Net_Callback_WD(int count, long[] keys, string callback_point, global::System.Text.StringBuilder callback, byte[] data) {
    return HCSPINVOKE.PShow_One_Net_Callback_WD(count, keys, callback_point, callback, data);
  }

  /// <summary>
  /// type is input text and color is the output builder. The bool is relayed as is.
  /// </summary>
  public static bool PShow_One_Net_Color(int count, long[] keys, string type, global::System.Text.StringBuilder color) {
    return HCSPINVOKE.PShow_One_Net_Color(count, keys, type, color);
  }

  /// <summary>
  /// index is an out int assigned by the inner call.
  /// </summary>
  public static bool PShow_One_Net_Color_By_Index(int count, long[] keys, string type, out int index) {
    return HCSPINVOKE.PShow_One_Net_Color_By_Index(count, keys, type, out index);
  }

  /// <summary>
  /// color_space is a builder, while a, b and c are out floats, all filled by a single call.
  /// </summary>
  public static bool PShow_One_Net_Color_By_Value(int count, long[] keys, string type, global::System.Text.StringBuilder color_space, out float a, out float b, out float c) {
    return HCSPINVOKE.PShow_One_Net_Color_By_Value(count, keys, type, color_space, out a, out b, out c);
  }

  /// <summary>
  /// offset is an int passed unchanged, and nothing here checks its range.
  /// </summary>
  public static bool PShow_One_Net_Color_Map(int count, long[] keys, int offset, global::System.Text.StringBuilder color) {
    return HCSPINVOKE.PShow_One_Net_Color_Map(count, keys, offset, color);
  }

  /// <summary>
  /// Same offset handling as PShow_One_Net_Color_Map, but the values come back as three out floats
  /// plus color_space text.
  /// </summary>
  public static bool PShow_One_Net_Color_Map_By_V(int count, long[] keys, int offset, global::System.Text.StringBuilder color_space, out float x, out float y, out float z) {
    return HCSPINVOKE.PShow_One_Net_Color_Map_By_V(count, keys, offset, color_space, out x, out y, out z);
  }

  /// <summary>
  /// condition goes in as text, and options is the caller's builder for the answer.
  /// </summary>
  public static bool PShow_One_Net_Condition(int count, long[] keys, string condition, global::System.Text.StringBuilder options) {
    return HCSPINVOKE.PShow_One_Net_Condition(count, keys, condition, options);
  }

  /// <summary>
  /// type is input and value is the output builder. This shape repeats through the following
  /// PShow_One_Net methods.
  /// </summary>
  public static bool PShow_One_Net_Driver_Option(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_Driver_Option(count, keys, type, value);
  }

  /// <summary>
  /// Same type-in, value-out relay as PShow_One_Net_Driver_Option.
  /// </summary>
  public static bool PShow_One_Net_Heuristic(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_Heuristic(count, keys, type, value);
  }

  /// <summary>
  /// Same relay shape, calling HCSPINVOKE.PShow_One_Net_Rendering_Opti.
  /// </summary>
  public static bool PShow_One_Net_Rendering_Opti(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_Rendering_Opti(count, keys, type, value);
  }

  /// <summary>
  /// Same relay shape, calling the selectability entry.
  /// </summary>
  public static bool PShow_One_Net_Selectability(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_Selectability(count, keys, type, value);
  }

  /// <summary>
  /// Takes two input strings, name and opt, and fills output through the caller's builder.
  /// </summary>
  public static bool PShow_One_Net_Shader_Option(int count, long[] keys, string name, string opt, global::System.Text.StringBuilder output) {
    return HCSPINVOKE.PShow_One_Net_Shader_Option(count, keys, name, opt, output);
  }

  /// <summary>
  /// Same type-in, value-out relay as the other single-option queries.
  /// </summary>
  public static bool PShow_One_Net_Text_Font(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_Text_Font(count, keys, type, value);
  }

  /// <summary>
  /// Same argument shape as PShow_One_Net_Shader_Option, but it calls the texture entry.
  /// </summary>
  public static bool PShow_One_Net_Texture(int count, long[] keys, string name, string opt, global::System.Text.StringBuilder output) {
    return HCSPINVOKE.PShow_One_Net_Texture(count, keys, name, opt, output);
  }

  /// <summary>
  /// which carries a MarshalAs attribute, and length is an out int set by the inner call.
  /// </summary>
  public static bool PShow_One_Net_Uni_Opt_Len(int count, long[] keys, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string which, out int length) {
    return HCSPINVOKE.PShow_One_Net_Uni_Opt_Len(count, keys, which, out length);
  }

  /// <summary>
  /// Both requested_option and options carry MarshalAs attributes. The strings and the builder pass
  /// through unchanged.
  /// </summary>
  public static bool PShow_One_Net_Unicode_Opt(int key_count, long[] keys, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string requested_option, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] global::System.Text.StringBuilder options) {
    return HCSPINVOKE.PShow_One_Net_Unicode_Opt(key_count, keys, requested_option, options);
  }

  /// <summary>
  /// Returns an int from the inner call. data_length travels separately from data, and nothing here
  /// compares it with data.Length.
  /// </summary>
  public static int PShow_One_Net_User_Data(int count, long[] keys, long index, byte[] data, int data_length) {
    return HCSPINVOKE.PShow_One_Net_User_Data(count, keys, index, data, data_length);
  }

  /// <summary>
  /// index is an int here, while PShow_One_Net_User_Data takes a long index. value is the caller's
  /// byte array.
  /// </summary>
  public static bool PShow_One_Net_User_Index(int count, long[] keys, int index, byte[] value) {
    return HCSPINVOKE.PShow_One_Net_User_Index(count, keys, index, value);
  }

  /// <summary>
  /// which is plain text, with no MarshalAs attribute here, and length is an out int.
  /// </summary>
  public static bool PShow_One_Net_User_Opt_Len(int count, long[] keys, string which, out int length) {
    return HCSPINVOKE.PShow_One_Net_User_Opt_Len(count, keys, which, out length);
  }

  /// <summary>
  /// type goes in and value comes back through the caller's builder.
  /// </summary>
  public static bool PShow_One_Net_User_Option(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_User_Option(count, keys, type, value);
  }

  /// <summary>
  /// Same relay shape as the other single-option queries, calling the visibility entry.
  /// </summary>
  public static bool PShow_One_Net_Visibility(int count, long[] keys, string type, global::System.Text.StringBuilder value) {
    return HCSPINVOKE.PShow_One_Net_Visibility(count, keys, type, value);
  }

  /// <summary>
  /// theta and phi are passed as doubles. Since the method returns void, it has no status value to
  /// report to the caller.
  /// </summary>
  public static void Pan_Camera(double theta, double phi) {
    HCSPINVOKE.Pan_Camera(theta, phi);
  }

  /// <summary>
  /// The parameter is named string_ because string is a C# keyword. offset and delimiter go through
  /// unchanged, and token is the output builder.
  /// </summary>
  public static bool Parse_String(string string_, string delimiter, int offset, global::System.Text.StringBuilder token) {
    return HCSPINVOKE.Parse_String(string_, delimiter, offset, token);
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so its only effect is whatever HCSPINVOKE.Pause does.
  /// </summary>
  public static void Pause() {
    HCSPINVOKE.Pause();
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Print_Version() {
    HCSPINVOKE.Print_Version();
  }

  /// <summary>
  /// Returns the int from the inner call for the given segment and filter strings.
  /// </summary>
  public static int QShow_Existence(string segment, string filter) {
    return HCSPINVOKE.QShow_Existence(segment, filter);
  }

  /// <summary>
  /// Same as QShow_Existence, except that filter carries a MarshalAs attribute.
  /// </summary>
  public static int QShow_Existence_Unicode(string segment, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string filter) {
    return HCSPINVOKE.QShow_Existence_Unicode(segment, filter);
  }

  /// <summary>
  /// The @ prefix makes file usable as a parameter name even though it is a contextual keyword in
  /// newer C#.
  /// </summary>
  public static bool Read_Metafile(string @file, string segment, string options) {
    return HCSPINVOKE.Read_Metafile(@file, segment, options);
  }

  /// <summary>
  /// handle is a byte array passed by reference to the inner call.
  /// </summary>
  public static void Record_Instance_Handle(byte[] handle) {
    HCSPINVOKE.Record_Instance_Handle(handle);
  }

  /// <summary>
  /// section and filename are passed through as plain strings.
  /// </summary>
  public static void Record_Profile_Source(string section, string filename) {
    HCSPINVOKE.Record_Profile_Source(section, filename);
  }

  /// <summary>
  /// Returns the long produced by the inner call for segname.
  /// </summary>
  public static long Reference_Geometry(string segname) {
    return HCSPINVOKE.Reference_Geometry(segname);
  }

  /// <summary>
  /// Takes a key instead of a name and returns the inner long unchanged.
  /// </summary>
  public static long Reference_Geometry_By_Key(long geom_key) {
    return HCSPINVOKE.Reference_Geometry_By_Key(geom_key);
  }

  /// <summary>
  /// Both target_segment and reference_key are longs, and the result is the inner long.
  /// </summary>
  public static long Reference_Geometry_Key_By_Ke(long target_segment, long reference_key) {
    return HCSPINVOKE.Reference_Geometry_Key_By_Ke(target_segment, reference_key);
  }

  /// <summary>
  /// segment and options are relayed, and the method returns void.
  /// </summary>
  public static void Regenerate_LOD(string segment, string options) {
    HCSPINVOKE.Regenerate_LOD(segment, options);
  }

  /// <summary>
  /// The key-based counterpart of Regenerate_LOD, taking segKey as a long.
  /// </summary>
  public static void Regenerate_LOD_By_Key(long segKey, string options) {
    HCSPINVOKE.Regenerate_LOD_By_Key(segKey, options);
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Relinquish_Memory() {
    HCSPINVOKE.Relinquish_Memory();
  }

  /// <summary>
  /// Both names go through as plain strings, with no validation here.
  /// </summary>
  public static void Rename_Segment(string old_seg_name, string new_seg_name) {
    HCSPINVOKE.Rename_Segment(old_seg_name, new_seg_name);
  }

  /// <summary>
  /// The key replaces the old name, and new_seg_name is relayed unchanged.
  /// </summary>
  public static void Rename_Segment_By_Key(long key, string new_seg_name) {
    HCSPINVOKE.Rename_Segment_By_Key(key, new_seg_name);
  }

  /// <summary>
  /// Returns the long from the inner call. oldkey, newkey and scope go through in that order.
  /// </summary>
  public static long Renumber_Key(long oldkey, long newkey, string scope) {
    return HCSPINVOKE.Renumber_Key(oldkey, newkey, scope);
  }

  /// <summary>
  /// msgc and stack_c travel apart from their arrays, and nothing here checks them against
  /// msgv.Length or stack_v.Length.
  /// </summary>
  public static void Report_Error(int category, int specific, int severity, int msgc, string[] msgv, int stack_c, string[] stack_v) {
    HCSPINVOKE.Report_Error(category, specific, severity, msgc, msgv, stack_c, stack_v);
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Reset_System() {
    HCSPINVOKE.Reset_System();
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Restart_Ink() {
    HCSPINVOKE.Restart_Ink();
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Reverse_Contents_Search() {
    HCSPINVOKE.Reverse_Contents_Search();
  }

  /// <summary>
  /// theta is a single double, and the result is void.
  /// </summary>
  public static void Roll_Camera(double theta) {
    HCSPINVOKE.Roll_Camera(theta);
  }

  /// <summary>
  /// count is relayed as an int with no range check.
  /// </summary>
  public static void Rollback_Ink(int count) {
    HCSPINVOKE.Rollback_Ink(count);
  }

  /// <summary>
  /// The three angles go through in theta, phi, psi order.
  /// </summary>
  public static void Rotate_Object(double theta, double phi, double psi) {
    HCSPINVOKE.Rotate_Object(theta, phi, psi);
  }

  /// <summary>
  /// The axis x, y, z comes first and the angle theta last, matching the inner signature.
  /// </summary>
  public static void Rotate_Object_Offaxis(double x, double y, double z, double theta) {
    HCSPINVOKE.Rotate_Object_Offaxis(x, y, z, theta);
  }

  /// <summary>
  /// Same argument order as Rotate_Object, but it calls the texture entry.
  /// </summary>
  public static void Rotate_Texture(double theta, double phi, double psi) {
    HCSPINVOKE.Rotate_Texture(theta, phi, psi);
  }

  /// <summary>
  /// Same argument order as Rotate_Object_Offaxis, applied through the texture entry.
  /// </summary>
  public static void Rotate_Texture_Offaxis(double x, double y, double z, double theta) {
    HCSPINVOKE.Rotate_Texture_Offaxis(x, y, z, theta);
  }

  /// <summary>
  /// x, y and z are doubles and are relayed unchanged.
  /// </summary>
  public static void Scale_Object(double x, double y, double z) {
    HCSPINVOKE.Scale_Object(x, y, z);
  }

  /// <summary>
  /// u, v and w are relayed in that order.
  /// </summary>
  public static void Scale_Texture(double u, double v, double w) {
    HCSPINVOKE.Scale_Texture(u, v, w);
  }

  /// <summary>
  /// key is a long, and left_scroll and up_scroll are ints.
  /// </summary>
  public static void Scroll_Text(long key, int left_scroll, int up_scroll) {
    HCSPINVOKE.Scroll_Text(key, left_scroll, up_scroll);
  }

  /// <summary>
  /// min and max are the caller's arrays, and nothing here checks their lengths.
  /// </summary>
  public static void Set_Bounding_Cuboid(float[] min, float[] max) {
    HCSPINVOKE.Set_Bounding_Cuboid(min, max);
  }

  /// <summary>
  /// center is an array and radius is a double.
  /// </summary>
  public static void Set_Bounding_Sphere(float[] center, double radius) {
    HCSPINVOKE.Set_Bounding_Sphere(center, radius);
  }

  /// <summary>
  /// callbacks is one string, relayed unchanged.
  /// </summary>
  public static void Set_Callback(string callbacks) {
    HCSPINVOKE.Set_Callback(callbacks);
  }

  /// <summary>
  /// callback text and a caller-owned byte array go through together.
  /// </summary>
  public static void Set_Callback_With_Data(string callback, byte[] data) {
    HCSPINVOKE.Set_Callback_With_Data(callback, data);
  }

  /// <summary>
  /// position, target and up are float arrays, while width and height are doubles; nothing here
  /// checks the array lengths.
  /// </summary>
  public static void Set_Camera(float[] position, float[] target, float[] up, double width, double height, string projection) {
    HCSPINVOKE.Set_Camera(position, target, up, width, height, projection);
  }

  /// <summary>
  /// projection comes first, followed by the four double bounds in xmin, xmax, ymin, ymax order.
  /// </summary>
  public static void Set_Camera_By_Volume(string projection, double xmin, double xmax, double ymin, double ymax) {
    HCSPINVOKE.Set_Camera_By_Volume(projection, xmin, xmax, ymin, ymax);
  }

  /// <summary>
  /// width and height are doubles.
  /// </summary>
  public static void Set_Camera_Field(double width, double height) {
    HCSPINVOKE.Set_Camera_Field(width, height);
  }

  /// <summary>
  /// wlimit is relayed as a double.
  /// </summary>
  public static void Set_Camera_Near_Limit(double wlimit) {
    HCSPINVOKE.Set_Camera_Near_Limit(wlimit);
  }

  /// <summary>
  /// Three doubles, and the result is void.
  /// </summary>
  public static void Set_Camera_Position(double x, double y, double z) {
    HCSPINVOKE.Set_Camera_Position(x, y, z);
  }

  /// <summary>
  /// type is a single string.
  /// </summary>
  public static void Set_Camera_Projection(string type) {
    HCSPINVOKE.Set_Camera_Projection(type);
  }

  /// <summary>
  /// Three doubles for the target.
  /// </summary>
  public static void Set_Camera_Target(double x, double y, double z) {
    HCSPINVOKE.Set_Camera_Target(x, y, z);
  }

  /// <summary>
  /// Three doubles for the up vector.
  /// </summary>
  public static void Set_Camera_Up_Vector(double x, double y, double z) {
    HCSPINVOKE.Set_Camera_Up_Vector(x, y, z);
  }

  /// <summary>
  /// Three doubles, and no key is involved.
  /// </summary>
  public static void Set_Circular_Center(double x, double y, double z) {
    HCSPINVOKE.Set_Circular_Center(x, y, z);
  }

  /// <summary>
  /// The same three doubles as Set_Circular_Center, led by a long key.
  /// </summary>
  public static void Set_Circular_Center_By_Key(long key, double x, double y, double z) {
    HCSPINVOKE.Set_Circular_Center_By_Key(key, x, y, z);
  }

  /// <summary>
  /// color_spec is a single string.
  /// </summary>
  public static void Set_Color(string color_spec) {
    HCSPINVOKE.Set_Color(color_spec);
  }

  /// <summary>
  /// findex is a double, unlike the int index in Set_Color_By_Index.
  /// </summary>
  public static void Set_Color_By_FIndex(string types, double findex) {
    HCSPINVOKE.Set_Color_By_FIndex(types, findex);
  }

  /// <summary>
  /// index is an int, relayed unchanged.
  /// </summary>
  public static void Set_Color_By_Index(string types, int index) {
    HCSPINVOKE.Set_Color_By_Index(types, index);
  }

  /// <summary>
  /// colorspace names the space, and a, b and c are doubles.
  /// </summary>
  public static void Set_Color_By_Value(string types, string colorspace, double a, double b, double c) {
    HCSPINVOKE.Set_Color_By_Value(types, colorspace, a, b, c);
  }

  /// <summary>
  /// colors is a single string.
  /// </summary>
  public static void Set_Color_Map(string colors) {
    HCSPINVOKE.Set_Color_Map(colors);
  }

  /// <summary>
  /// count travels separately from values, and nothing here ties it to values.Length.
  /// </summary>
  public static void Set_Color_Map_By_Value(string color_space, int count, float[] values) {
    HCSPINVOKE.Set_Color_Map_By_Value(color_space, count, values);
  }

  /// <summary>
  /// loops, lengths and points go through as given, with no consistency check between them.
  /// </summary>
  public static void Set_Complex_Clip_Region(int loops, int[] lengths, float[] points, string options) {
    HCSPINVOKE.Set_Complex_Clip_Region(loops, lengths, points, options);
  }

  /// <summary>
  /// Note the order: options comes before condition.
  /// </summary>
  public static void Set_Conditional_Action(string options, string condition) {
    HCSPINVOKE.Set_Conditional_Action(options, condition);
  }

  /// <summary>
  /// list is one string.
  /// </summary>
  public static void Set_Conditions(string list) {
    HCSPINVOKE.Set_Conditions(list);
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Set_Default_Glyphs() {
    HCSPINVOKE.Set_Default_Glyphs();
  }

  /// <summary>
  /// The key-based form of Set_Default_Glyphs.
  /// </summary>
  public static void Set_Default_Glyphs_By_Key(long target_segment) {
    HCSPINVOKE.Set_Default_Glyphs_By_Key(target_segment);
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Set_Default_Line_Styles() {
    HCSPINVOKE.Set_Default_Line_Styles();
  }

  /// <summary>
  /// The key-based form of Set_Default_Line_Styles.
  /// </summary>
  public static void Set_Default_Line_Styles_By_K(long target_segment) {
    HCSPINVOKE.Set_Default_Line_Styles_By_K(target_segment);
  }

  /// <summary>
  /// A no-argument void relay.
  /// </summary>
  public static void Set_Default_Shapes() {
    HCSPINVOKE.Set_Default_Shapes();
  }

  /// <summary>
  /// The key-based form of Set_Default_Shapes.
  /// </summary>
  public static void Set_Default_Shapes_By_Key(long target_segment) {
    HCSPINVOKE.Set_Default_Shapes_By_Key(target_segment);
  }

  /// <summary>
  /// list is relayed as text.
  /// </summary>
  public static void Set_Driver_Options(string list) {
    HCSPINVOKE.Set_Driver_Options(list);
  }

  /// <summary>
  /// pattern is relayed as text.
  /// </summary>
  public static void Set_Edge_Pattern(string pattern) {
    HCSPINVOKE.Set_Edge_Pattern(pattern);
  }

  /// <summary>
  /// pattern is relayed to the explicit-pattern entry.
  /// </summary>
  public static void Set_Edge_Pattern_Explicit(string pattern) {
    HCSPINVOKE.Set_Edge_Pattern_Explicit(pattern);
  }

  /// <summary>
  /// weight is a double, though PShow_Net_Edge_Weight reads it back as a float.
  /// </summary>
  public static void Set_Edge_Weight(double weight) {
    HCSPINVOKE.Set_Edge_Weight(weight);
  }

  /// <summary>
  /// Same as PShow_Net_Explicit_Color, minus the keys, with texture and options given as strings
  /// instead of builders.
  /// </summary>
  public static void Set_Explicit_Color(string type, string channel, float[] rgb, string texture, string options) {
    HCSPINVOKE.Set_Explicit_Color(type, channel, rgb, texture, options);
  }

  /// <summary>
  /// pattern is relayed unchanged.
  /// </summary>
  public static void Set_Face_Pattern(string pattern) {
    HCSPINVOKE.Set_Face_Pattern(pattern);
  }

  /// <summary>
  /// first_face and face_count are ints with no range check.
  /// </summary>
  public static void Set_Faces(int first_face, int face_count) {
    HCSPINVOKE.Set_Faces(first_face, face_count);
  }

  /// <summary>
  /// key is a long and list is text.
  /// </summary>
  public static void Set_Geometry_Options(long key, string list) {
    HCSPINVOKE.Set_Geometry_Options(key, list);
  }

  /// <summary>
  /// value is relayed as a string.
  /// </summary>
  public static void Set_Handedness(string value) {
    HCSPINVOKE.Set_Handedness(value);
  }

  /// <summary>
  /// list is relayed as text.
  /// </summary>
  public static void Set_Heuristics(string list) {
    HCSPINVOKE.Set_Heuristics(list);
  }

  /// <summary>
  /// pattern is relayed unchanged.
  /// </summary>
  public static void Set_Line_Pattern(string pattern) {
    HCSPINVOKE.Set_Line_Pattern(pattern);
  }

  /// <summary>
  /// pattern is relayed to the explicit-pattern entry.
  /// </summary>
  public static void Set_Line_Pattern_Explicit(string pattern) {
    HCSPINVOKE.Set_Line_Pattern_Explicit(pattern);
  }

  /// <summary>
  /// weight is a double.
  /// </summary>
  public static void Set_Line_Weight(double weight) {
    HCSPINVOKE.Set_Line_Weight(weight);
  }

  /// <summary>
  /// The parameter is named weight, and it is relayed as a double.
  /// </summary>
  public static void Set_Marker_Size(double weight) {
    HCSPINVOKE.Set_Marker_Size(weight);
  }

  /// <summary>
  /// symbol is relayed as text.
  /// </summary>
  public static void Set_Marker_Symbol(string symbol) {
    HCSPINVOKE.Set_Marker_Symbol(symbol);
  }

  /// <summary>
  /// matrix is the caller's array, with no length check here.
  /// </summary>
  public static void Set_Modelling_Matrix(float[] matrix) {
    HCSPINVOKE.Set_Modelling_Matrix(matrix);
  }

  /// <summary>
  /// Three doubles.
  /// </summary>
  public static void Set_Normal(double x, double y, double z) {
    HCSPINVOKE.Set_Normal(x, y, z);
  }

  /// <summary>
  /// Sixteen arguments in the same order as PShow_Net_PBR_Material, minus count and keys. Here the
  /// factors are plain floats passed in, not out parameters.
  /// </summary>
  public static void Set_PBR_Material(string base_color_map, string normal_map, string emissive_map, string metalness_map, int metalness_map_channel, string roughness_map, int roughness_map_channel, string occlusion_map, int occlusion_map_channel, float[] base_color_factor, float normal_factor, float metalness_factor, float roughness_factor, float occlusion_factor, float alpha_factor, string options) {
    HCSPINVOKE.Set_PBR_Material(base_color_map, normal_map, emissive_map, metalness_map, metalness_map_channel, roughness_map, roughness_map_channel, occlusion_map, occlusion_map_channel, base_color_factor, normal_factor, metalness_factor, roughness_factor, occlusion_factor, alpha_factor, options);
  }

  /// <summary>
  /// number travels separately from parameters, and nothing here relates it to parameters.Length.
  /// </summary>
  public static void Set_Parameter(int number, float[] parameters) {
    HCSPINVOKE.Set_Parameter(number, parameters);
  }

  /// <summary>
  /// count, points and options are relayed without checking count against points.
  /// </summary>
  public static void Set_Polygonal_Clip_Region(int count, float[] points, string options) {
    HCSPINVOKE.Set_Polygonal_Clip_Region(count, points, options);
  }

  /// <summary>
  /// key is a long and priority an int.
  /// </summary>
  public static void Set_Priority(long key, int priority) {
    HCSPINVOKE.Set_Priority(key, priority);
  }

  /// <summary>
  /// region is an int.
  /// </summary>
  public static void Set_Region(int region) {
    HCSPINVOKE.Set_Region(region);
  }

  /// <summary>
  /// list is text.
  /// </summary>
  public static void Set_Rendering_Options(string list) {
    HCSPINVOKE.Set_Rendering_Options(list);
  }

  /// <summary>
  /// list is text.
  /// </summary>
  public static void Set_Selectability(string list) {
    HCSPINVOKE.Set_Selectability(list);
  }

  /// <summary>
  /// target is text, and the two shader keys are longs.
  /// </summary>
  public static void Set_Shader(string target, long vertex_shader, long pixel_shader) {
    HCSPINVOKE.Set_Shader(target, vertex_shader, pixel_shader);
  }

  /// <summary>
  /// shader_key and inputs go through unchanged.
  /// </summary>
  public static void Set_Shader_Inputs(long shader_key, string inputs) {
    HCSPINVOKE.Set_Shader_Inputs(shader_key, inputs);
  }

  /// <summary>
  /// shader_key and outputs go through unchanged.
  /// </summary>
  public static void Set_Shader_Outputs(long shader_key, string outputs) {
    HCSPINVOKE.Set_Shader_Outputs(shader_key, outputs);
  }

  /// <summary>
  /// count travels apart from the two key arrays, and nothing here checks it against their lengths.
  /// </summary>
  public static void Set_Shader_Textures(long shader_key, int count, long[] texture_keys, long[] sampler_keys) {
    HCSPINVOKE.Set_Shader_Textures(shader_key, count, texture_keys, sampler_keys);
  }

  /// <summary>
  /// uniforms is text tied to shader_key.
  /// </summary>
  public static void Set_Shader_Uniforms(long shader_key, string uniforms) {
    HCSPINVOKE.Set_Shader_Uniforms(shader_key, uniforms);
  }

  /// <summary>
  /// The only Set_ method here that returns a value: the inner bool. data_size is passed separately
  /// from data.Length.
  /// </summary>
  public static bool Set_Shader_Uniforms_Data(string target, long shader_key, int data_size, byte[] data) {
    return HCSPINVOKE.Set_Shader_Uniforms_Data(target, shader_key, data_size, data);
  }

  /// <summary>
  /// flag is relayed as text.
  /// </summary>
  public static void Set_Streaming_Mode(string flag) {
    HCSPINVOKE.Set_Streaming_Mode(flag);
  }

  /// <summary>
  /// locater is relayed as text.
  /// </summary>
  public static void Set_Text_Alignment(string locater) {
    HCSPINVOKE.Set_Text_Alignment(locater);
  }

  /// <summary>
  /// list is relayed as text.
  /// </summary>
  public static void Set_Text_Font(string list) {
    HCSPINVOKE.Set_Text_Font(list);
  }

  /// <summary>
  /// Three doubles, read back by PShow_Net_Text_Path as out floats.
  /// </summary>
  public static void Set_Text_Path(double x, double y, double z) {
    HCSPINVOKE.Set_Text_Path(x, y, z);
  }

  /// <summary>
  /// pCount is not checked against points.Length.
  /// </summary>
  public static void Set_Text_Region(int pCount, float[] points, string options) {
    HCSPINVOKE.Set_Text_Region(pCount, points, options);
  }

  /// <summary>
  /// ivalue is a double.
  /// </summary>
  public static void Set_Text_Size(double ivalue) {
    HCSPINVOKE.Set_Text_Size(ivalue);
  }

  /// <summary>
  /// spacing is a double, read back by PShow_Net_Text_Spacing as a float.
  /// </summary>
  public static void Set_Text_Spacing(double spacing) {
    HCSPINVOKE.Set_Text_Spacing(spacing);
  }

  /// <summary>
  /// matrix is handed over as the caller's own array reference.
  /// </summary>
  public static void Set_Texture_Matrix(float[] matrix) {
    HCSPINVOKE.Set_Texture_Matrix(matrix);
  }
}
