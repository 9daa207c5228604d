/*
 * Runs fault augmentation against the two-inertia Model. It covers FaultAugmenter.doAugment over
 * candidate components, SelectionAugmenter.augmentSelection over the document selection, and
 * failure reporting through the status callback. It also checks the fault-type predicates of
 * FAMEComponentUtilities and the placement arithmetic of FaultPositionComputer. Each test builds a
 * fresh Model; the augmentation tests call LoadFaultTypes first, so the connector and connection
 * fault maps and the domain list are filled before a run. Results are read back from Model.Status,
 * which gathers one "percent [error] status" string per callback report, and from the document's
 * connections, objects and parameters.
 */
using System.Linq;
using FaultAugmenterTools;
using SimHost;
using Xunit;

public class AugmenterTests
{
    /// <summary>
    /// Returns a connection's pin identifiers in the order the connection holds them; the cast
    /// throws for any entity that is not a SimConnection, so it is applied only to connections
    /// here.
    /// </summary>
    static string[] Pins(SimEntity c) { return ((SimConnection)c).Pins.Select(p => p.Ident).ToArray(); }

    [Fact]
    public void AugmentInsertsFaultBlocksAndRewiresTheConnection()
    {
        var m = new Model();
        m.LoadFaultTypes();
        m.Data.CheckedDomains.Add("Mechanics");
        // All four switches are on, so the run both swaps the inertias for their variant type and
        // puts connector and connection faults into connection1.
        m.Data.IncludeComponents = m.Data.IncludeConnections = m.Data.AddDiscreteFaults = m.Data.AddContinuesFaults = true;
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia1"));
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia2"));

        // The run takes its work from CandidateComponents and reports progress through
        // AugmentationStatus_Callback, which Model turns into Status entries.
        new FaultAugmenter(m.Data).doAugment();

        // Success shows as a final report at 100 without the " error" marker that Model inserts
        // for failed reports.
        Assert.Equal("100 Finished augmentation", m.Status.Last());
        // The candidate list is emptied by the run, which is why the second run below adds both
        // inertias again.
        Assert.Empty(m.Data.CandidateComponents);
        // Both connector faults are chained in series between the inertias ...
        Assert.Equal(new[] { "Model1.backlash1.ctr2", "Model1.inertia2.flange_a" }, Pins(m.Connection));
        // Pin lists of every connection in the document after the run, each in that connection's
        // own pin order, so Contains can match a whole list.
        var conns = m.Doc.Connections.ToList().Select(Pins).ToList();
        Assert.Contains(new[] { "Model1.brokenShaft1.ctr2", "Model1.backlash1.ctr1" }, conns);
        // ... the connection fault hangs on the first piece, at inertia1 ...
        Assert.Contains(new[] { "Model1.inertia1.flange_b", "Model1.brokenShaft1.ctr1", "Model1.friction1.ctr1" }, conns);
        // ... and both inertias became their fault variant, J rebuilt from the old value.
        Assert.Equal("SRA.ComponentFaults.Mechanics.Rotation.Inertia", m.A.Type.Ident);
        // The variant's J expression "ChangeParameter(J, intensity)" came back with the old value
        // 0.5 in place of J and qualified as SRA.BasicsSRA.Continuous.ChangeParameter.
        Assert.Equal("SRA.BasicsSRA.Continuous.ChangeParameter(0.5, intensity)", ((SimEntity)m.A.Parameters["J"]).Value);
        // The faulty set holds the two two-pin faults and both swapped inertias but not friction1;
        // sorting by identifier makes the comparison independent of the returned order.
        Assert.Equal(new[] { "Model1.backlash1", "Model1.brokenShaft1", "Model1.inertia1", "Model1.inertia2" }, m.Data.getFaultyComponents().Select(c => c.Ident).OrderBy(s => s));
        // The temporary variant instance is gone again.
        Assert.Equal(5, m.Doc.SimObjects.Count);

        // A second run leaves the already faulted connection alone.
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia1"));
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia2"));
        new FaultAugmenter(m.Data).doAugment();
        // Five objects remain: inertia1, inertia2, brokenShaft1, backlash1 and friction1, so the
        // second run added no faults and left no extra instance.
        Assert.Equal(5, m.Doc.SimObjects.Count);
    }

