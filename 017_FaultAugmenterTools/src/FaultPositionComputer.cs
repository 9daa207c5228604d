/*
 * Computes where to place fault components on a SimulationX diagram, using the centre points of
 * the components that a connection or connector pair joins. Connection-based methods first pick
 * two connected pins through findAlignedComponents, then spread the requested number of positions
 * evenly between those pins' parent centres. Pair-based methods work from two given connectors or
 * a borrowed secondary connector. Positions are returned as {x, y} integer pairs, and spacing uses
 * integer division, so spans that do not divide evenly are truncated toward zero.
 */
using System;
using System.Collections.Generic;

namespace FaultAugmenterTools
{
    class FaultPositionComputer
    {
        /// <summary>
        /// Supplies the component factory used for trial placements and the SimX document used for
        /// name lookups.
        /// </summary>
        private FaultData faultData;
        /// <summary>
        /// Offset added perpendicular to the alignment axis in findPositionsOnConnection, so the
        /// faults sit beside the line between the components rather than on it.
        /// </summary>
        private const int connectionFaultSpacing = 50;

        public FaultPositionComputer(FaultData faultData)
        {
            this.faultData = faultData;
        }

        /// <summary>
        /// Chooses the two pins whose parents are best lined up. Pairs are scanned in list order
        /// and the first pair sharing a centre x (vertical, Y) or a centre y (horizontal, X) wins.
        /// The x test runs first, so two parents with the same centre count as Y. With no aligned
        /// pair, the first and last pins are used and the axis with the larger centre difference is
        /// chosen, with ties going to Y. The list needs at least one pin; with exactly one, both
        /// indices are 0 and the direction is Y. Only X or Y is ever returned.
        /// </summary>
        private void findAlignedComponents(List<SimulationXComponent> ctrs, out int index1, out int index2, out FaultPositionComputer.AlignDirection alignDirection)
        {
            List<int[]> positions = new List<int[]>(); // Create a list of pair of values for component positions
            List<int[]> vectors = new List<int[]>(); // Create a list of pair of values representing vectors towards adjacent components
            for (int i = 0; i < ctrs.Count; i++)
            {
                // Positions are taken from each pin's parent component, not from the pin itself.
                SimulationXComponent comp = ctrs[i].Parent;
                int[] xy = { findCompXPosition(comp), findCompYPosition(comp) };
                positions.Add(xy);
            }
            for (int i = 0; i < positions.Count - 1; i++)
            {

                for (int j = i + 1; j < positions.Count; j++)
                {
                    if (positions[i][0] == positions[j][0]) // If x values are the same aligned vertically
                    {
                        index1 = i;
                        index2 = j;
                        alignDirection = FaultPositionComputer.AlignDirection.Y;
                        return;
                    }
                    else if (positions[i][1] == positions[j][1]) // If y values are the same aligned horizontally
                    {
                        index1 = i;
                        index2 = j;
                        alignDirection = FaultPositionComputer.AlignDirection.X;
                        return;
                    }
                }
            }
            index1 = 0;
            index2 = positions.Count - 1;
            if (Math.Abs(positions[index2][0] - positions[index1][0]) > Math.Abs(positions[index2][1] - positions[index1][1]))
                alignDirection = FaultPositionComputer.AlignDirection.X;
            else
                alignDirection = FaultPositionComputer.AlignDirection.Y;
            return;
        }

