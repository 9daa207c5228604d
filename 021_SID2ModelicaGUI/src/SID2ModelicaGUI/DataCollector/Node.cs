/*
 * Builds a node record from a parsed SID node block. The name comes from the text after '=' on the
 * block's line. The position comes from m0 entries under an origin child, and the 3x3 matrix R
 * comes from m0 entries under an AP child. The constructor runs these steps in a fixed order, and
 * the connector name reads Index, so Index must already be set. Index 1 is typed "Input" and every
 * other index "None".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using SID2Modelica;

namespace SID2ModelicaGUI.DataCollector
{
    public class Node
    {
        public int Index { get; set; }
        public int CleanIndex { get; set; }
        public string NodeName { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double[,] R { get; set; }
        public string Type { get; set; }
        public string ConnectorName { get; set; }

        public string RecordName { get; set; }

        public Node() { }

        public Node(SIDBlock block, int index)
        {
            // Index is assigned first because MakeConnectorName reads it; for example, index 4
            // gives the connector name ctr4.
            Index = index;
            NodeName = MakeNodeName(block.sidLine);
            SetPosition(block);
            ConnectorName = MakeConnectorName();
            if (index == 1)
            {
                Type = "Input";
            }
            else
            {
                Type = "None";
            }
        }

        private string MakeNodeName(SIDLine line)
        {
            // Returns the part after '=' only when the line holds exactly one '='. For example,
            // "node = 7" gives " 7" untrimmed, while a line with no '=' or with several gives an
            // empty string.
            var arr = line.Content.Split('=');
            if (arr.Length == 2)
            {
                return arr[1];
            }
            return "";
        }

        private void SetPosition(SIDBlock block)
        {
            // Position and R reset to zero, so a block without origin or AP children leaves them
            // all zero.
            X = Y = Z = 0;
            R = new double[3,3];

            // Origin m0 lines are collected here and applied only after every child has been
            // scanned.
            var m0LineList = new List<SIDLine>();

            foreach (var b in block.blockChildren)
            {
                if(b == null)
                {
                    continue;
                }
                else if(b.name == "origin")
                {
                    foreach (var bb in b.blockChildren)
                    {
                        if(bb.name == "m0")
                        {
                            m0LineList.Add(bb.sidLine);
                        }
                    }
                }
                else if(b.name == "AP")
                {
                    // dim stays 3 unless a structure entry's value parses. A value of 4 starts R
                    // as the identity matrix before the m0 entries overwrite elements.
                    int dim = 3;
                    foreach (var bb in b.blockChildren)
                    {
                        if(bb.name == "structure")
                        {
                            SIDLineStructure line = bb.sidLine;
                            if (line.HasValue)
                            {
                                if (!Int32.TryParse(SIDBlock.ConvertNumberString(line.Value), NumberStyles.Any, CultureInfo.InvariantCulture, out dim))
                                {
                                    dim = 3;
                                }
                                if (dim == 4)
                                {
                                    R = new double[3,3]{{1,0,0},{0,1,0},{0,0,1}};
                                }
                            }

                        }
                    }
                    // This second pass over the AP children runs after dim is known, so the
                    // identity start and the mirroring below see the final dim.
                    foreach (var bb in b.blockChildren)
                    {
                        if(bb.name == "m0")
                        {
                            SIDLineStructure line = bb.sidLine;
                            // An IndexExpr such as "2 , 3" splits into the 1-based pair 2 and 3.
                            var lrarr = System.Text.RegularExpressions.Regex.Split(line.IndexExpr, " *, *");

                            int[] indexArray = { Int32.Parse(lrarr[0]), Int32.Parse(lrarr[1]) };

                            double val = 0;
                            if (line.HasValue)
                            {
                                if(!Double.TryParse(SIDBlock.ConvertNumberString(line.Value), NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                                {
                                    val = 0;
                                }
                                // The pair is stored transposed: (2,3) writes R[2,1] in 0-based
                                // terms. With dim 2, R[1,2] is written too, so each given entry is
                                // mirrored.
                                R[indexArray[1]-1 , indexArray[0]-1] = val;
                                if(dim == 2)
                                {
                                    R[indexArray[0]-1, indexArray[1]-1] = val;
                                }
                            }
                        }
                    }
                }
            }

            foreach(var m0Line in m0LineList)
            {
                double val = 0;
                // An m0 line without a value, or whose value fails to parse, yields 0.
                if (m0Line.HasValue && !Double.TryParse(SIDBlock.ConvertNumberString(m0Line.Value), NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                {
                    val = 0;
                }
                // Whitespace is removed so " 2 , 1 " matches "2,1". Rows 1 to 3 of column 1 set X,
                // Y and Z, and other indices are ignored. A later duplicate index overwrites an
                // earlier one.
                string indx = System.Text.RegularExpressions.Regex.Replace(m0Line.IndexExpr.Trim(), @"\s+", "");
                if (indx == "1,1")
                {
                    X = val;
                }
                if (indx == "2,1")
                {
                    Y = val;
                }
                if (indx == "3,1")
                {
                    Z = val;
                }
            }

            
        }

        private string MakeConnectorName()
        {
            return "ctr" + Index.ToString();
        }

    }
}
