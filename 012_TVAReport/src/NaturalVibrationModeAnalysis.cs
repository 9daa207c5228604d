
/*
 * Declares an empty class holding only a parameterless constructor.
 */
namespace TVAReport
{
    public class NaturalVibrationModeAnalysis
    {
        public NaturalVibrationModeAnalysis() { }
    }
}