        public enum AlignDirection
        {
            X,
            Y,
            None
        }
        /// <summary>
        /// Centre of the bounding box, truncated: X1=10 and X2=25 give 17.
        /// </summary>
        private int findCompXPosition (SimulationXComponent comp) { return (comp.X2 + comp.X1) / 2; }
        private int findCompYPosition (SimulationXComponent comp) { return (comp.Y2 + comp.Y1) / 2; }
        /// <summary>
        /// Spreads noNodes positions evenly between the two chosen parents, splitting the span into
        /// noNodes+1 gaps and offsetting each point by connectionFaultSpacing across the axis. For
        /// example, centres at x=100 and x=400 along X with noNodes=2 give a step of 100, so the
        /// points are (200, y1+50) and (300, y1+50). When noNodes is 0, the list comes back empty.
        /// </summary>
        public List<int[]> findPositionsOnConnection(SimulationXConnection conn, int noNodes)
        {
            List<SimulationXComponent> ctrs = conn.getConnectedPins();
            int ctrIndex1 = 0, ctrIndex2 = 0;
            FaultPositionComputer.AlignDirection alignDirection;
            findAlignedComponents(ctrs, out ctrIndex1, out ctrIndex2, out alignDirection);
            int[] separation = { 0, 0 };
            List<int[]> positions = new List<int[]>();
            SimulationXComponent comp1 = ctrs[ctrIndex1].Parent;
            SimulationXComponent comp2 = ctrs[ctrIndex2].Parent;
            switch (alignDirection)
            {
                case AlignDirection.X:
                    // The step is signed, so when comp2 lies left of comp1 the positions move
                    // leftward from comp1.
                    separation[0] = (findCompXPosition(comp2) - findCompXPosition(comp1)) / (noNodes + 1);
                    separation[1] = 0;
                    for (int i = 0; i < noNodes; i++)
                    {
                        positions.Add(new int[] { findCompXPosition(comp1) + (i + 1) * separation[0], findCompYPosition(comp1) + connectionFaultSpacing } );
                    }
                    break;
                case AlignDirection.Y:
                    separation[0] = 0;
                    separation[1] = (findCompYPosition(comp2) - findCompYPosition(comp1)) / (noNodes + 1);
                    for (int i = 0; i < noNodes; i++)
                    {
                        positions.Add(new int[] { findCompXPosition(comp1) + connectionFaultSpacing, findCompYPosition(comp1) + (i + 1) * separation[1] });
                    }
                    break;
                default:
                    // Diagonal case: the step moves along both axes and adds no perpendicular
                    // offset.
                    separation[0] = (findCompXPosition(comp2) - findCompXPosition(comp1)) / (noNodes + 1);
                    separation[1] = (findCompYPosition(comp2) - findCompYPosition(comp1)) / (noNodes + 1);
                    for (int i = 0; i < noNodes; i++)
                    {
                        positions.Add(new int[] { findCompXPosition(comp1) + (i + 1) * separation[0], findCompYPosition(comp1) + (i + 1) * separation[1] });
                    }
                    break;
            }
            return positions;
        }
        /// <summary>
        /// Gap along x between the two bounding boxes: positive when they are apart, negative when
        /// they overlap.
        /// </summary>
        private int findXSeparation(SimulationXComponent comp1, SimulationXComponent comp2)
        {
            return Math.Max(comp1.X1, comp2.X1) - Math.Min(comp1.X2, comp2.X2);
        }
        /// <summary>
        /// Measures each fault type by briefly adding a component of that type at the origin and
        /// reading its size. Width, height and diagonal are summed separately into indices 0, 1 and
        /// 2; for example, a 30×40 fault adds 30, 40 and 50. Each trial component is removed right
        /// after it is measured.
        /// </summary>
        private int[] findConnectorFaultsExtents (List<SimulationXComponent> connectorFaults)
        {
            SimulationXComponentFactory scf = faultData.getSimulationXComponentFactory();
            int [] extent = { 0, 0, 0 };
            foreach (SimulationXComponent fault in connectorFaults)
            {
                SimulationXComponent testComp = scf.addComponent(fault.Type.Ident, "dummyComp", new int[] { 0, 0 });
                extent[0] += testComp.X2 - testComp.X1;
                extent[1] += testComp.Y2 - testComp.Y1;
                extent[2] += (int)Math.Ceiling(Math.Pow(Math.Pow(testComp.Y2 - testComp.Y1, 2) + Math.Pow(testComp.X2 - testComp.X1, 2), 0.5));
                scf.removeComponent(testComp);
            }
            return extent;
        }
        /// <summary>
        /// Index 0 is the x gap and index 1 the y gap between the two bounding boxes, computed the
        /// same way as findXSeparation and findYSeparation.
        /// </summary>
        private int[] findConnectorSeparation(SimulationXComponent comp1, SimulationXComponent comp2) 
        {
            int[] vector = new int[3];
            vector[0] = Math.Max(comp1.X1, comp2.X1) - Math.Min(comp1.X2, comp2.X2);
            vector[1] = Math.Max(comp1.Y1, comp2.Y1) - Math.Min(comp1.Y2, comp2.Y2);
            if (comp2.Y > comp1.Y)
                vector[2] = 0;
            else
                vector[2] = 0;
            return vector;
        }
        private int findYSeparation(SimulationXComponent comp1, SimulationXComponent comp2)
        {
            return Math.Max(comp1.Y1, comp2.Y1) - Math.Min(comp1.Y2, comp2.Y2);
        }
        private int[] findConnectorFaultSpacing(SimulationXConnection conn, List<SimulationXComponent> connectorFaults)
        {
            int spacing = 25;
            List<SimulationXComponent> ctrs = conn.getConnectedPins();
            int ctrIndex1 = 0, ctrIndex2 = 0, index = -1;
            FaultPositionComputer.AlignDirection alignDirection;
            findAlignedComponents(ctrs, out ctrIndex1, out ctrIndex2, out alignDirection);
            SimulationXComponent comp1 = ctrs[ctrIndex1].Parent;
            SimulationXComponent comp2 = ctrs[ctrIndex2].Parent;
            int[] faultSeparation = new int[] { 0, 0, 0 };
            int[] compSeparation = findConnectorSeparation(comp1, comp2);
            int[] extents = findConnectorFaultsExtents(connectorFaults);
            // Maps the alignment to the matching slot of the separation and extent arrays: X uses
            // widths, Y uses heights, and anything else uses diagonals.
            switch (alignDirection)
            {
                case AlignDirection.X:
                    index = 0;
                    break;
                case AlignDirection.Y:
                    index = 1;
                    break;
                default:
                    index = 2;
                    break;
            }
            int minSep = compSeparation[index];
            // Space needed is the summed fault sizes plus 25 per fault; widths of 40 and 60 along
            // X give 100 + 2×25 = 150.
            int reqSep = extents[index] + connectorFaults.Count * spacing;
            return faultSeparation;
        }
        /// <summary>
        /// Equal centre x means the parents are stacked vertically (Y); equal centre y means they
        /// sit side by side (X). If both match, Y is returned, and if neither does, None.
        /// </summary>
        public AlignDirection ComputePairwiseAlignment(SimulationXComponent comp1, SimulationXComponent comp2)
        {
            if (this.findCompXPosition(comp1) == this.findCompXPosition(comp2))
                return AlignDirection.Y;
            else if (this.findCompYPosition(comp1) == this.findCompYPosition(comp2))
                return AlignDirection.X;
            return AlignDirection.None;
        }
        /// <summary>
        /// Places nConnectorFaults points directly on the line between the two parents' centres,
        /// with no perpendicular offset. For example, parents at (0,0) and (0,300) with 2 faults
        /// give (0,100) and (0,200). A span of 100 with 2 faults gives a truncated step of 33, so
        /// the points are 33 and 66. A count of zero or less returns an empty list.
        /// </summary>
        public List<int[]> ComputeConnectorFaultPositions(SimulationXComponent ctr1, SimulationXComponent ctr2, int nConnectorFaults)
        {
            int[] separation = { 0, 0 };
            List<int[]> positions = new List<int[]>();
            SimulationXComponent comp1 = ctr1.Parent;
            SimulationXComponent comp2 = ctr2.Parent;
            FaultPositionComputer.AlignDirection alignDirection = ComputePairwiseAlignment(comp1, comp2);
            if (nConnectorFaults > 0)
            {
                switch (alignDirection)
                {
                    case AlignDirection.X:
                        separation[0] = (findCompXPosition(comp2) - findCompXPosition(comp1)) / (nConnectorFaults + 1);
                        separation[1] = 0;
                        break;
                    case AlignDirection.Y:
                        separation[0] = 0;
                        separation[1] = (findCompYPosition(comp2) - findCompYPosition(comp1)) / (nConnectorFaults + 1);
                        break;
                    default:
                        separation[0] = (findCompXPosition(comp2) - findCompXPosition(comp1)) / (nConnectorFaults + 1);
                        separation[1] = (findCompYPosition(comp2) - findCompYPosition(comp1)) / (nConnectorFaults + 1);
                        break;
                }
                for (int i = 0; i < nConnectorFaults; i++)
                {
                    positions.Add(new int[] { findCompXPosition(comp1) + (i + 1) * separation[0], findCompYPosition(comp1) + (i + 1) * separation[1] });
                }
            }
            return positions;
        }

