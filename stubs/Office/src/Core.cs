// Stand-in for Office Core (Microsoft.Office.Core): the shared types the add-ins name beyond those
// part 008 already declares (LanguageSettings.cs, MSO_ENUMS.cs, built with this project).
namespace Microsoft.Office.Core
{
    public interface _IMsoDispObj
    {
    }

    public enum MsoAutoShapeType
    {
        msoShapeMixed = -2,
        msoShapeNotPrimitive = 138,
        msoShapeRectangle = 1,
    }

    public enum XlChartType
    {
        xlXYScatter = -4169,
        xlXYScatterLines = 74,
        xlXYScatterLinesNoMarkers = 75,
        xlXYScatterSmooth = 72,
        xlXYScatterSmoothNoMarkers = 73,
        xlLine = 4,
    }
}
