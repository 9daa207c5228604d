/*
 * Access modes passed to Mat_Open; OpenRead uses read-only, value 0.
 */
namespace MatIOWrapper.Marshaling
{
	enum EnumMatAccess
	{
		MAT_ACC_RDONLY = 0,
		MAT_ACC_RDWR = 1,
	}
}