        /// <summary>
        /// Uses findAlignedComponents only to choose the pins. The alignment is then recomputed
        /// pairwise, so a fallback pair that is not exactly aligned gets None and is spread
        /// diagonally.
        /// </summary>
        public List<int[]> ComputeConnectorFaultPositions(SimulationXConnection conn, int nConnectorFaults)
        {
            List<SimulationXComponent> ctrs = conn.getConnectedPins();
            int ctrIndex1 = 0, ctrIndex2 = 0;
            FaultPositionComputer.AlignDirection alignDirection;
            findAlignedComponents(ctrs, out ctrIndex1, out ctrIndex2, out alignDirection);
            SimulationXComponent ctr1 = ctrs[ctrIndex1];
            SimulationXComponent ctr2 = ctrs[ctrIndex2];
            return this.ComputeConnectorFaultPositions(ctr1, ctr2, nConnectorFaults);
        }
        /// <summary>
        /// The number of positions equals the number of fault types passed in; the list's contents
        /// are not otherwise read.
        /// </summary>
        private List<int[]> computeConnectionFaultPositions(SimulationXConnection conn, List<SimulationXComponent> connFaultTypes)
        {
            int nFaults = connFaultTypes.Count;
            return findPositionsOnConnection (conn, nFaults);

        }
        /// <summary>
        /// Returns the parent's own X and Y properties rather than the bounding-box centre used
        /// elsewhere in this class.
        /// </summary>
        private int[] getConnectedComponentPosition(string ctrName)
        {
            int[] XandY = new int[2];
            XandY[0] = faultData.SimX.ActiveDocument.Lookup(ctrName).Parent.X;
            XandY[1] = faultData.SimX.ActiveDocument.Lookup(ctrName).Parent.Y;
            return XandY;
        }

