/// <summary>
/// Bit flags, one per attribute, each a distinct power of two from 0x1 up to 0x40000000. Any set of
/// attributes therefore combines into one int with bitwise OR and is tested with AND.
/// </summary>
public enum TKO_Attribute_Lock_Bits {
  TKO_Lock_Callback = 0x00000001,
  TKO_Lock_Camera = 0x00000002,
  TKO_Lock_Color = 0x00000004,
  TKO_Lock_Color_Map = 0x00000008,
  TKO_Lock_Driver = 0x00000010,
  TKO_Lock_Driver_Options = 0x00000020,
  TKO_Lock_Edge_Pattern = 0x00000040,
  TKO_Lock_Edge_Weight = 0x00000080,
  TKO_Lock_Face_Pattern = 0x00000100,
  TKO_Lock_Handedness = 0x00000200,
  TKO_Lock_Heuristics = 0x00000400,
  TKO_Lock_Line_Pattern = 0x00000800,
  TKO_Lock_Line_Weight = 0x00001000,
  TKO_Lock_Marker_Size = 0x00002000,
  TKO_Lock_Marker_Symbol = 0x00004000,
  TKO_Lock_Metafile = 0x00008000,
  TKO_Lock_Modelling_Matrix = 0x00010000,
  TKO_Lock_Rendering_Options = 0x00020000,
  TKO_Lock_Selectability = 0x00040000,
  TKO_Lock_Styles = 0x00080000,
  TKO_Lock_Text_Alignment = 0x00100000,
  TKO_Lock_Text_Font = 0x00200000,
  TKO_Lock_Text_Path = 0x00400000,
  TKO_Lock_Text_Spacing = 0x00800000,
  TKO_Lock_User_Options = 0x01000000,
  TKO_Lock_User_Value = 0x02000000,
  TKO_Lock_Texture_Matrix = 0x04000000,
  TKO_Lock_Visibility = 0x08000000,
  TKO_Lock_Window = 0x10000000,
  TKO_Lock_Window_Frame = 0x20000000,
  TKO_Lock_Window_Pattern = 0x40000000,
  /// <summary>
  /// Equals the OR of all 31 flags above, bits 0 through 30. Bit 31 stays clear, so the value stays
  /// positive in a signed int.
  /// </summary>
  TKO_Lock_All = 0x7fffffff
}
