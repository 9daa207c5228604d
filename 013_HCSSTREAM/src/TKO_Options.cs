/// <summary>
/// Option values and bit masks for bounding shapes, camera projection, character attributes, clip
/// regions, color channels and their locks, compression, and custom shader definitions and
/// samplers. Some enums are plain sequences numbered from zero, where a count member gives the
/// number of entries. Others are bit flags combined with OR, with mask and shift members that pull
/// a field out of a packed int. Several masks equal the OR of their named bits, and some flag
/// groups line up with each other by a fixed shift.
/// </summary>
public enum TKO_Bounding_Type_Options {
  TKO_Bounding_Type_Cuboid = 0,
  /// <summary>
  /// Implicitly 1, the value after Cuboid.
  /// </summary>
  TKO_Bounding_Type_Sphere
}

public enum TKO_Camera_Projection {
  TKO_Camera_Perspective_Bit = 0x00000001,
  TKO_Camera_Stretched_Bit = 0x00000002,
  /// <summary>
  /// Covers the perspective and stretched bits (0x1 | 0x2 = 0x3); AND a value with this to isolate
  /// the projection, where 0 means orthographic.
  /// </summary>
  TKO_Camera_Projection_Mask = 0x00000003,
  /// <summary>
  /// Zero, so it cannot be found by testing a bit with AND; compare the masked value against it
  /// instead.
  /// </summary>
  TKO_Camera_Orthographic = 0,
  TKO_Camera_Perspective = 0x00000001,
  TKO_Camera_Stretched = 0x00000002,
  TKO_Camera_Oblique_Y = 0x00000004,
  TKO_Camera_Oblique_X = 0x00000008,
  /// <summary>
  /// OR of Oblique_Y and Oblique_X (0x4 | 0x8 = 0xC), which keeps the oblique bits apart from the
  /// projection mask.
  /// </summary>
  TKO_Camera_Oblique_Mask = 0x0000000C,
  TKO_Camera_Near_Limit = 0x00000010,
  /// <summary>
  /// 1 &lt;&lt; 7 = 0x80, which leaves bits 0x20 and 0x40 unnamed.
  /// </summary>
  TKO_Camera_Thumbnail = 1 << 7
}

public enum TKO_Character_Attributes {
  TKO_Character_Name = 1 << 0,
  TKO_Character_Size = 1 << 1,
  TKO_Character_Vertical_Offset = 1 << 2,
  TKO_Character_Omitted = 1 << 3,
  TKO_Character_Invisible = 1 << 4,
  TKO_Character_Slant = 1 << 5,
  TKO_Character_Width_Scale = 1 << 6,
  TKO_Character_Rotation = 1 << 7,
  TKO_Character_Rotation_Fixed = 1 << 8,
  TKO_Character_Horizontal_Offset = 1 << 9,
  TKO_Character_Color = 1 << 10,
  /// <summary>
  /// Bit 15 (0x8000); bits 11 to 14 have no named attribute.
  /// </summary>
  TKO_Character_Extended = 1 << 15
}

public enum TKO_Circular_Options {
  TKO_Circular_Center = 0x00000001
}

public enum TKO_Clip_Region_Options {
  /// <summary>
  /// Values are listed out of bit order (0x1, 0x2, 0x10, 0x4, 0x8), but each one is still a single
  /// distinct bit.
  /// </summary>
  TKO_Clip_Region_World_Space = 0x00000001,
  TKO_Clip_Region_Window_Space = 0x00000002,
  TKO_Clip_Region_Object_Space = 0x00000010,
  TKO_Clip_Region_Clip = 0x00000004,
  TKO_Clip_Region_Mask = 0x00000008
}