        /// <summary>
        /// Places nCtrFaults points starting from the secondary connector's parent, stepping toward
        /// whichever primary parent is farther along the alignment axis; ties take primary2. For
        /// example, a secondary at y=100 with primaries at y=400 and y=250 gives d1=300 and d2=150.
        /// Choosing 300 with 2 faults gives a step of 100, so the points are (x,200) and (x,300),
        /// and useLhConnectors is true.
        /// </summary>
        public List<int[]> FindSecondaryConnectorCtrFaultSpacing(SimulationXComponent primary1, SimulationXComponent primary2, SimulationXComponent secondary, int nCtrFaults, out bool useLhConnectors)
        {
            List<int[]> positions = new List<int[]>();
            SimulationXComponent comp1 = primary1.Parent;
            SimulationXComponent comp2 = primary2.Parent;
            SimulationXComponent borrowedLhConnector = secondary.Parent;
            AlignDirection alignDirection = ComputePairwiseAlignment(comp1, comp2);
            switch (alignDirection)
            {
                case AlignDirection.Y:
                    // Work out the spacing that will fit all the faults required for the primary connectors
                    double d1Y = findCompYPosition(comp1) - findCompYPosition(borrowedLhConnector);
                    double d2Y = findCompYPosition(comp2) - findCompYPosition(borrowedLhConnector);
                    // The signed distance is divided as a double, then cast to int, which
                    // truncates toward zero.
                    int sepY = (int)((Math.Abs(d1Y) > Math.Abs(d2Y) ? d1Y : d2Y) / (nCtrFaults + 1));
                    for (int i = 0; i < nCtrFaults; i++)
                    {
                        positions.Add(new int[] { findCompXPosition(borrowedLhConnector), findCompYPosition(borrowedLhConnector) + (i+1) * sepY });
                    }
                    useLhConnectors = sepY > 0;
                    break;
                // X and None both place the points along x.
                default:
                    // Work out the spacing that will fit all the faults required for the primary connectors
                    double d1X = findCompXPosition(comp1) - findCompXPosition(borrowedLhConnector);
                    double d2X = findCompXPosition(comp2) - findCompXPosition(borrowedLhConnector);
                    int sepX = (int)((Math.Abs(d1X) > Math.Abs(d2X) ? d1X : d2X) / (nCtrFaults + 1));
                    for (int i = 0; i < nCtrFaults; i++)
                    {
                        positions.Add(new int [] { findCompXPosition(borrowedLhConnector) + (i+1) * sepX, findCompYPosition(borrowedLhConnector) });
                    }
                    // In the x case the flag is set when the step is negative, that is, when the
                    // points run leftward; in the y case it is set when the points run downward in
                    // increasing y.
                    useLhConnectors = sepX < 0;
                    break;
            }
            return positions;
        }
    }
}
