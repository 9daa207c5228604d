namespace MatIOWrapper.Marshaling
{
	/// <summary>
	/// Native compression codes, whose values follow declaration order starting at 0.
	/// </summary>
	enum EnumMatCompression
	{
		/* Data compression options */
		MAT_COMPRESSION_NONE = 0,       /**< No compression of variable data */
		MAT_COMPRESSION_ZLIB           /**< Use zlib to compress variable data */
	}
}
