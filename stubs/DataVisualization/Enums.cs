// Stands in for the enumerations of System.Windows.Forms.DataVisualization.Charting that part 023 uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisName { X, Y, X2, Y2 }
    public enum ChartElementType { Nothing, PlottingArea, DataPoint, Axis }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum IntervalAutoMode { FixedCount, VariableCount }
    public enum DateTimeIntervalType { Auto, Number, Years, Months, Weeks, Days, Hours, Minutes, Seconds, Milliseconds, NotSet }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area }
}
