namespace MatIOWrapper.Marshaling
{
	/// <summary>
	/// These must match the native class codes in declaration order, from 0 to 16.
	/// </summary>
	enum EnumVariableClass
	{
		MAT_C_EMPTY = 0,          /**< Empty: will be a 2-D 0x0 array */
		MAT_C_CELL,               /**< %Cell array */
		MAT_C_STRUCT,             /**< %Structure */
		MAT_C_OBJECT,             /**< Object */
		MAT_C_CHAR,               /**< Character array */
		MAT_C_SPARSE,             /**< Sparse array */
		MAT_C_DOUBLE,             /**< Double precision array */
		MAT_C_SINGLE,             /**< Single precision array */
		MAT_C_INT8,               /**< 8-bit signed integer array */
		MAT_C_UINT8,              /**< 8-bit unsigned integer array */
		MAT_C_INT16,              /**< 16-bit signed integer array */
		MAT_C_UINT16,             /**< 16-bit unsigned integer array */
		MAT_C_INT32,              /**< 32-bit signed integer array */
		MAT_C_UINT32,             /**< 32-bit unsignd integer array */
		MAT_C_INT64,              /**< 64-bit signed integer array */
		MAT_C_UINT64,             /**< 64-bit unsigned integer array */
		MAT_C_FUNCTION            /**< Function **/
	}
}
