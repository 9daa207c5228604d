/*
 * Enumerates SimulationX releases in ascending order, with None first so it is the default zero
 * value.
 */
namespace AddInCommons
{
    public enum EnumSimXVersion
    {
        None,
        SimX36,
        SimX37,
        SimX38,
        SimX39,
        SimulationX40,
        SimulationX41,
        SimulationX42,
        SimulationX43,
        SimulationX44,
        SimulationX45,
        SimulationX46,
        SimulationX47,
        SimulationX2026
    }
}
