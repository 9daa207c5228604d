/*
 * Enumerates the diagram styles, from bars and curves to a three-dimensional chart.
 */
namespace GUILib.ImportWizard
{
    public enum EnumDiagramStyle
    {
        Bar,
        Curve,
        Points,
        ClosedCurve,
        FilledShape,
        ThreeDChart, //3D-Diagramm
        CurveConstant,
    }
}
