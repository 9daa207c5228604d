using System.Runtime.InteropServices;

/// <summary>A device-coordinate point as the draw callbacks hand it over.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct HIC_DC_Point {
  public float x, y, z;
}
