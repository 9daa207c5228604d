/*
 * Represents one node of a parsed S-ID tree: a named block with its source line, an optional type
 * node, a status and child blocks. It walks the tree for visitors and path lookups, and trims
 * Taylor blocks to the order their nonzero data reaches. It aligns node matrix dimensions within a
 * frame, then writes Modelica text recursively into a shared MSLString. Same-named indexed values
 * are gathered into one array literal, either in listed order or placed by position with zeros
 * filling the gaps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SID2Modelica
{
    // Represents the block structure of a S-ID 2.0 description
    // SID.com_blocks.h contains the structural description
    public class SIDBlock
    {
        // there is always one line per block
        // each line however can contain multiple relations (if several blocks of the same kind are allowed)
        public SIDLineStructure sidLine;
        public int startLine;
        public int endLine;

        public string name;

        // contains type information. Not present in all blocks due to automatic type inference
        // i.e. all blocks with a single child are of the same type as that child by definition
        public SIDStructure.SIDNode sidType { get; set; }
        /// <summary>
        /// Set to Written when toModelica emits this block or its value; the status visitor can
        /// stamp or compare it.
        /// </summary>
        public BlockStatus status;

        public List<SIDBlock> blockChildren = new List<SIDBlock>();

        public SIDBlock(string name, SIDLineStructure line)
        {
            this.name = name;
            this.sidLine = line;
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>
        /// Returns the first child with exactly that name, or null when there is none.
        /// </summary>
        public SIDBlock getChild(string name)
        {
            return blockChildren.FirstOrDefault(c => c.name.Equals(name));
        }

        public bool travel(SIDBlockVisitor visitor)
        {
            // Disposing the context after the children are walked pops this block off the
            // visitor's path. Stop skips only this block's children; siblings are still visited
            // because child results are ignored, and the method returns true in every case.
            using (var result = visitor.visit(this))
            {
                if (result.result != SIDVisitResult.Stop)
                {
                    foreach (var child in blockChildren)
                        child.travel(visitor);
                }
            }

            return true;
        }



        /// <summary>
        /// path[0] must equal this block's own name, and each later name selects children with that
        /// name. The predicate runs on every block reached at the end of the path. The walk stops
        /// with true at the first predicate call that returns true. If the predicate always returns
        /// false, every match is visited and the result is false; an empty path or a name mismatch
        /// also gives false.
        /// </summary>
        public bool ApplyToMatchingUntil(IEnumerable<string> path, Func<SIDBlock, bool> predicate)
        {
            bool ret = false;
            if (path.Count() > 0)
                if (this.name.Equals(path.First()))
                {
                    if (path.Count() == 1)
                    {
                        ret = predicate.Invoke(this);
                    }
                    else
                    {
                        foreach (var child in blockChildren)
                            if (child.ApplyToMatchingUntil(path.Skip(1), predicate))
                                return true;
                    }
                }

            return ret;
        }

        public double DoubleValue
        {
            get
            {
                // A block without a source line reads as 0; the setter needs sidLine to be
                // present.
                return sidLine?.DoubleValue ?? 0;
            }
            set
            {
                sidLine.DoubleValue = value;
            }
        }

        public int IntValue
        {
            get
            {
                return sidLine?.IntValue ?? 0;
            }
            set
            {
                sidLine.IntValue = value;
            }
        }

        public bool IsZero()
        {
            // A block with no source line counts as zero.
            return sidLine?.IsZero() ?? true;
        }

        /// <summary>
        /// Valid only on Taylor blocks; returns the declared value of the order child without
        /// checking it against the data.
        /// </summary>
        public int getTaylorOrder()
        {
            if (sidType.type != SIDStructure.SIDType.Taylor)
                throw new System.InvalidOperationException(this.name + " is not a Taylor block.");

            return getChild("order").IntValue;
        }

        /// <summary>
        /// Derives the order the data supports. Zero and identity structures give 0. Otherwise it
        /// starts from the declared order, drops 2 or more to 1 when no nonzero mn child exists,
        /// then drops 1 to 0 when no nonzero m1 child exists. For example, order 2 with all-zero mn
        /// entries and one nonzero m1 gives 1. With setOrder, the order child is overwritten when
        /// it differs.
        /// </summary>
        public int getRealTaylorOrder(bool setOrder = false)
        {
            int realOrder = 0;
            if (sidType.type != SIDStructure.SIDType.Taylor)
                throw new System.InvalidOperationException(this.name + " is not a Taylor block.");

            var structure = this.getChild("structure");
            var order = this.getChild("order");
            // The block must have both structure and order children.
            switch((SIDMatrixType)structure.IntValue)
            {
                case SIDMatrixType.zero:
                    break; // already zero
                case SIDMatrixType.identity:
                    break;
                default:
                    realOrder = order.IntValue;
                    if (realOrder >= 2)
                    {
                        if (!this.blockChildren.Any(sb => sb.name.Equals("mn")
                                        && !sb.IsZero()))
                            realOrder = 1;
                    }
                    if (realOrder == 1)
                    {
                        if (!this.blockChildren.Any(sb => sb.name.Equals("m1")
                            && !sb.IsZero()))
                            realOrder = 0;
                    }
                    break;
            }
            if (setOrder && realOrder != order.IntValue)
                order.IntValue = realOrder;
            return realOrder;
        }

        public int setRealTaylorOrder()
        {
            return getRealTaylorOrder(true);
        }

        /// <summary>
        /// Writes the real order back, then removes the data above it. Below order 2, nqn is zeroed
        /// and every mn child is removed. Below order 1, nq is zeroed and m1 is removed. m0 is
        /// removed when the structure is zero or identity, or when every m0 entry is zero; only in
        /// the latter case is structure set to 0.
        /// </summary>
        public int TrimTaylorOrder()
        {
            if (sidType.type != SIDStructure.SIDType.Taylor)
                throw new System.InvalidOperationException(this.name + " is not a Taylor block.");
            var structure = this.getChild("structure");
            var structureValue = (SIDMatrixType)structure.IntValue;
            // Zero and identity always have real order 0, so for them m0 is always removed and the
            // structure value kept.
            bool isZeroMatrix = structureValue == SIDMatrixType.zero || structureValue == SIDMatrixType.identity;

            int realOrder = setRealTaylorOrder();
            if (realOrder < 2)
            {
                var nqn = this.getChild("nqn");
                if (nqn != null)
                    nqn.IntValue = 0;
                this.blockChildren.RemoveAll(blockChildren => blockChildren.name.Equals("mn"));
                if (realOrder < 1)
                {
                    var nq = this.getChild("nq");
                    if (nq != null)
                        nq.IntValue = 0;
                    this.blockChildren.RemoveAll(blockChildren => blockChildren.name.Equals("m1"));
                    if (isZeroMatrix || !this.blockChildren.Any(sb => sb.name.Equals("m0")
                            && !sb.IsZero()))
                    {
                        this.blockChildren.RemoveAll(blockChildren => blockChildren.name.Equals("m0"));                                
                        if (!isZeroMatrix)
                            structure.IntValue = 0;
                    }
                }
            }
            return realOrder;
        }

        /// <summary>
        /// Trims every frame.node.&lt;matrixName&gt; Taylor block, then sets the nq and nqn
        /// children of all of them to the dimensions of the first block with the highest real
        /// order. For example, nodes with real orders 0, 2 and 1 all take nq and nqn from the order
        /// 2 node. If every order is 0, both become 0; if the highest order is 1, nqn becomes 0.
        /// </summary>
        private void HarmonizeNodeMatrixDims(string matrixName)
        {
            string[] nodeMatrixPath = { "frame", "node", matrixName };
            if (this.name != "frame")
                throw new System.InvalidOperationException("SID2Modelica::SIDBlock::HarmonizeNodeMatrixDims not called on a frame class.");

            int maxOrder = 0;
            int nqDim = 0;
            int nqnDim = 0;
            this.ApplyToMatchingUntil(nodeMatrixPath,
                sidTaylor =>
                 {
                     // Trimming happens before the comparison, so maxOrder reflects real orders
                     // rather than declared ones.
                     int realOrder = sidTaylor.TrimTaylorOrder();
                     if (realOrder > maxOrder)
                     {
                         maxOrder = realOrder;
                         var nqBlock = sidTaylor.blockChildren.First(sb => sb.name == "nq");
                         nqDim = nqBlock.IntValue;
                         if (realOrder >= 2)
                         {
                             var nqnBlock = sidTaylor.blockChildren.First(sb => sb.name == "nqn");
                             nqnDim = nqnBlock.IntValue;
                         }
                     }
                     // Returning false keeps ApplyToMatchingUntil visiting every matching node
                     // instead of stopping at the first.
                     return false;
                 }
            );

            // Append yields a new four-name sequence and leaves the array unchanged, so the nq
            // path below starts from the same three names.
            this.ApplyToMatchingUntil(nodeMatrixPath.Append("nqn"), 
                sidBlock =>
                {
                    sidBlock.IntValue = nqnDim;
                    return false;
                });
            this.ApplyToMatchingUntil(nodeMatrixPath.Append("nq"), 
                sidBlock =>
                {
                    sidBlock.IntValue = nqDim;
                    return false;
                });
        }

        /// <summary>
        /// Valid only on a block named frame; harmonises each of the four Taylor matrices origin,
        /// phi, psi and AP in turn.
        /// </summary>
        public void HarmonizeNodeMatrixDims()
        {
            if (this.name != "frame")
                throw new System.InvalidOperationException("SID2Modelica::SIDBlock::HarmonizeNodeMatrixDims called on non-frame class.");
            string[] taylors = { "origin", "phi", "psi", "AP" };
            foreach (var taylor in taylors)
                HarmonizeNodeMatrixDims(taylor);
        }

        /// <summary>
        /// Writes the children in order, skipping those the filter excludes by name and 1-based
        /// position. Adds a comma after each written child except the last in the list. It then
        /// writes each IndexedValue group as one array assignment; these groups are built from all
        /// children, so the filter does not apply to them.
        /// </summary>
        private void printChildren(MSLString mslString, VisitorFilter filter, bool asModel)
        {
            if (blockChildren.Count == 0)
                return;

            int index = 1;
            List<SIDBlock> childrenToPrint = new List<SIDBlock>();
            // Every child advances index, so excluded children still occupy their position number.
            foreach(var child in blockChildren.Take(blockChildren.Count))
            {
                if (!filter.Exclude(child.name, index))
                    childrenToPrint.Add(child);
                index++;
            }
            if (childrenToPrint.Count == 0)
                return;

            // A comma is added only when the child actually produced text, since toModelica
            // returns false for blocks whose type it has no case for.
            for(int i = 0; i < childrenToPrint.Count; i++)
                if (childrenToPrint[i].toModelica(mslString, filter, asModel))
                    if (i < childrenToPrint.Count - 1)
                        mslString.appendToLastLine(",");

            // Children sharing a name form one group; for example, every entry named m1 becomes a
            // single array.
            var indexedValues = blockChildren.Where(c => c.sidType?.type == SIDStructure.SIDType.IndexedValue)
                .GroupBy(x => x.name).ToDictionary(block => block.Key, block => block.ToList());

            bool firstGroup = true;
            foreach (var indexedValueGroup in indexedValues)
            {
                // Each group after the first is preceded by a comma on the previous line.
                if (!firstGroup)
                    mslString.appendToLastLine(",");
                firstGroup = false;
                char[] trimChars = { '(', ')', ' ' };
                // Index expressions such as (2, 3) are trimmed to 2, 3. dimSize is the comma count
                // plus one, taken from the first entry. If any entry has a different count, a
                // warning is added and nothing is written for the group.
                var indices = indexedValueGroup.Value.Select(v => v.sidLine.IndexExpr.Trim(trimChars));
                int dimSize = indices.First().Count(c => c == ',') + 1;
                if (!string.IsNullOrEmpty(indices.FirstOrDefault(s => (s.Count(c => c == ',') + 1) != dimSize)))
                    mslString.warnings.Add(
                        $"{name + "." + indexedValueGroup.Key}: inconsistent index specifications");
                else
                {
                    List<int> dimSizes = null;
                    // m0 is sized nrow by ncol, m1 nrow by nq by ncol, and mn nrow by nqn by ncol,
                    // all read from this block's own children. Any other name must be
                    // one-dimensional.
                    if (indexedValueGroup.Key.Equals("m0") && dimSize == 2)
                    {
                        Func<SIDBlock, int> dimRows = t => t.blockChildren.First(c => c.name.Equals("nrow")).IntValue;
                        Func<SIDBlock, int> dimCols = t => t.blockChildren.First(c => c.name.Equals("ncol")).IntValue;
                        dimSizes = new List<int> { dimRows.Invoke(this), dimCols.Invoke(this) };
                    }
                    else if (indexedValueGroup.Key.Equals("m1") && dimSize == 3)
                    {    
                        Func<SIDBlock, int> dimRows = t => t.blockChildren.First(c => c.name.Equals("nrow")).IntValue;
                        Func<SIDBlock, int> dimCols = t => t.blockChildren.First(c => c.name.Equals("ncol")).IntValue;
                        Func<SIDBlock, int> dimNq = t => t.blockChildren.First(c => c.name.Equals("nq")).IntValue;
                        dimSizes = new List<int> { dimRows.Invoke(this), dimNq.Invoke(this), dimCols.Invoke(this) };
                    }
                    else if (indexedValueGroup.Key.Equals("mn") && dimSize == 3)
                    {
                        Func<SIDBlock, int> dimRows = t => t.blockChildren.First(c => c.name.Equals("nrow")).IntValue;
                        Func<SIDBlock, int> dimCols = t => t.blockChildren.First(c => c.name.Equals("ncol")).IntValue;
                        Func<SIDBlock, int> dimNqn = t => t.blockChildren.First(c => c.name.Equals("nqn")).IntValue;
                        dimSizes = new List<int> { dimRows.Invoke(this), dimNqn.Invoke(this), dimCols.Invoke(this) };
                    }
                    else if (dimSize == 1)
                    {                     
                        // A one-dimensional group is sized by its largest index.
                        dimSizes = new List<int> { indices.Max(s => int.Parse(s)) };
                    }
                    else
                    {
                        // The group is skipped with only the warning recorded.
                        mslString.warnings.Add(
                            $"{name + "." + indexedValueGroup.Key}: invalid dimension ");
                        continue;
                    }

                    // Total number of positions; for example, nrow 3, nq 2 and ncol 3 give 18 for
                    // m1.
                    int totalSize = dimSizes.Aggregate((a, b) => a * b);
                    // Only a full one-dimensional group listed in index order is written in listed
                    // order; everything else is placed by index.
                    if (indexedValueGroup.Value.Count() == totalSize && dimSizes.Count == 1
                        && indices.Select(s => int.Parse(s)).SequenceEqual(Enumerable.Range(1, totalSize)))
                    {
                        // Dense form: entries indexed 1, 2, 3 give name={a, b, c}. The doubled
                        // braces in the interpolated string produce literal braces.
                        mslString += $"{indexedValueGroup.Key}={{{string.Join(", ", indexedValueGroup.Value.Select(v => v.getMSLValue()))}}}";
                        indexedValueGroup.Value.ForEach(v => v.status = BlockStatus.Written);
                    }
                    else // sparse array
                    {
                        // Without a structure child, the group is filled as if structure were 3.
                        // With structure 0, no entries are placed, so every position is written as
                        // 0. With structure 2, each value is also placed at its transposed
                        // position.
                        int zeroMatrixStructure = 3;
                        var structure = blockChildren.FirstOrDefault(c => c.name.Equals("structure"));
                        if (structure != null)
                            zeroMatrixStructure = int.Parse(structure.sidLine.Value);

                        List<SparseEntry> sparseEntries = new List<SparseEntry>();
                        if (zeroMatrixStructure != 0) // 0 = non-sparse structure
                            foreach (var value in indexedValueGroup.Value)
                            {
                                sparseEntries.Add(new SparseEntry
                                {
                                    index = SparseEntry.CalculateIndex(value.sidLine.IndexExpr, dimSizes),
                                    block = value
                                });
                                if (zeroMatrixStructure == 2) // mirrored across diagonal, place symmetric array
                                    sparseEntries.Add(new SparseEntry
                                    {
                                        index = SparseEntry.CalculateIndex(value.sidLine.IndexExpr, dimSizes, true),
                                        block = value
                                    }); 
                            }           
                     
                        // dimIndices holds a counter per dimension. Walking from the last
                        // dimension, a brace opens for each counter sitting at a multiple of its
                        // size before the increment, and the walk stops at the first that is not.
                        // For sizes 2 by 3, the first element gets {{ and the fourth gets {. The
                        // counter is incremented even on the break.
                        var dimIndices = new int[dimSizes.Count];
                        string content = "";
                        for (int i = 0; i < totalSize; i++)
                        {
                            for (int j = dimIndices.Count() - 1; j >= 0; j--)
                            {
                                if (dimIndices[j]++ % dimSizes[j] != 0) // opening brace after row is finished
                                    break;
                                content += "{";
                            }
                            // Each position scans all entries; with structure 2 a diagonal value
                            // has two entries at the same position, and the first is used.
                            var entry = sparseEntries.FirstOrDefault(e => e.index == i);
                            if (entry != null)
                            {
                                content += entry.block.getMSLValue();
                                entry.block.status = BlockStatus.Written; 
                            }
                            else
                                content += "0";

                            // Each dimension that has just filled its size is closed and its
                            // counter reset. After the sixth element of a 2 by 3 array both close,
                            // giving {{a,b,c},{d,e,f}} together with the commas added below.
                            for (int j = dimIndices.Count() - 1; j >= 0; j--)
                            {
                                if (dimIndices[j] % dimSizes[j] != 0) // closing brace after row is finished
                                    break;
                                content += "}";
                                dimIndices[j] = 0;
                            }
                            if (i != totalSize - 1)
                                content += ","; // comma after original brace
                        }
                        
                        mslString += indexedValueGroup.Key + " = " + content;
                    }
                }
            }
        }
        /// <summary>
        /// Turns D exponents into E, for example 1.5D+03 into 1.5E+03. If a string holds both D+
        /// and D-, only D+ is replaced; a lowercase d is left unchanged.
        /// </summary>
        public static string ConvertNumberString(string value)
        {
            if (value.Contains("D+"))
                return value.Replace("D+", "E+");
            if (value.Contains("D-"))
                return value.Replace("D-", "E-");
            return value;
        }

        /// <summary>
        /// rframe and ielastq are quoted strings, and structure becomes an SID.TaylorStructure
        /// literal. Everything else, including a structure value outside the five named cases, is
        /// written as a number with its exponent converted.
        /// </summary>
        private string getMSLValue()
        {
            if (name == "rframe" || name == "ielastq")
                return $"\"{sidLine.Value}\"";
            else if (name == "structure")
            {
                switch((SIDMatrixType)sidLine.IntValue)
                {
                    case SIDMatrixType.zero: return "SID.TaylorStructure.zero";
                    case SIDMatrixType.diagonal: return "SID.TaylorStructure.diagonal";
                    case SIDMatrixType.symmetric: return "SID.TaylorStructure.symmetric";
                    case SIDMatrixType.general: return "SID.TaylorStructure.general";
                    case SIDMatrixType.identity: return "SID.TaylorStructure.identity";
                }                
            }
            return ConvertNumberString(sidLine.Value);
        }
        /// <summary>
        /// Chooses output by type or name. File wraps the children in a model extending SimModel
        /// when asModel is set, and part writes its children inline. modal opens a numbered
        /// SID.Modal, Value writes name = value, and node opens SID.Node. Taylor, Object and Class
        /// write name(...), and Array writes name={...}. A block without a type, or with a type it
        /// has no case for, writes nothing and returns false; only a true result marks the block
        /// Written.
        /// </summary>
        public bool toModelica(MSLString mslString, VisitorFilter filter, bool asModel = true)
        {
            if (sidType == null)
                return false;
            if (sidType.type == SIDStructure.SIDType.File)
            {
                if (asModel)
                    mslString += "model Model1";
                using (new MSLIndent(mslString)) {
                    if (asModel) 
                        mslString += "extends SimModel;";
                    printChildren(mslString, filter, asModel);
                }
                if (asModel)
                    mslString += "end Model1;";
            }
            else if (name == "part")
            {
                printChildren(mslString, filter, asModel);
            }
            else if (name == "modal")
            {
                if (asModel)
                    mslString += string.Format($"SID.Modal modal{mslString.modalCount++}(");

                using (new MSLIndent(mslString)) {
                    printChildren(mslString, filter, asModel);
                }

                if (asModel)
                    mslString += ");";
            }
            else if (sidType.type == SIDStructure.SIDType.Value)
            {
                mslString += $"{this.name} = {getMSLValue()}";
            }
            else if (name == "node")
            {
                mslString += $"SID.Node(";
                // InsideConstructor is true only while the node's children print; a nested Taylor
                // resets it to false for its own children, and MSLIndent restores the earlier
                // value afterwards.
                using (new MSLIndent(mslString, true))
                    printChildren(mslString, filter, asModel);
                mslString += ")";
            }
            else if (sidType.type == SIDStructure.SIDType.Taylor)
            {
                // hat curr functions (hdot, and ap_hdot in frame instances block)
                // are the only place where taylors are not referenced by variables
                string format = "{0}(";
                // Inside a node, a Taylor is written as a named SID.TaylorSID argument; elsewhere
                // its own name is the call head.
                if (mslString.InsideConstructor)
                    format = "{0} = SID.TaylorSID(";
                mslString += string.Format(format, this.name);
                using (new MSLIndent(mslString))
                    printChildren(mslString, filter, asModel);
                mslString += ")";
            }
            else if (sidType.type == SIDStructure.SIDType.Object
                    || sidType.type == SIDStructure.SIDType.Class)
            {
                mslString += string.Format($"{this.name}(");
                using (new MSLIndent(mslString))
                    printChildren(mslString, filter, asModel);
                mslString += ")";
            }
            else if (sidType.type == SIDStructure.SIDType.Array)
            {
                mslString += $"{this.name}={{";
                using (new MSLIndent(mslString))
                    printChildren(mslString, filter, asModel);
                mslString += "}";
            }
            else
                return false;
            // self status fixed when printing contents, in case of variables the parent sets the status
                this.status = BlockStatus.Written;
            return true;
        }

        /// <summary>
        /// Pairs a block with its zero-based row-major position in the array being filled.
        /// </summary>
        public class SparseEntry
        {
            public int index;
            public SIDBlock block;

            public string Value { get { return block.sidLine.Value; } }

            /// <summary>
            /// Converts a 1-based index expression to a zero-based row-major offset, with the last
            /// index varying fastest. For (2, 3) with sizes [2, 3] it gives 1*3 + 2 = 5. With
            /// mirrored, the index parts are reversed first, so (2, 3) is placed as (3, 2).
            /// </summary>
            public static int CalculateIndex(string indexString, List<int> dimSizes, bool mirrored = false)
            {
                char[] trimChars = { '(', ')', ' ' };
                string[] indices = indexString.Trim(trimChars).Split(',');
                if (mirrored)
                {
                    Array.Reverse(indices);
                }
                
                int factor = 1;
                int index = 0;
                for (int i = dimSizes.Count() - 1; i >= 0; i--)
                {                    
                    index += factor * (int.Parse(indices[i]) - 1);
                    factor *= dimSizes[i];
                }
                return index;
            }
        }
    }
}
