using System.Collections.Generic;

namespace FaultAugmenterTools
{
    /// <summary>
    /// A model entity of the simulation host (component, connector, parameter, result, connection
    /// or type) as the augmenter sees it; the host object itself is reached late-bound.
    /// </summary>
    public interface SimulationXComponent
    {
        SimulationXType Type { get; set; }
        string Ident { get; set; }
        string RelIdent { get; set; }
        string Name { get; set; }
        SimulationXComponent Parent { get; set; }
        int X { get; set; }
        int Y { get; set; }
        int X1 { get; set; }
        int X2 { get; set; }
        int Y1 { get; set; }
        int Y2 { get; set; }
        dynamic Connectors { get; set; }
        dynamic Parameters { get; set; }
        dynamic Results { get; set; }
        dynamic Connections { get; set; }
        dynamic Children { get; set; }
        dynamic Value { get; set; }
        dynamic TreeItemPicture { get; }

        dynamic getConnectors();
        void ChangeType(string newType);
        HashSet<SimulationXComponent> getConnectedConnections();
        HashSet<SimulationXComponent> getSubcomponents();
    }
}