public enum TKO_Color_Channel_Lock_Bits {
  TKO_Lock_Channel_Diffuse_Color = 0x00000001,
  TKO_Lock_Channel_Specular_Color = 0x00000002,
  TKO_Lock_Channel_Mirror_Color = 0x00000004,
  TKO_Lock_Channel_Transmission_Color = 0x00000008,
  TKO_Lock_Channel_Emission_Color = 0x00000010,
  TKO_Lock_Channel_Gloss = 0x00000020,
  TKO_Lock_Channel_Index = 0x00000040,
  TKO_Lock_Channel_Environment = 0x00000080,
  TKO_Lock_Channel_Bump = 0x00000100,
  TKO_Lock_Channel_Diffuse_Texture = 0x00000200,
  TKO_Lock_Channel_Specular_Texture = 0x00000400,
  TKO_Lock_Channel_Mirror_Texture = 0x00000800,
  TKO_Lock_Channel_Transmission_Texture = 0x00001000,
  TKO_Lock_Channel_Emission_Texture = 0x00002000,
  /// <summary>
  /// 0x1FF covers bits 0 to 8: the nine color, gloss, index, environment and bump locks, without
  /// any texture bit.
  /// </summary>
  TKO_Lock_Channel_ALL_Old = 0x000001FF,
  /// <summary>
  /// 0x3FFF covers bits 0 to 13, so it includes every single lock above along with the five texture
  /// bits.
  /// </summary>
  TKO_Lock_Channel_ALL = 0x00003FFF,
  /// <summary>
  /// Each combined lock joins a color bit with its texture bit; for example, Diffuse is 0x1 | 0x200
  /// = 0x201.
  /// </summary>
  TKO_Lock_Channel_Diffuse = (TKO_Lock_Channel_Diffuse_Color | TKO_Lock_Channel_Diffuse_Texture),
  TKO_Lock_Channel_Specular = (TKO_Lock_Channel_Specular_Color | TKO_Lock_Channel_Specular_Texture),
  TKO_Lock_Channel_Mirror = (TKO_Lock_Channel_Mirror_Color | TKO_Lock_Channel_Mirror_Texture),
  TKO_Lock_Channel_Transmission = (TKO_Lock_Channel_Transmission_Color | TKO_Lock_Channel_Transmission_Texture),
  TKO_Lock_Channel_Emission = (TKO_Lock_Channel_Emission_Color | TKO_Lock_Channel_Emission_Texture),
  /// <summary>
  /// 0x1F selects the five color bits, Diffuse_Color through Emission_Color.
  /// </summary>
  TKO_Lock_Channel_Color_Mask = 0x0000001F,
  /// <summary>
  /// Shifting a color bit left by 9 gives its texture bit: Diffuse_Color 0x1 &lt;&lt; 9 = 0x200 =
  /// Diffuse_Texture, and Emission_Color 0x10 &lt;&lt; 9 = 0x2000 = Emission_Texture.
  /// </summary>
  TKO_Lock_Channel_Color_Texture_Shift = 9
}

public enum TKO_Color_Channels {
  TKO_Channel_Diffuse = 0,
  TKO_Channel_Specular = 1,
  TKO_Channel_Mirror = 2,
  TKO_Channel_Transmission = 3,
  TKO_Channel_Emission = 4,
  TKO_Channel_Gloss = 5,
  TKO_Channel_Index = 6,
  TKO_Channel_Extended = 7,
  TKO_Channel_Environment = 8,
  TKO_Channel_Bump = 9,
  /// <summary>
  /// Number of channel indices, 0 through 9; the mask and shift members below are not channels.
  /// </summary>
  TKO_Channel_Count = 10,
  /// <summary>
  /// Selects bits 8 to 15 of a packed value; (value &amp; 0xff00) &gt;&gt; 8 extracts that byte, so
  /// 0x0305 gives 3.
  /// </summary>
  TKO_Channel_Extended_Mask = 0x0000ff00,
  TKO_Channel_Extended_Shift = 8
}

public enum TKO_Compression {
  TKO_Compression_None = 0,
  TKO_Compression_RLE = 1,
  TKO_Compression_JPEG = 2,
  TKO_Compression_DXT = 3,
  TKO_Compression_TARGA = 4,
  TKO_Compression_PNG = 5,
  /// <summary>
  /// 99 stands apart from the consecutive values 0 to 5.
  /// </summary>
  TKO_Compression_Reference = 99
}

public enum TKO_Custom_Shader_Def_Option_Bits {
  TKO_Custom_Shader_Def_Vertex_Outputs = 0x00000001,
  TKO_Custom_Shader_Def_Inputs = 0x00000002,
  TKO_Custom_Shader_Def_Uniforms = 0x00000004,
  TKO_Custom_Shader_Def_Textures = 0x00000008
}

public enum TKO_Custom_Shader_Def_Stage {
  TKO_Custom_Shader_Def_Vertex = 0,
  /// <summary>
  /// Implicitly 1.
  /// </summary>
  TKO_Custom_Shader_Def_Pixel
}

