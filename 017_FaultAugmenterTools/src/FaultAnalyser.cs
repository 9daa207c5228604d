/*
 * Stores the FaultAnalysisData passed to its constructor in a private field.
 */
namespace FaultAugmenterTools
{
    internal class FaultAnalyser
    {
        private FaultAnalysisData analysisData;

        public FaultAnalyser(FaultAnalysisData analysisData)
        {
            this.analysisData = analysisData;
        }
    }
}