    [Fact]
    public void AugmentSelectionSwapsTheSelectedComponentOnly()
    {
        var m = new Model();
        m.LoadFaultTypes();
        ((SimSelection)m.Doc.Selection).Set("Model1.inertia1", false);

        // Nothing here sets CandidateComponents, domains or switches; only the selection of
        // inertia1 drives the swap.
        new SelectionAugmenter(m.Data).augmentSelection();

        Assert.Equal("SRA.ComponentFaults.Mechanics.Rotation.Inertia", m.A.Type.Ident);
        // inertia2 keeps its plain type, showing that only the selected instance is replaced.
        Assert.Equal("Mechanics.Rotation.Inertia", m.B.Type.Ident);
        Assert.Equal(new[] { "inertia1" }, m.Data.getFaultyComponents().Select(c => c.RelIdent));
        // Two objects means the swap left no temporary variant instance and inserted no faults.
        Assert.Equal(2, m.Doc.SimObjects.Count);
    }

    [Fact]
    public void FailedAugmentationIsReportedWithTheErrorFlag()
    {
        var m = new Model();
        m.LoadFaultTypes();
        m.Data.CheckedDomains.Add("Mechanics");
        m.Data.IncludeConnections = m.Data.AddDiscreteFaults = true;
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia1"));
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia2"));
        // A connector fault type without its second pin cannot be wired in.
        SimEntity backlash = m.App.Types.ToList().First(t => t.Ident.EndsWith("Backlash"));
        // Index 2 is the second declared connector, just as A.Connectors[2] is flange_b in Model,
        // so this removes ctr2 from Backlash.
        backlash.Remove((SimEntity)backlash.Connectors[2]);

        new FaultAugmenter(m.Data).doAugment();

        // Only the start of the message is compared, so any text after it does not affect the
        // test.
        Assert.StartsWith("100 error Failed augmentation", m.Status.Last());
        // Candidates are cleared even when the run fails.
        Assert.Empty(m.Data.CandidateComponents);
    }

    [Fact]
    public void FailedSwapIsReportedWithTheErrorFlag()
    {
        var m = new Model();
        m.LoadFaultTypes();
        m.Data.CheckedDomains.Add("Mechanics");
        m.Data.IncludeComponents = true;
        m.Data.CandidateComponents.Add(m.Find("Model1.inertia1"));
        // The variant rebuilds a parameter the inertia does not have.
        ((SimEntity)m.App.Lookup("SRA.ComponentFaults.Mechanics.Rotation.Inertia")).AddParameter("d", "ChangeParameter(d, intensity)");

        // The variant now also has a parameter d whose expression refers to d, which the inertia
        // instance does not have, so the swap cannot build it.
        new FaultAugmenter(m.Data).doAugment();

        Assert.StartsWith("100 error Failed augmentation", m.Status.Last());
        // A failed swap leaves no component recorded as faulty.
        Assert.Empty(m.Data.getFaultyComponents());
    }

