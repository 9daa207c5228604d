using System;

namespace SID2Modelica
{
    /// <summary>
    /// Utility class for debugging purpose : prints the traveled SIDLine
    /// </summary>
	public class SIDPrinitVisitor : SIDLineElementVisitor
	{
		public override SIDVisitResult visit(SIDLineStructure element)
		{
			// Indentation follows the visitor's current path depth, two spaces per level, so
			// nested lines print under their parent.
			Console.WriteLine(new string(' ', path.Count*2) + element.Content.TrimStart());
			return SIDVisitResult.Ok;
		}
    }
}
