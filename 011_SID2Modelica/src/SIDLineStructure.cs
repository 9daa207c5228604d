/*
 * Holds .sid lines as a tree of child lines and walks a line visitor over it depth first, visiting
 * each node before its children. A disposable context calls visit, pushes the node onto the
 * visitor's path, and pops it once the subtree is finished.
 */
using System.Collections.Generic;

namespace SID2Modelica
{
    public class SIDVisitLineContext : System.IDisposable
	{
        private SIDLineElementVisitor visitor;
        public SIDVisitResult result;

        public bool Continue
        {
            // Only Ok and GoDown let children be visited; Stop, GoUp, Done and any other result
            // end the walk.
            get { return result == SIDVisitResult.Ok || result == SIDVisitResult.GoDown; }
        }

        public SIDVisitLineContext(SIDLineElementVisitor visitor, SIDLineStructure element)
		{
			this.visitor = visitor;
			// Visit runs before push, so during visit the visitor's path holds only the ancestors,
			// not the element itself.
			this.result = this.visitor.visit(element);
            this.visitor.push(element);
		}

		public void Dispose()
		{
			visitor.pop();
		}
    }

    /// <summary>
    /// Tree structure of SIDLine
    /// </summary>
    public class SIDLineStructure : SIDLine, ISIDVisitable
	{
        public List<SIDLineStructure> childLines = new List<SIDLineStructure>();

        public SIDLineStructure() : base() { }
        public SIDLineStructure(string text, int number) : base(text, number) { }

        /// <summary>
        /// Visit a SIDLineStructure (source) and its children
        /// </summary>
        /// <param name="visitor"></param>
        /// <returns>True if the visitor visited all states</returns>
		public bool travel(SIDLineElementVisitor visitor)
        {
            using (var context = new SIDVisitLineContext(visitor, this))
            {
                if (context.Continue)
                {
                    foreach (SIDLineStructure child in childLines)
                    {
                        // A false from any descendant returns at once, and the using block still
                        // pops this node.
                        if (!child.travel(visitor))
                            return false;
                    }
                    return true;
                }
                return false;
            }
        }
    }
}
