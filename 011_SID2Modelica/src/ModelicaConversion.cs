/*
 * Keeps a list of name and 1-based position pairs that generation checks to skip particular
 * children. Also declares a base visitor over SIDLineStructure elements that tracks the chain of
 * entered elements through push and pop.
 */
using System.Collections.Generic;
using System.Linq;

namespace SID2Modelica
{
    public class VisitorFilter
    {
        List<VisitorFilterItem> items = new List<VisitorFilterItem>();

        public void AddExclusion(string name, int index)
        {
            items.Add(new VisitorFilterItem { Name = name, Index = index });
        }

        public bool Exclude(string name, int index)
        {
            if (items.Count == 0)
                return false;
            // Names are compared case-sensitively and the index must match exactly; adding the
            // same pair twice has no extra effect.
            return items.FirstOrDefault(i => i.Name.Equals(name) && i.Index == index)
                    != null;
        }
    }
    public class VisitorFilterItem
    {
        public string Name;
        public int Index;
    }

    public abstract class SIDLineElementVisitor
    {
        protected List<SIDLineStructure> path = new List<SIDLineStructure>();
        protected SIDLineElementVisitor()
        { }

        public abstract SIDVisitResult visit(SIDLineStructure element);

        public void push(SIDLineStructure element)
        {
            path.Add(element);
        }
        public void pop()
        {
            path.RemoveAt(path.Count - 1);
        }
    }
}
