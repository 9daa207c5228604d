using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SID2Modelica
{
    /// <summary>
    /// Utility class that handles the edition and the validation of .sid file
    /// </summary>
    public class SIDFile : ISIDVisitable
    {
        public Logger logger = new ConsoleLogging();
        public string FilePath { get; private set; } = "";

        private SIDStructure sidStructure = new SIDStructure();
        private SIDLineStructure fileElement = new SIDLineStructure("file", -1);
        private SIDBlock fileBlock;

        /// <summary>
        /// Finds the modal block in the SID file
        /// </summary>
        /// <returns>A reference to the modal block</returns>
        /// <exception cref="InvalidOperationException"></exception>
        private SIDBlock findModalBlock()
        {
            // The semantic check runs on every lookup, so its findings are logged again each time.
            var semanticVisitor = new SIDSemanticCheckVisitor(logger);
            fileBlock.travel(semanticVisitor);

            SIDBlock modalBlock = null;
            // Only the first SIDFile/part/modal match is kept, because the callback returns true.
            fileBlock.ApplyToMatchingUntil(
                new string[] { "SIDFile", "part", "modal" },      // Searched hierarchy
                sb =>
                {
                    modalBlock = sb;
                    return true;
                }
            );

            if (modalBlock == null)
            {
                throw new InvalidOperationException("Modal class not found in SID file.");
            }
            return modalBlock;
        }

        /// <summary>
        /// Reads a SID file and creates a SIDBlock hierarchy of all the blocks in fileBlock
        /// </summary>
        /// <param name="fileName"></param>
        public void readFile(string fileName)
        {
            VisitorFilter filter = new VisitorFilter();
            Stack<SIDBlock> nodeStack = new Stack<SIDBlock>();

            FilePath = fileName;
            fileBlock = new SIDBlock("SIDFile", null);
            fileBlock.sidType = sidStructure.sidFile;
            nodeStack.Push(fileBlock); // fileBlock as the root block of the SIDFile

            var lines = File.ReadLines(fileName);

            int lineNumber = 0;
            bool searchingInitialPart = true;
            foreach (var line in lines)
            {
                lineNumber++;

                try
                {
                    // Blank lines are skipped but still counted, so line numbers match the file.
                    if (string.IsNullOrWhiteSpace(line)) continue;

                    SIDLineStructure lineElement = new SIDLineStructure(line, lineNumber);
                    SIDBlock topBlock = nodeStack.Peek(); // Get the current context

                    if (topBlock == null)
                    {
                        throw new SIDParseAbort(lineElement, "BlockContext Lost");
                    }

                    // An end line closes the current block only if it names that block or one of
                    // its aliases.
                    if (topBlock != null && isEndLineOf(topBlock, lineElement))
                    {
                        topBlock.endLine = lineElement.LineNumber;
                        nodeStack.Pop();
                        continue;
                    }

                    // We have a nested element
                    SIDBlock parentBlock = nodeStack.Peek();
                    SIDBlock subBlock = new SIDBlock(lineElement.KeyWord, lineElement);
                    subBlock.startLine = lineElement.LineNumber;

                    var child = parentBlock.sidType?.getChild(subBlock.name);
                    // Everything before the first recognised "part" block is dropped, so leading
                    // content and earlier parts never enter the tree.
                    if (searchingInitialPart)
                    {
                        if (child == null || !string.Equals(subBlock.name, "part", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // A file can contain multiple part declarations, 
                            // we are only interested in the body of the first one, we ignore all previous.
                            continue;
                        }
                    }
                    searchingInitialPart = false;

                    if (child == null)
                    {
                        logger.Warn($"{parentBlock.name} : unexpected child {subBlock.name} at line {lineElement.LineNumber}");
                        // An unexpected child is looked up one level below the file root, so it
                        // can still get a type if it is misplaced there.
                        child = fileBlock.sidType.getChild(subBlock.name, true);
                        if (child == null)
                        {
                            logger.Error($"Unknown SID Element: {subBlock.name}");
                        }
                    }
                    else if (subBlock.name != child.name)
                    {
                        // Aliases are normalised to the canonical name, so later lookups by name
                        // such as "J" also find "mmi".
                        subBlock.name = child.name;
                    }
                    subBlock.sidType = child;
                    parentBlock.blockChildren.Add(subBlock);
                    // Only blocks whose type has children are pushed and wait for an end line;
                    // value lines stay leaves.
                    if (subBlock.sidType?.children.Count > 0)
                    {
                        nodeStack.Push(subBlock);
                    }
                }
                catch (SIDParseAbort e)
                {
                    logger.Error(e.Message);
                    break;
                }
                catch (SIDParseException e)
                {
                    logger.Error(e.Message);
                }
                catch (Exception e)
                {
                    logger.Error(e.Message);
                }
            }
            // The modal checks run after reading so a missing modal block or frame is logged and
            // not thrown to the caller.
            try
            {   // This does not directly depend on the SIDFile so we have to isolate the exception checking
                var modalBlock = findModalBlock();
                foreach (var block in modalBlock.blockChildren)
                {
                    if (block.sidType?.type == SIDStructure.SIDType.Taylor)
                    {
                        block.TrimTaylorOrder();
                    }
                }

                // SIMMECHANICS v4/v3 checker
                modalBlock.blockChildren.First(sb => sb.name == "frame").HarmonizeNodeMatrixDims();
            }
            catch (SIDParseException e)
            {
                logger.Error(e.Message);
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
        }

        /// <summary>
        /// Finds the reference node (i.e. whose origin is at [0,0,0] and orientation to the north, i.e. [0,0,0])
        /// </summary>
        /// <returns>Refnode index</returns>
        public int getRefNode()
        {
            // -1 is returned when no node qualifies or the lookup fails.
            int iRefNode = -1;
            try
            {
                var frame = findModalBlock().blockChildren.First(sb => sb.name == "frame");
                int iNode = -1;
                frame.ApplyToMatchingUntil(
                    new string[] { "frame", "node" },      // Searched hierarchy
                    node =>
                    {
                        // Counts every node visited, so the index is zero-based in file order.
                        iNode = iNode + 1;
                        if (node.blockChildren.First(sb => sb.name == "origin").getTaylorOrder() == 0)
                        {
                            if (node.blockChildren.First(sb => sb.name == "AP").getTaylorOrder() == 0)
                            {
                                iRefNode = iNode;
                                return true;
                            }
                        }
                        return false;
                    }
                );
            }
            catch (Exception e)
            {
                logger.Error(e.Message);
            }
            return iRefNode;
        }

        /// <summary>
        /// Checks if lineElement's keyword indicates the end of block
        /// </summary>
        /// <param name="block"></param>
        /// <param name="element"></param>
        /// <returns></returns>
        protected Boolean isEndLineOf(SIDBlock block, SIDLineStructure element)
        {
            // Substring(4) skips "end " and the following space; an identifier of exactly "end"
            // throws here.
            return (element.Identifier.StartsWith("end")
                && block.sidType.HasNameOrAlias(element.Identifier.Substring(4)));
        }

        /// <summary>
        /// Builds a SIDBlock structure corresponding to the lineElement structure
        /// NOTE: This would be the tree version of filling the SID splitted lines
        /// into a SIDBlock hierarchy as done in readFile 
        /// </summary>
        /// <param name="block"></param>
        /// <param name="element"></param>
        protected void blockTransform(SIDBlock block, SIDLineStructure element)
        {
            SIDBlock previousSubBlock = null;
            foreach (SIDLineStructure child in element.childLines)
            {
                // Only the most recent sibling can be closed by an end line, because children are
                // flat lines here.
                if (previousSubBlock != null && isEndLineOf(previousSubBlock, child))
                {
                    previousSubBlock.endLine = child.LineNumber;
                    continue;
                }
                SIDBlock subBlock = new SIDBlock(child.KeyWord, child);
                subBlock.startLine = child.LineNumber;

                SIDStructure.SIDRelation sidChild = block.sidType?.getChild(subBlock.name);
                if (sidChild == null)
                {
                    logger.Warn($"{block.name} : unexpected child {subBlock.name} at line {child.LineNumber}");
                    sidChild = fileBlock.sidType.getChild(subBlock.name, true);
                    if (sidChild == null)
                    {
                        logger.Error($"Unknown SID Element: {subBlock.name}");
                    }
                }
                subBlock.sidType = sidChild;
                blockTransform(subBlock, child);
                block.blockChildren.Add(subBlock);
                previousSubBlock = subBlock;
            }
        }

        /// <summary>
        /// Visits the SIDFile as a SIDLine element
        /// </summary>
        /// <param name="visitor"></param>
        /// <returns>True if visitor visited all states, False otherwise</returns>
        public Boolean travel(SIDLineElementVisitor visitor)
        {
            foreach (var child in fileElement.childLines)
            {
                if (!child.travel(visitor))
                    return false;
            }
            return true;
        }

        public MSLString generateMSL(VisitorFilter filter, Boolean asModel = true)
        {
            MSLString modelicaSource = new MSLString();

            /* Mark all Blocks as not written
             */
            var markVisitor = new SIDBlockStatusVisitor(new ConsoleLogging(), BlockStatus.ToBeWritten, SIDBlockStatusVisitor.Mode.Set);
            fileBlock.travel(markVisitor);

            /* Translate fileBlock to Modelica language
             */
            fileBlock.toModelica(modelicaSource, filter, asModel);

            var checkVisitor = new SIDBlockStatusVisitor(new ConsoleLogging(), BlockStatus.Written, SIDBlockStatusVisitor.Mode.Check);
            // The check stops at the first block not marked Written and logs it.
            fileBlock.travel(checkVisitor);

            return modelicaSource;
        }

        /// <summary>
        /// Visits the SIDFile as a SIDBlock element
        /// </summary>
        /// <param name="visitor"></param>
        /// <returns>True if the visitor visited all states</returns>
        public Boolean travelBlock(SIDBlockVisitor visitor)
        {
            // Returns false until readFile has built the block tree.
            if (fileBlock == null) return false;
            return fileBlock.travel(visitor);
        }
    }
}
