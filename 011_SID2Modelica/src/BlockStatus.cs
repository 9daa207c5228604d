/*
 * Three-value status enum; None is its default, zero value.
 */
namespace SID2Modelica
{
	public enum BlockStatus
	{
		None,
		ToBeWritten,
		Written
	}
}
