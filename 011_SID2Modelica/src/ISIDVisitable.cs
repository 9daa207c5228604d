/*
 * Contract for structures that walk a line visitor over their elements; travel reports whether the
 * walk reached the end.
 */
namespace SID2Modelica
{
    public interface ISIDVisitable
	{
		bool travel(SIDLineElementVisitor visitor) ;
    }
}