public enum TKO_Custom_Shader_Option_Bits {
  TKO_Custom_Shader_Vertex_Triangle = 0x00000001,
  TKO_Custom_Shader_Vertex_Line = 0x00000002,
  TKO_Custom_Shader_Vertex_Point = 0x00000004,
  TKO_Custom_Shader_Pixel_Triangle = 0x00000008,
  TKO_Custom_Shader_Pixel_Line = 0x00000010,
  TKO_Custom_Shader_Pixel_Point = 0x00000020,
  /// <summary>
  /// The first six bits give one bit per stage and primitive pairing. Each uniform-data bit is its
  /// pairing's bit shifted left by 6: Vertex_Triangle 0x1 gives 0x40, and Pixel_Point 0x20 gives
  /// 0x800.
  /// </summary>
  TKO_Custom_Shader_Vertex_Triangle_Uniform_Data = 0x00000040,
  TKO_Custom_Shader_Vertex_Line_Uniform_Data = 0x00000080,
  TKO_Custom_Shader_Vertex_Point_Uniform_Data = 0x00000100,
  TKO_Custom_Shader_Pixel_Triangle_Uniform_Data = 0x00000200,
  TKO_Custom_Shader_Pixel_Line_Uniform_Data = 0x00000400,
  TKO_Custom_Shader_Pixel_Point_Uniform_Data = 0x00000800
}

public enum TKO_Custom_Shader_Pixel_Input_Bits {
  TKO_Custom_Shader_Pixel_Input_NoFlags = 0,
  TKO_Custom_Shader_Pixel_Input_TexCoord0 = 0x0001,
  TKO_Custom_Shader_Pixel_Input_TexCoord1 = 0x0002,
  TKO_Custom_Shader_Pixel_Input_TexCoord2 = 0x0004,
  TKO_Custom_Shader_Pixel_Input_TexCoord3 = 0x0008,
  TKO_Custom_Shader_Pixel_Input_TexCoord4 = 0x0010,
  TKO_Custom_Shader_Pixel_Input_TexCoord5 = 0x0020,
  TKO_Custom_Shader_Pixel_Input_TexCoord6 = 0x0040,
  TKO_Custom_Shader_Pixel_Input_TexCoord7 = 0x0080,
  /// <summary>
  /// 0xff is the OR of TexCoord0 through TexCoord7, so AND with it tests whether any texture
  /// coordinate input is set.
  /// </summary>
  TKO_Custom_Shader_Pixel_Input_AnyTexCoords = 0x00ff,
  TKO_Custom_Shader_Pixel_Input_EyePosition = 0x0100,
  TKO_Custom_Shader_Pixel_Input_EyeNormal = 0x0200,
  TKO_Custom_Shader_Pixel_Input_ObjectView = 0x0400,
  TKO_Custom_Shader_Pixel_Input_ObjectNormal = 0x0800
}

public enum TKO_Custom_Shader_Primitive {
  TKO_Custom_Shader_Triangle = 0,
  TKO_Custom_Shader_Line,
  TKO_Custom_Shader_Point,
  /// <summary>
  /// Implicitly 3, the number of primitives listed before it.
  /// </summary>
  TKO_Custom_Shader_Primitive_Count
}

public enum TKO_Custom_Shader_Sampler_Address {
  TKO_Custom_Shader_Sampler_Address_Repeat = 0,
  TKO_Custom_Shader_Sampler_Address_Mirror_Repeat,
  TKO_Custom_Shader_Sampler_Address_Clamp_Edge,
  TKO_Custom_Shader_Sampler_Address_Clamp_Border,
  /// <summary>
  /// Values run 0 to 4 by implicit numbering.
  /// </summary>
  TKO_Custom_Shader_Sampler_Address_Mirror_Clamp_Edge
}

public enum TKO_Custom_Shader_Sampler_Border_Color_Value {
  TKO_Custom_Shader_Sampler_Border_Transparent_Black = 0,
  TKO_Custom_Shader_Sampler_Border_Opaque_Black,
  TKO_Custom_Shader_Sampler_Border_Opaque_White
}

public enum TKO_Custom_Shader_Sampler_Filter {
  TKO_Custom_Shader_Sampler_Filter_Nearest = 0,
  TKO_Custom_Shader_Sampler_Filter_Linear
}

public enum TKO_Custom_Shader_Sampler_Option_Bits {
  TKO_Custom_Shader_Sampler_Min_Filter = 0x00000001,
  TKO_Custom_Shader_Sampler_Mag_Filter = 0x00000002,
  TKO_Custom_Shader_Sampler_Mip_Filter = 0x00000004,
  TKO_Custom_Shader_Sampler_Max_Anisotropy = 0x00000008,
  TKO_Custom_Shader_Sampler_Min_LOD = 0x00000010,
  TKO_Custom_Shader_Sampler_Max_LOD = 0x00000020,
  TKO_Custom_Shader_Sampler_Width_Address = 0x00000040,
  TKO_Custom_Shader_Sampler_Height_Address = 0x00000080,
  /// <summary>
  /// Nine flags in bits 0 to 8, one per sampler setting, combined with OR.
  /// </summary>
  TKO_Custom_Shader_Sampler_Border_Color = 0x00000100
}
