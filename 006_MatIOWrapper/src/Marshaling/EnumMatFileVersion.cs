namespace MatIOWrapper.Marshaling
{
	/// <summary>
	/// Provides information about the version of a Matlab file.
	/// </summary>
	public enum EnumMatFileVersion
	{
		/// <summary>
		/// Version 7.3 Matlab file.
		/// </summary>
		MAT_FT_MAT73 = 0x0200,

		/// <summary>
		/// Version 5 Matlab file.
		/// </summary>
		MAT_FT_MAT5 = 0x0100,
		
		/// <summary>
		/// Version 4 (much older) Matlab file.
		/// </summary>
		MAT_FT_MAT4 = 0x0010,
	}
}
