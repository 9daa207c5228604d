/*
 * Builds an application with a document Model1 holding inertia1 and inertia2, two instances of a
 * two-flange inertia type, joined by connection1 from inertia1's second flange to inertia2's
 * first. FaultType registers each fault type with a FAME basics base type and faultOn and
 * intensity parameters. The FaultData, its status callback and the component factory are created
 * last, after all types and instances exist. LoadFaultTypes then sorts the factory's loaded fault
 * types into connector and connection maps keyed by package.
 */
using System.Collections.Generic;
using FaultAugmenterTools;
using SimHost;

/// <summary>A stand-in host with two inertias joined by a connection and the fault library loaded:
/// two connector faults, one connection fault and the inertia's fault variant.</summary>
class Model
{
    public readonly SimApplication App = new SimApplication();
    public readonly SimDocument Doc;
    /// <summary>
    /// A and B are inertia1 and inertia2; Real, Boolean and Flange are the types used by parameters
    /// and pins.
    /// </summary>
    public readonly SimEntity A, B, Connection, Real, Boolean, Flange;
    public readonly FaultData Data;
    public readonly SimulationXComponentFactory Factory;
    /// <summary>
    /// One entry per callback report, for example "100 Finished augmentation" or "100 error ...".
    /// </summary>
    public readonly List<string> Status = new List<string>();

    /// <summary>
    /// bx and by place inertia2; the default 300,0 puts it beside inertia1, and the position tests
    /// also use 0,300 and 300,90.
    /// </summary>
    public Model(int bx = 300, int by = 0)
    {
        Doc = App.Documents.Add("Model1");
        Doc.Selection = new SimSelection(Doc);
        Real = App.AddModelType("Real", SimEntity.Cls.ModType);
        Boolean = App.AddModelType("Boolean", SimEntity.Cls.ModType);
        Flange = App.AddModelType("Mechanics.Rotation.Flange", SimEntity.Cls.ModConnector);
        SimEntity inertia = App.AddModelType("Mechanics.Rotation.Inertia", SimEntity.Cls.ModModel, Flange, "flange_a", "flange_b");
        // J = 0.5 is the value that the variant's J expression takes over in the augmenter test.
        inertia.AddParameter("J", 0.5).Type = Real;
        SimEntity broken = FaultType("SRA.ConnectorFaults.Mechanics.Rotation.BrokenShaft", "BrokenConnection", "ctr1", "ctr2");
        SimEntity backlash = FaultType("SRA.ConnectorFaults.Mechanics.Rotation.Backlash", "BrokenConnection", "ctr1", "ctr2");
        SimEntity friction = FaultType("SRA.ConnectorFaults.Mechanics.Rotation.Friction", "AdditionalLoss", "ctr1");
        SimEntity variant = FaultType("SRA.ComponentFaults.Mechanics.Rotation.Inertia", "ComponentFault", "flange_a", "flange_b");
        // The variant's J is an expression naming J itself, which the swap fills with the replaced
        // instance's value.
        variant.AddParameter("J", "ChangeParameter(J, intensity)").Type = Real;
        A = Doc.AddInstance("inertia1", inertia, 0, 0);
        B = Doc.AddInstance("inertia2", inertia, bx, by);
        // Connectors[2] of A and Connectors[1] of B are flange_b and flange_a, as the pin lists in
        // the augmenter test show.
        Connection = Doc.Connect("connection1", (SimEntity)A.Connectors[2], (SimEntity)B.Connectors[1]);
        SimEntity w = B.AddResult("w", "rad/s");
        w.Type = Real;
        w.Value = new double[] { 0 };

        Data = new FaultData(App);
        Data.AugmentationStatus_Callback += (status, percent, error) => Status.Add(percent + (error ? " error " : " ") + status);
        Factory = Data.getSimulationXComponentFactory();
    }

    SimEntity FaultType(string ident, string baseName, params string[] connectors)
    {
        SimEntity t = App.AddModelType(ident, SimEntity.Cls.ModModel, Flange, connectors);
        // The basics base type is added through AddModelType on every call, so BrokenConnection is
        // requested for both BrokenShaft and Backlash.
        t.AddBaseEntity(App.AddModelType(FAMEComponentUtilities.FAMEPrefixBasics + baseName, SimEntity.Cls.ModModel));
        t.AddParameter("faultOn", false).Type = Boolean;
        t.AddParameter("intensity", 0.0).Type = Real;
        return t;
    }

    /// <summary>What the add-in does before augmenting: fault types by package, domain, options.</summary>
    public void LoadFaultTypes()
    {
        foreach (SimulationXComponent t in Factory.getLoadedTypes())
        {
            // BrokenShaft lands in AvailableConnectorFaults and Friction in
            // AvailableConnectionFaults, both under the key Mechanics.Rotation.
            var map = FAMEComponentUtilities.isConnectorFault(t.Type) ? Data.AvailableConnectorFaults : Data.AvailableConnectionFaults;
            string pkg = FAMEComponentUtilities.getPackageOfFAMEType(t.Type);
            // A package's list is created the first time that package is seen.
            if (!map.ContainsKey(pkg)) map[pkg] = new List<SimulationXComponent>();
            map[pkg].Add(t);
        }
        Data.Types.Add("Mechanics");
    }

    /// <summary>
    /// Resolves a full identifier such as Model1.inertia1 through the factory.
    /// </summary>
    public SimulationXComponent Find(string ident) { return Factory.findComponent(ident); }
}
