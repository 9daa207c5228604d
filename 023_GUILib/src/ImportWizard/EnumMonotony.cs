/*
 * Classifies monotony, from not monotonic through constant to strictly increasing or decreasing.
 */
namespace GUILib.ImportWizard
{
    public enum EnumMonotony
    {
        NotMonotonic,
        Constant,
        MonotonicallyDecreasing,
        MonotonicallyIncreasing,
        StrictlyDecreasing,
        StrictlyIncreasing
    }
}
