using Xceed.Words.NET;
using Xceed.Document.NET;
using XceedImage = Xceed.Document.NET.Image;

namespace TVAReport
{
    /// <summary>
    /// Has no members and only a parameterless constructor.
    /// </summary>
    public class NaturalVibrationModeAnalysis
    {
        public NaturalVibrationModeAnalysis() { }
    }
}
