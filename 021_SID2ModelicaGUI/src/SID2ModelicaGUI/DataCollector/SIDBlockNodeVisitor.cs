/*
 * Gathers the blocks named node that have a non-null SID type into the Blocks list, in the order a
 * traversal visits them.
 */
using System.Collections.Generic;
using SID2Modelica;

namespace SID2ModelicaGUI.DataCollector
{
    public class SIDBlockNodeVisitor : SIDBlockVisitor
    {
        public List<SIDBlock> Blocks { get; set; }

        public SIDBlockNodeVisitor()
        {
            Blocks = new List<SIDBlock>();
        }
        public override VisitContext visit(SIDBlock block)
        {
            VisitContext context = new VisitContext(this, SIDVisitResult.Continue, block);

            if (block.sidType != null && block.name == "node")
            {
                Blocks.Add(block);
            }

            // Done is reported after the check, whether or not the block matched.
            context.result = SIDVisitResult.Done;
            return context;
        }
    }
}