    [Fact]
    public void FaultTypesAreRecognisedByPrefixClassAndBase()
    {
        var m = new Model();
        // Same package and BrokenConnection base as BrokenShaft, but without the
        // SRA.ConnectorFaults prefix.
        SimEntity noPrefix = m.App.AddModelType("Mechanics.Rotation.MyBrokenShaft", SimEntity.Cls.ModModel);
        noPrefix.AddBaseEntity(m.App.Lookup(FAMEComponentUtilities.FAMEPrefixBasics + "BrokenConnection") as SimEntity);
        // Has the fault prefix and base but is of the connector class.
        SimEntity connector = m.App.AddModelType("SRA.ConnectorFaults.Mechanics.Rotation.Pin", SimEntity.Cls.ModConnector);
        connector.AddBaseEntity(m.App.Lookup(FAMEComponentUtilities.FAMEPrefixBasics + "BrokenConnection") as SimEntity);

        var loaded = m.Factory.getLoadedTypes().Select(t => t.Ident).ToList();
        // Loaded are BrokenShaft, Backlash, Friction and the prefixed Pin, while MyBrokenShaft (no
        // prefix) and the SRA.ComponentFaults inertia variant are left out.
        Assert.Equal(new[] { "Backlash", "BrokenShaft", "Friction", "Pin" }, loaded.Select(s => s.Split('.').Last()).OrderBy(s => s));

        var types = m.Factory.getLoadedTypes().ToDictionary(t => t.Ident.Split('.').Last(), t => t.Type);
        Assert.True(FAMEComponentUtilities.isConnectorOrConnectionFault(types["BrokenShaft"]));
        Assert.True(FAMEComponentUtilities.isConnectorOrConnectionFault(types["Friction"]));
        Assert.False(FAMEComponentUtilities.isConnectorOrConnectionFault(types["Pin"]));       // a connector class
        Assert.False(FAMEComponentUtilities.isConnectorOrConnectionFault(m.Find("Model1.inertia1").Type));
        // Wrapping the unprefixed type directly in SimulationXType skips the loader, yet the
        // predicate still rejects it.
        Assert.False(FAMEComponentUtilities.isConnectorOrConnectionFault(new SimulationXType(noPrefix, m.Data)));
        // BrokenShaft (base BrokenConnection) is a connector fault; Friction (base AdditionalLoss)
        // counts only as a connection fault.
        Assert.True(FAMEComponentUtilities.isConnectorFault(types["BrokenShaft"]));
        Assert.False(FAMEComponentUtilities.isConnectorFault(types["Friction"]));
        // Package and name come from the part after the prefix:
        // SRA.ConnectorFaults.Mechanics.Rotation.Friction yields Mechanics.Rotation and Friction.
        Assert.Equal("Mechanics.Rotation", FAMEComponentUtilities.getPackageOfFAMEType(types["Friction"]));
        Assert.Equal("Friction", FAMEComponentUtilities.getNameOfFAMEType(types["Friction"]));
    }

    [Fact]
    public void FaultPositionsLieBetweenTheComponents()
    {
        var m = new Model();
        var pc = new FaultPositionComputer(m.Data);
        var conn = (SimulationXConnection)m.Find("Model1.connection1");
        var pins = conn.getConnectedPins();
        // Side by side (centres 20,20 and 320,20): along x, connection faults 50 below the line.
        Assert.Equal(FaultPositionComputer.AlignDirection.X, pc.ComputePairwiseAlignment(pins[0].Parent, pins[1].Parent));
        // Two faults split the 300 gap between centres into three steps of 100: x at 120 and 220,
        // with y kept at 20.
        Assert.Equal(new[] { new[] { 120, 20 }, new[] { 220, 20 } }, pc.ComputeConnectorFaultPositions(pins[0], pins[1], 2));
        // The same x steps, with y moved from 20 to 70.
        Assert.Equal(new[] { new[] { 120, 70 }, new[] { 220, 70 } }, pc.findPositionsOnConnection(conn, 2));
        // A count of zero gives an empty list rather than an error.
        Assert.Empty(pc.ComputeConnectorFaultPositions(pins[0], pins[1], 0));

        // One above the other: along y, 50 to the right.
        var v = new Model(0, 300);
        pc = new FaultPositionComputer(v.Data);
        conn = (SimulationXConnection)v.Find("Model1.connection1");
        pins = conn.getConnectedPins();
        // Centres 20,20 and 20,320: the 300 gap along y gives 120 and 220, with x kept at 20.
        Assert.Equal(new[] { new[] { 20, 120 }, new[] { 20, 220 } }, pc.ComputeConnectorFaultPositions(pins[0], pins[1], 2));
        // One fault halves the gap: y 20 + 150 = 170, x 20 + 50 = 70.
        Assert.Equal(new[] { new[] { 70, 170 } }, pc.findPositionsOnConnection(conn, 1));

        // Neither: diagonal steps, no offset.
        var d = new Model(300, 90);
        pc = new FaultPositionComputer(d.Data);
        pins = ((SimulationXConnection)d.Find("Model1.connection1")).getConnectedPins();
        // Centres 20,20 and 320,110 share neither coordinate.
        Assert.Equal(FaultPositionComputer.AlignDirection.None, pc.ComputePairwiseAlignment(pins[0].Parent, pins[1].Parent));
        // Each coordinate steps by a third of its own gap: x 20 + 100 and 20 + 200, y 20 + 30 = 50
        // and 20 + 60 = 80.
        Assert.Equal(new[] { new[] { 120, 50 }, new[] { 220, 80 } }, pc.ComputeConnectorFaultPositions(pins[0], pins[1], 2));
    }
}
