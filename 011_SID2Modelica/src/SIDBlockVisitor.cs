/*
 * Defines the visitors that SIDBlock.travel drives over the block tree. Each visit returns a
 * disposable VisitContext that adds the block to the shared visitPath when created and removes it
 * when disposed, so the path always spans the root to the current block. One visitor logs each
 * path with its type, one checks child counts against the type's multiplicity rules, and one
 * either stamps a status on every block or warns where a block's status differs.
 */
using System.Collections.Generic;
using System.Linq;

namespace SID2Modelica
{
    public abstract class SIDBlockVisitor
    {
        public class VisitContext : System.IDisposable
        {
            public SIDBlockVisitor visitor;
            public SIDVisitResult result;

            public VisitContext(SIDBlockVisitor visitor, SIDVisitResult result, SIDBlock block)
            {
                // Adding here and removing in Dispose keeps visitPath equal to the current
                // ancestry, since travel disposes each context after walking its children.
                visitor.visitPath.Add(block);
                this.visitor = visitor;
                this.result = result;
            }

            public void Dispose()
            {
                // The count guard makes an extra Dispose on an empty path do nothing instead of
                // throwing.
                if (visitor.visitPath.Count > 0)
                    visitor.visitPath.RemoveAt(visitor.visitPath.Count - 1);
            }
        }

        protected List<SIDBlock> visitPath = new List<SIDBlock>();
        protected SIDBlockVisitor()
        { }

        public abstract VisitContext visit(SIDBlock block);
    }


    // Will print the tree to console. For debugging purposes
    public class SIDBlockPrintVisitor : SIDBlockVisitor
    {
        Logger logger;
        public SIDBlockPrintVisitor(Logger logger)
        {
            this.logger = logger;
        }
        public override VisitContext visit(SIDBlock block)
        {
            var result = new VisitContext(this, SIDVisitResult.Unknown, block);
            // The constructor has already added the block, so the path ends with the block's own
            // name.
            string path = string.Join(".", visitPath.Select(p => p.name));
            logger.Info(path + " : " + block.sidType?.type);
            result.result = SIDVisitResult.Ok;
            return result;
        }
    }

    public class SIDSemanticCheckVisitor : SIDBlockVisitor
    {
        Logger logger;
        public SIDSemanticCheckVisitor(Logger logger)
        {
            this.logger = logger;
        }
        public override VisitContext visit(SIDBlock block)
        {
            var result = new VisitContext(this, SIDVisitResult.Unknown, block);
            string path = string.Join(".", visitPath.Select(p => p.name));
            if (block.sidType == null)
            {
                logger.Warn($"semantic check: missing type for {path}");
                result.result = SIDVisitResult.Ok;
                return result;
            }

            foreach(var typeChild in block.sidType.children)
            {
                // Children are matched by their type's name, not their block name; a child without
                // a type matches nothing.
                int count = block.blockChildren.Count(b => b.sidType?.name == typeChild.name);
                // one requires exactly one match, many at least one, and oneOrZero at most one;
                // any other multiplicity value is not checked here.
                if ( typeChild.multiplicity == SIDStructure.SIDMultiplicity.one && count != 1 )
                    logger.Warn($"{path} semantic check: wrong number of {typeChild.name}, expected one.");
                if ( typeChild.multiplicity == SIDStructure.SIDMultiplicity.many && count == 0 )
                    logger.Warn($"{path} semantic check: wrong number of {typeChild.name}, expected one or many.");
                if ( typeChild.multiplicity == SIDStructure.SIDMultiplicity.oneOrZero && count > 1 )
                    logger.Warn($"{path} semantic check: wrong number of {typeChild.name}, expected one or zero.");
            }
            result.result = SIDVisitResult.Ok;
            return result;
        }
    }

    public class SIDBlockStatusVisitor : SIDBlockVisitor
    {
        public enum Mode
        {
            Check,
            Set
        }
        Logger logger;
        private Mode mode;
        private BlockStatus status;
        public SIDBlockStatusVisitor(Logger logger, BlockStatus status, Mode mode)
        {
            this.logger = logger;
            this.mode = mode;
            this.status = status;
        }

        public override VisitContext visit(SIDBlock block)
        {
            var result = new VisitContext(this, SIDVisitResult.Unknown, block);
            // Blocks with a source line are named by its Identifier, others by their block name.
            string path = string.Join(".", visitPath.Select(p => p.sidLine == null ? p.name : p.sidLine.Identifier));
            // Set stamps the given status on every block visited; Check only warns, naming each
            // block whose status differs from it.
            if (mode == Mode.Set)
                block.status = status;
            else if (mode == Mode.Check)
            {
                if (block.status != status)
                    logger.Warn($"Failed to convert {path}");
            }
            result.result = SIDVisitResult.Ok;
            return result;
        }
    }
}
