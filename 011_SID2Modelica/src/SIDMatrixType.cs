/*
 * Shape categories for a matrix, from all-zero through diagonal and symmetric to general, plus
 * identity.
 */
namespace SID2Modelica
{
	public enum SIDMatrixType
	{
		zero,
		diagonal,
		symmetric,
		general,
		identity
    }
}
