using System.Collections.Generic;

namespace SafetyDesignerExcelAddIn
{
    /// <summary>One minimal cut set of a fault tree's top event: the failures that together cause it.</summary>
    public class CutSet
    {
        public string TopEvent { get; set; }

        public int CutSetSize { get; set; }

        public string Severity { get; set; }

        public double Unavailability { get; set; }

        public List<Failure> Failures { get; } = new List<Failure>();

        public int NumFailures => Failures.Count;
    }

    /// <summary>The kinds of failure events of a fault tree result.</summary>
    [System.Flags]
    public enum EventKind
    {
        None = 0,
        Basic = 1,
        Normal = 2
    }
}
