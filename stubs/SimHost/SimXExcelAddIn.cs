// Stand-in for the simulation host application's COM automation API: the members the spreadsheet
// add-in's jobs (part 015) call beyond the shared ones.
using System.Linq;

namespace SimHost
{
    public partial class SimEntity
    {
        /// <summary>The units the host offers for this entity's value: Execute("GetUnits", …) answers
        /// them as an array (none given: null, as for a value without unit).</summary>
        public SimEntity OfferUnits(params string[] units)
        {
            Actions["GetUnits"] = args => units.Length == 0 ? null : units.Cast<object>().ToArray();
            return this;
        }
    }
}
