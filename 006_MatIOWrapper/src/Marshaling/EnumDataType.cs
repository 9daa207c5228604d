using System;

namespace MatIOWrapper.Marshaling
{
	/// <summary>
	/// These values must match the native data type codes exactly. The explicit values leave gaps
	/// at 8, 10, 11 and 18 to 19.
	/// </summary>
	enum EnumDataType
	{
		/* Data type */
		MAT_T_UNKNOWN = 0,        /**< %Mat Unknown type */
		MAT_T_INT8,               /**< %Mat 8-bit, signed integer */
		MAT_T_UINT8,              /**< %Mat 8-bit, unsigned integer */
		MAT_T_INT16,              /**< %Mat 16-bit, signed integer */
		MAT_T_UINT16,             /**< %Mat 16-bit, unsigned integer */
		MAT_T_INT32,              /**< %Mat 32-bit, signed integer */
		MAT_T_UINT32,             /**< %Mat 32-bit, unsigned integer */
		MAT_T_SINGLE,             /**< %Mat IEEE 754 single precision float */
		/* 8 byte padded to size 13 */
		MAT_T_DOUBLE = 9,         /**< %Mat IEEE 754 double precision float */
		/* 4 byte padded to size 13 */
		MAT_T_INT64 = 12,         /**< %Mat 64-bit, signed integer */
		MAT_T_UINT64,             /**< %Mat 64-bit, unsigned integer */
		MAT_T_MATRIX,             /**< %Mat Matlab array data type */
		MAT_T_COMPRESSED,         /**< %Mat Compressed data type */
		MAT_T_UTF8,               /**< Unicode UTF-8 character encoding scheme */
		MAT_T_UTF16,              /**< Unicode UTF-16 character encoding scheme */
		MAT_T_UTF32,              /**< Unicode UTF-32 character encoding scheme */
		MAT_T_STRING = 20,        /**< %Mat String */
		MAT_T_CELL,               /**< %Mat Cell array */
		MAT_T_STRUCT,             /**< %Mat Structure */
		MAT_T_ARRAY,              /**< Not sure what this type is, but it's not used */
		MAT_T_FUNCTION            /**< %Mat Matlab Function **/
	}
}
